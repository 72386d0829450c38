namespace DraroTro.Security
{
    /// <summary>
    /// This enum is crucial for this library to work smoothly. Only this type of value for Security manager to check.
    /// </summary>
    public enum LicenseMode
    {
        /// <summary>
        /// Registered license, period of business
        /// </summary>
        REGISTRED,

        /// <summary>
        /// Demo version with some features turned of
        /// </summary>
        DEMO,

        /// <summary>
        /// Expired license of any type
        /// </summary>
        EXPIRED
    }
}
