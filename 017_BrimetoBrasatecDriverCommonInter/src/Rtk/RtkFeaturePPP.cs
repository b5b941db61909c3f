using System;

using Brimeto.Brasatec.Interfaces.Gnss.Rtk;

namespace Brimeto.Brasatec.DriverCommon.Interfaces.Gnss.Rtk
{
  /// <summary>
  /// An RTK feature that represents PPP usage.
  /// </summary>
  public class RtkFeaturePPP : IRtkFeaturePPP
  {
    /// <summary>
    /// The type is fixed per class and has no setter, so callers can tell this feature from others
    /// by Type alone.
    /// </summary>
    public RtkFeatureType Type { get { return RtkFeatureType.PPP_Service; } }

    /// <summary>
    /// Name of the PPP.
    /// </summary>
    public virtual String Name { get; set; }
  }
}
