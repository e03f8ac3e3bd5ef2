namespace GoogleMobileAds.Common
{
    /// <summary>
    /// ***** INTERNAL USE ONLY. THIS CLASS AND ITS MEMBERS ARE NOT INTENDED FOR PUBLIC USE ********
    /// 
    /// Interface for receiving ad event callbacks from the native IMobileAd apis.
    /// This interface is intended for internal use.
    /// </summary>
    internal interface IAdListener
    {
        /// <summary>
        /// Fired when an add is successfully loaded and ready to be shown.
        /// </summary>
        void FireAdLoaded();

        /// <summary>
        /// Fire when an ad fails to load. Additional information about the ad failure
        /// is provided in the message parameter of the callback.
        /// </summary>
        /// <param name="message">More information regarding why the load failed.</param>
        void FireAdFailedToLoad(string message);

        /// <summary>
        /// Fired when an ad opens an overlay that covers the screen.
        /// </summary>
        void FireAdOpened();

        /// <summary>
        /// Fired when an ad removes an overlay that covers the screen.
        /// </summary>
        void FireAdClosing();

        /// <summary>
        /// Fired when an ad removes an overlay that covers the screen.
        /// </summary>
        void FireAdClosed();

        /// <summary>
        /// Fired when an ad has caused the user to leave the application. 
        /// (is sent after OnAdOpened())
        /// </summary>
        void FireAdLeftApplication();
    }
}
