using GoogleMobileAds.Api;

namespace GoogleMobileAds.Common
{
    /// <summary>
    /// ***** INTERNAL USE ONLY. THIS CLASS AND ITS MEMBERS ARE NOT INTENDED FOR PUBLIC USE ********
    /// 
    /// Defines the interface for clients that create and communicate to the native banner type.
    /// This interface is expected to be implemented by public mobile ads api banner type.
    /// </summary>
    internal interface IGoogleMobileAdsBannerClient
    {
        /// <summary>
        /// Creates an instance of the banner view that is capable of showing banner text and image ads.
        /// The banner will be displayed at the provided position on the screen.
        /// </summary>
        /// <param name="adUnitId">The ad unit ID for the banner.</param>
        /// <param name="adSize">The size of the ad being shown.</param>
        /// <param name="position">The position of the ad.</param>
        void CreateBannerView(string adUnitId, AdSize adSize, AdPosition position);

        /// <summary>
        /// Sets the desired runtime behaviors for ad requests.
        /// </summary>
        /// <param name="request">The ad request to supply information about the optional ad request.</param>
        void LoadAd(AdRequest request);

        /// <summary>
        /// Shows a banner view that is associated with the banner client.
        /// </summary>
        void ShowBannerView();

        /// <summary>
        /// Hides a banner view that is associated with the banner client.
        /// </summary>
        void HideBannerView();

        /// <summary>
        /// Destroys the banner view associated with the banner client.
        /// </summary>
        void DestroyBannerView();
    }
}
