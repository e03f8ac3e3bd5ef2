namespace GoogleMobileAds.Api
{
    /// <summary>
    /// Represents the values for gender used for targeting the ads.
    /// </summary>
    public enum Gender : int
    {
        /// <summary>
        /// Explicit values keep each member's integer fixed if members are reordered.
        /// </summary>
        Unknown = 0,
        Male = 1,
        Female = 2
    }
}
