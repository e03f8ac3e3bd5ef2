namespace GoogleMobileAds.Api
{
    /// <summary>
    /// Represents the positions of BannerViews when they are shown as overlays
    /// on the screen.
    /// </summary>
    public enum AdPosition
    {
        /// <summary>
        /// The top of the screen, horizontally centered.
        /// </summary>
        Top,

        /// <summary>
        /// The bottom of the screen, horizontally centered.
        /// </summary>
        Bottom
    }
}
