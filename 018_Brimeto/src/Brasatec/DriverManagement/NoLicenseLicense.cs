namespace Brimeto.Brasatec.DriverManagement
{
  /// <summary>
  /// The licence of an application that holds no licence data: it allows only the sensor models that the
  /// LicenseDirector exempts from the licence check.
  /// </summary>
  public class NoLicenseLicense : IApplicationLicense
  {
    public NoLicenseLicense(string applicationId, string licenseId)
    {
      ApplicationId = applicationId;
      LicenseId = licenseId;
    }

    public string ApplicationId { get; private set; }
    public string LicenseId { get; private set; }

    public string HostSerialNumber
    {
      get { return string.Empty; }
    }

    public bool IsSensorDriverAllowed(string sensorModel)
    {
      return !LicenseDirector.NeedsLicenseCheck(ApplicationId, sensorModel);
    }
  }
}
