using System.Collections.Generic;

namespace Brimeto.Brasatec.DriverManagement.Android
{
      /// <summary>
    /// Manages a set of licenses for a given application ID.
    /// </summary>
    public interface ILicenseGroup
    {
        /// <summary>
        /// Gets the system messages.
        /// </summary>
        /// <value>The messages.</value>
        IList<ILicenseV2Message> Messages
        {
            // Read-only list of system messages. Each item carries its own ID, source, status
            // code, detail and error.
            get;
        }
        /// <summary>
        /// Gets the issued data.  Represents the length of time that a client
        /// can operate disconnected from the web service.
        /// </summary>
        /// <value>The issued.</value>
        string Issued { get; }

        /// <summary>
        /// Gets the expires data (local time).  After the expiration
        /// time has passed, the user must connect to the web service
        /// to update the license file.
        /// </summary>
        /// <value>The expires.</value>
        string Expires { get; }

        /// <summary>
        /// Gets the identifier for this application.
        /// </summary>
        /// <value>The identifier.</value>
        string AppID { get; }
        /// <summary>
        /// Gets the security database user identifier.
        /// </summary>
        /// <value>The user identifier.</value>
        string UserID
        {
            // Read-only user identifier. Nothing in this interface links it to the AppID, so the
            // two are separate values.
            get;
        }
        /// <summary>
        /// Determines if license group has expired.
        /// </summary>
        /// <value><c>true</c> if has expired; otherwise, <c>false</c>.</value>
        bool HasExpired { get; }
        /// <summary>
        /// Gets the days until the license group expires.
        /// </summary>
        /// <value>The days until expired.</value>
        int DaysUntilExpired { get; }

        /// <summary>
        /// Gets the days since the license group has last attempted to 
        /// fetch its license from the web service. 
        /// </summary>
        /// <value>The days since last fetched.</value>
        int DaysSinceLastFetched { get; }
        /// <summary>
        /// Gets the licenses for this license group.
        /// </summary>
        /// <returns>The licenses.</returns>
        IList<ILicenseInfo> GetLicenses();
    }
}
