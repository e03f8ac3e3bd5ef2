// Stands in for the Google Mobile Ads Unity plug-in's AdFailedToLoadEventArgs.
using System;

namespace GoogleMobileAds.Api
{
    /// <summary>
    /// Says why an ad failed to load.
    /// </summary>
    public class AdFailedToLoadEventArgs : EventArgs
    {
        public string Message { get; set; }
    }
}
