// Stands in for the Google Mobile Ads Unity plug-in: the ad events that BannerView and
// InterstitialAd share, raised when the native side reports through IAdListener.
using System;
using GoogleMobileAds.Common;

namespace GoogleMobileAds.Api
{
    /// <summary>
    /// Raises an ad's events for what its client reports.
    /// </summary>
    public abstract class AdListener : IAdListener
    {
        public event EventHandler<EventArgs> AdLoaded;
        public event EventHandler<AdFailedToLoadEventArgs> AdFailedToLoad;
        public event EventHandler<EventArgs> AdOpened;
        public event EventHandler<EventArgs> AdClosing;
        public event EventHandler<EventArgs> AdClosed;
        public event EventHandler<EventArgs> AdLeftApplication;

        void IAdListener.FireAdLoaded()
        {
            AdLoaded?.Invoke(this, EventArgs.Empty);
        }

        void IAdListener.FireAdFailedToLoad(string message)
        {
            AdFailedToLoad?.Invoke(this, new AdFailedToLoadEventArgs { Message = message });
        }

        void IAdListener.FireAdOpened()
        {
            AdOpened?.Invoke(this, EventArgs.Empty);
        }

        void IAdListener.FireAdClosing()
        {
            AdClosing?.Invoke(this, EventArgs.Empty);
        }

        void IAdListener.FireAdClosed()
        {
            AdClosed?.Invoke(this, EventArgs.Empty);
        }

        void IAdListener.FireAdLeftApplication()
        {
            AdLeftApplication?.Invoke(this, EventArgs.Empty);
        }
    }
}
