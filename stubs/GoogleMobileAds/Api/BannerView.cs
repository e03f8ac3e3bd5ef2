// Stands in for the Google Mobile Ads Unity plug-in's BannerView, over LocalAdClient.
using GoogleMobileAds.Common;

namespace GoogleMobileAds.Api
{
    /// <summary>
    /// A banner at an edge of the screen.
    /// </summary>
    public class BannerView : AdListener
    {
        private IGoogleMobileAdsBannerClient client;

        public BannerView(string adUnitId, AdSize adSize, AdPosition position)
        {
            client = new LocalAdClient(this);
            client.CreateBannerView(adUnitId, adSize, position);
        }

        public void LoadAd(AdRequest request)
        {
            client.LoadAd(request);
        }

        public void Show()
        {
            client.ShowBannerView();
        }
    }
}
