namespace Brimeto.Licensing.V1
{
  /// <summary>
  /// V1 licensing: the licence file of this device and its serial number. (Built instead of the Java binding of the
  /// same name in ILicensing.cs, which the plain implementation DeviceIdentity.LicensingImpl cannot implement.)
  /// </summary>
  public interface ILicensing
  {
    /// <summary>
    /// The licence file at the default place, read and verified.
    /// </summary>
    LicenseInfo DefaultLicense { get; }

    /// <summary>
    /// The serial number licences are bound to.
    /// </summary>
    SerialInfo SerialNumber { get; }
  }
}
