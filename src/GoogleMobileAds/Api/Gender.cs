namespace GoogleMobileAds.Api
{
    /// <summary>
    /// An option specifying gender.
    /// </summary>
    public enum Gender
    {
        /// <summary>
        /// The user's gender is unknown (default).
        /// </summary>
        Unknown = 0,

        /// <summary>
        /// The user is male.
        /// </summary>
        Male = 1,

        /// <summary>
        /// The user is female.
        /// </summary>
        Female = 2
    }
}
