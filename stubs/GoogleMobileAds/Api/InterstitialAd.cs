// Stands in for the Google Mobile Ads Unity plug-in's InterstitialAd, over LocalAdClient.
using GoogleMobileAds.Common;

namespace GoogleMobileAds.Api
{
    /// <summary>
    /// A full screen ad, shown once it has loaded.
    /// </summary>
    public class InterstitialAd : AdListener
    {
        private IGoogleMobileAdsInterstitialClient client;

        public InterstitialAd(string adUnitId)
        {
            client = new LocalAdClient(this);
            client.CreateInterstitialAd(adUnitId);
        }

        public void LoadAd(AdRequest request)
        {
            client.LoadAd(request);
        }

        public bool IsLoaded()
        {
            return client.IsLoaded();
        }

        public void Show()
        {
            client.ShowInterstitial();
        }

        public void Destroy()
        {
            client.DestroyInterstitial();
        }
    }
}
