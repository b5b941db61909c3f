namespace Brimeto.Brasatec.DriverManagement.Android
{
    /// <summary>
    /// This interface provides information about a license.  It has a collection
    /// of independent license features.  It is also associated with a license group.
    /// </summary>
    public interface ILicenseInfo
    {
        /// <summary>
        /// Gets the source.
        /// </summary>
        /// <value>The source.</value>
        string Source { get; }

        /// <summary>
        /// Gets the license feature by the given name.
        /// </summary>
        /// <returns>The license feature.</returns>
        /// <param name="name">Name.</param>
        ILicenseFeatureInfo GetLicenseFeature(string name);
    }

}
