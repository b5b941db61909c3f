using System;

using Brimeto.Brasatec.Interfaces.Gnss.Rtk;

namespace Brimeto.Brasatec.DriverCommon.Interfaces.Gnss.Rtk
{
  /// <summary>
  /// An RTK feature that represents User Identification.
  /// </summary>
  public class RtkFeatureUserIdentification : IRtkFeatureUserIdentification
  {
    /// <summary>
    /// Fixed to UserIdentification with no setter; a caller identifying the feature by Type gets
    /// the same value on every instance.
    /// </summary>
    public RtkFeatureType Type { get { return RtkFeatureType.UserIdentification; } }

    /// <summary>
    /// Unique User ID.
    /// </summary>
    public virtual String UserId { get; set; }
  }
}
