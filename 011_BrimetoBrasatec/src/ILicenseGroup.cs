using System.Collections.Generic;

namespace Brimeto.Brasatec
{
    /// <summary>
    /// Represents a group of license embedded in one call.
    /// </summary>
    public interface ILicenseGroup
    {
        /// <summary>
        /// Gets a list of license response messages contained in the license group.
        /// </summary>
        /// <value>
        /// The messages.
        /// </value>
        IList<ILicenseV2Message> Messages { get; }

        /// <summary>
        /// Gets the time stamp for when the license response was issued.
        /// </summary>
        /// <value>
        /// The issued.
        /// </value>
        string Issued { get; }

        /// <summary>
        /// Gets the time stamp for when this license response expires.
        /// </summary>
        /// <value>
        /// The expires.
        /// </value>
        string Expires { get; }

        /// <summary>
        /// The application ID that this license response is issued to.
        /// </summary>
        /// <value>
        /// The application id.
        /// </value>
        string AppID { get; }

        /// <summary>
        /// The user ID that this license response  is fetched for.
        /// </summary>
        /// <value>
        /// The user id.
        /// </value>
        string UserID { get; }

        /// <summary>
        /// The flag if the overall license is expired.  If true, it means that 
        /// no applicable license could be found for this product/user.
        /// </summary>
        /// <value>
        /// True if no license was found to the corresponding user/product.
        /// </value>
        bool HasExpired { get; }

        /// <summary>
        /// Gets the immutable portion of the number of days until expiry of the overall license.
        /// This is a fixed point in time and does not change depending on the time since the last fetch.
        /// 0 means this license has expired.
        /// </summary>
        /// <value>
        /// The number of days until expiry of the immutable portion of the overall license.
        /// </value>
        int DaysUntilExpired { get; }

        /// <summary>
        /// Gets the days since last fetch.
        /// This is the number of days since the latest license fetch.
        /// If this is &lt; 0, the OS clock has been adjusted backward.
        /// If this is != 0, the license cannot be trusted to have the correct number of days until expiry.
        /// </summary>
        /// <value>
        /// The number of days since the last fetch.
        /// </value>
        int DaysSinceLastFetched { get; }

        /// <summary>
        /// Gets the licenses.
        /// </summary>
        IList<ILicenseInfo> GetLicenses();
    }
}
