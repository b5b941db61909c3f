namespace Brimeto.Brasatec
{
    /// <summary>
    /// Licence questions the drivers ask beyond IApplicationLicense.
    /// </summary>
    public static class ApplicationLicenseExtensions
    {
        /// <summary>
        /// Whether the licence allows the advanced GNSS functions (datum transformations); the
        /// licence names them as it names the sensor drivers it allows.
        /// </summary>
        public static bool IsGNSSAdvancedAllowed(this IApplicationLicense license)
        {
            return license.IsSensorDriverAllowed("GNSSAdvanced");
        }
    }
}
