using Brimeto.Brasatec.Interfaces.Gnss.Rtk;

namespace Brimeto.Brasatec.DriverCommon.Interfaces.Gnss.Rtk
{
  /// <summary>
  /// Used to define the reference frame frameNumber and epoch of most recently applied ITRF transformation to the GNSS reference station.
  /// </summary>
  public class ReferenceFrameDefinition : IReferenceFrameDefinition
  {
    ///<summary>
    /// Internal constructor.
    /// </summary>
    internal ReferenceFrameDefinition()
    {
    }

    /// <summary>
    /// The integer ID of the most recently transformed to GNSS reference frame.  It should only be assigned using values from the ReferenceFrameId enumeration.
    /// </summary>
    public int ReferenceFrameId { get; set; }

    /// <summary>
    /// The integer ID (from the ReferenceFrameEpoch enumeration) defining the epoch of the most recently transformed refernce frame.  Together with ReferenceFrameId, this completely defines the reference frame.
    /// For ITRF2008, and ITRF2014, use the "Epoch" frame. For some other frames, like WGS84(G1150) that have several named "Epochs", they are in this list.  
    /// For national frames, such as NAD83(2011), NAD83(CORS96), etc., this field should be set to the appropriate value from this enumeration.
    /// </summary>
    public ReferenceFrameEpoch ReferenceFrameEpoch { get; set; }

    /// <summary>
    /// Because of the way some devices (e.g. the Acculine) transmit the ReferenceFrameEpoch and Epoch values as a double, we must keep the Epoch value as a double.
    /// This is the epoch definition of the reference frame. For
    /// ITRF2008, and ITRF2014, use the "Epoch" frame. For some other frames, like WGS84(G1150) that have several named "Epochs", they are in this list.  
    /// In all other cases, this should be set to 0.00.
    /// <see cref="IReferenceFrameDefinition.ReferenceFrameEpoch" />
    /// </summary>
    public double Epoch { get; set; }
  }
}
