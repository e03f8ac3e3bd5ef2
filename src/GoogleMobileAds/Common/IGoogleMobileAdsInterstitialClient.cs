using GoogleMobileAds.Api;


namespace GoogleMobileAds.Common
{
    /// <summary>
    /// ***** INTERNAL USE ONLY. THIS CLASS AND ITS MEMBERS ARE NOT INTENDED FOR PUBLIC USE ********
    /// 
    /// Defines the interface for clients that create and communicate to the native interstitial type.
    /// This interface is expected to be implemented by public mobile ads api interstitial type.
    /// </summary>
    internal interface IGoogleMobileAdsInterstitialClient
    {
        /// <summary>
        /// Creates an interstitial ad.
        /// </summary>
        /// <param name="adUnitId">The ad unit ID for the interstitial.</param>
        void CreateInterstitialAd(string adUnitId);

        /// <summary>
        /// Sets the desired runtime behaviors for ad requests.
        /// </summary>
        /// <param name="request">The ad request to supply information about the optional ad request.</param>
        void LoadAd(AdRequest request);

        /// <summary>
        /// Returns a value indicating whether an interstitial ad has loaded.
        /// </summary>
        bool IsLoaded();

        /// <summary>
        /// Shows the interstitial ad.
        /// </summary>
        void ShowInterstitial();

        /// <summary>
        /// Destroys the interstitial ad.
        /// </summary>
        void DestroyInterstitial();
    }
}
