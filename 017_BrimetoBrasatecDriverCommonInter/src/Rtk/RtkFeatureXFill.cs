using System;

using Brimeto.Brasatec.Interfaces.Gnss.Rtk;

namespace Brimeto.Brasatec.DriverCommon.Interfaces.Gnss.Rtk
{
  /// <summary>
  /// An RTK feature that represents X-Fill usage.
  /// </summary>
  public class RtkFeatureXFill : IRtkFeatureXFill
  {
    /// <summary>
    /// Fixed to XFill with no setter; this feature carries no other data.
    /// </summary>
    public RtkFeatureType Type { get { return RtkFeatureType.XFill; } }
  }
}
