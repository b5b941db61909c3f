namespace Brimeto.Brasatec
{
    /// <summary>
    /// Represents license information.  Basically a license response contains a list of license entries.
    /// </summary>
    public interface ILicenseInfo
    {
        /// <summary>
        /// Gets the license source.
        /// </summary>
        /// <value>
        /// The source.
        /// </value>
        string Source { get; }

        /// <summary>
        /// Gets a flag if the license has expired.
        /// </summary>
        /// <value>
        /// The has expired.
        /// </value>
        bool HasExpired { get; }

        /// <summary>
        /// Gets the UTC expiry date time.
        /// </summary>
        /// <value>
        /// The UTC expiry date time.
        /// </value>
        string UTCExpiryDateTime { get; }

        ///<summary>
        /// Gets the license feature info.
        /// </summary>
        /// <param name="name">The name.</param>
        ILicenseFeatureInfo GetLicenseFeature(string name);
    }
}
