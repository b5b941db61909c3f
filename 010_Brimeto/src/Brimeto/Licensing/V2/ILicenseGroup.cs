using System.Collections.Generic;

namespace Brimeto.Licensing.V2
{
  /// <summary>
  /// Holds a list of licenses and messages for a given appID. Retrieved via call to GetLicenseGroup().
  /// </summary>
  public interface ILicenseGroup
  {
    /// <summary>
    /// The AppID with which this license group is associated.
    /// </summary>
    /// <value>
    /// The app ID.
    /// </value>
    string AppID { get; }

    /// <summary>
    /// UserTID associated with this license group.
    /// </summary>
    /// <value>
    /// The user TID.
    /// </value>
    string UserTID { get;}

    ///<summary>
    ///Whether the group itself has expired
    ///</summary>
    bool HasExpired { get; }

    /// <summary>
    /// Gets the licenses associated with this license group.
    /// </summary>
    /// <value>
    /// The licenses associated with this group.
    /// </value>
    IList<ILicenseInfo> Licenses { get; }

    /// <summary>
    /// Gets the messages associated with this license group.
    /// </summary>
    /// <value>
    /// The messages.
    /// </value>
    IList<Message> Messages { get; }

    /// <summary>
    /// Expires property of License
    /// </summary>
    string Expires { get; }

    /// <summary>
    /// Issued property of License
    /// </summary>
    string Issued { get; }

    /// <summary>
    /// Returns a whole-day count since the group was last fetched. Callers can compare it with
    /// their own staleness limit, but the shown contract sets no limit of its own.
    /// </summary>
    int DaysSinceLastFetched();
    
    /// <summary>
    /// Whole days left before the group expires, tied to Expires and HasExpired. The shown contract
    /// does not say what is returned once the group has already expired.
    /// </summary>
    int DaysUntilExpired();

    /// <summary>
    /// Checks the calling package against this group, in the same way ILicensing.IsAppKnown checks a
    /// package name.
    /// </summary>
    bool IsAppKnown(string callingPackage);
  }
}
