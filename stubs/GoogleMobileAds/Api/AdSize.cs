// Stands in for the Google Mobile Ads Unity plug-in's AdSize: the one size that the app asks for.
namespace GoogleMobileAds.Api
{
    /// <summary>
    /// The size of a banner in density-independent pixels.
    /// </summary>
    public class AdSize
    {
        /// <summary>
        /// The standard banner, 320x50.
        /// </summary>
        public static readonly AdSize Banner = new AdSize(320, 50);

        public int Width { get; }
        public int Height { get; }

        public AdSize(int width, int height)
        {
            Width = width;
            Height = height;
        }
    }
}
