using System;

namespace Brimeto.Brasatec.DriverManagement.Android
{
    /// <summary>
    /// This interface extends the IApplicationLicense new new features introduced 
    /// in version 2 of the LicenseManager.
    /// </summary>
    public interface IApplicationLicenseV2 : IApplicationLicense
    {
        /// <summary>
        /// Gets the license group based on the given database name.
        /// </summary>
        /// <returns>The license group.</returns>
        /// <param name="applicationId">Database name.</param>
        Brimeto.Licensing.V2.ILicenseGroup GetLicenseGroup(string applicationId);
        /// <summary>
        /// Gets the encrypted license.
        /// </summary>
        /// <returns>The encrypted license.</returns>
        /// <param name="applicationId">Application identifier.</param>
        string GetEncryptedLicense(string applicationId);

		/// <summary>
		/// Gets the Brimeto ID for this Application License Group
		/// </summary>
		/// <value>The Brimeto Id.</value>
		string BrimetoId
		{
			// Read-only, so a consumer can get the ID but never set it through this interface.
			get;
		}
        /// <summary>
        /// Raised when the license file changes. A handler should fetch the license group again
        /// rather than keep values read before the event.
        /// </summary>
        event EventHandler LicenseFileChangedNotification;
        /// <summary>
        /// Gets the correction settings that come with the licence, and syncs a geoid file from the licence
        /// service to local storage (returning its local path, or empty).
        /// </summary>
        Func<string> GetCorrectionUserSettings { get; }
        Func<string,string> SyncGeoidFile { get; }
    }
}
