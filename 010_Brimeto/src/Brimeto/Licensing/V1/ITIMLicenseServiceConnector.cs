namespace Brimeto.Licensing.V1
{
  /// <summary>
  /// V1 licensing through the installation manager's service: the device identifier and the licence it holds.
  /// </summary>
  public interface ITIMLicenseServiceConnector
  {
    string GetDeviceIdentifier();

    string GetLicenseString();
  }
}
