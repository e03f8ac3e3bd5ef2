// Stands in for the native Google Mobile Ads SDK and the ad service, which can't run here. Ads
// load at once and without a network; an interstitial, with nobody to look at it, closes as soon
// as it has opened.
using System;
using System.Linq;
using GoogleMobileAds.Api;
using GoogleMobileAds.Common;

namespace GoogleMobileAds
{
    /// <summary>
    /// Loads and shows one banner or interstitial, and tells its listener what happened.
    /// </summary>
    internal class LocalAdClient : IGoogleMobileAdsBannerClient, IGoogleMobileAdsInterstitialClient
    {
        private IAdListener listener;
        private string adUnitId;
        private AdSize adSize;
        private AdPosition position;
        private bool loaded;

        public LocalAdClient(IAdListener listener)
        {
            this.listener = listener;
        }

        public void CreateBannerView(string adUnitId, AdSize adSize, AdPosition position)
        {
            this.adUnitId = adUnitId;
            this.adSize = adSize;
            this.position = position;
        }

        public void CreateInterstitialAd(string adUnitId)
        {
            this.adUnitId = adUnitId;
        }

        /// <summary>
        /// Fails without an ad unit ID; else prints what the request carries and has the ad loaded.
        /// </summary>
        public void LoadAd(AdRequest request)
        {
            if (string.IsNullOrEmpty(adUnitId))
            {
                listener.FireAdFailedToLoad("No ad unit ID was given.");
                return;
            }
            Console.WriteLine("Ad " + adUnitId + " loaded; test devices: " + string.Join(", ", request.TestDevices)
                + "; keywords: " + string.Join(", ", request.Keywords)
                + "; gender: " + request.Gender + "; birthday: " + request.Birthday?.ToString("yyyy-MM-dd")
                + "; child-directed: " + request.TagForChildDirectedTreatment
                + "; extras: " + string.Join(", ", request.Extras.Select(extra => extra.Key + "=" + extra.Value)));
            loaded = true;
            listener.FireAdLoaded();
        }

        public void ShowBannerView()
        {
            if (loaded)
            {
                Console.WriteLine("Banner " + adUnitId + " (" + adSize.Width + "x" + adSize.Height + ") shown at the " + position + ".");
            }
        }

        public void HideBannerView()
        {
            Console.WriteLine("Banner " + adUnitId + " hidden from the " + position + ".");
        }

        public void DestroyBannerView()
        {
            Console.WriteLine("Banner " + adUnitId + " destroyed at the " + position + ".");
            loaded = false;
        }

        public bool IsLoaded()
        {
            return loaded;
        }

        /// <summary>
        /// Shows a loaded interstitial once; it is dismissed at once.
        /// </summary>
        public void ShowInterstitial()
        {
            if (!loaded)
            {
                return;
            }
            loaded = false;
            Console.WriteLine("Interstitial " + adUnitId + " shown.");
            listener.FireAdOpened();
            listener.FireAdClosing();
            listener.FireAdClosed();
        }

        public void DestroyInterstitial()
        {
            loaded = false;
        }
    }
}
