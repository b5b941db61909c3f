using System;
using System.IO;

namespace Brimeto.Brasatec.DriverManagement
{
  /// <summary>
  /// V2 licence read through the licensing library: the licence group and the encrypted licence (JWE) of the
  /// application for the user's BrimetoId; synced geoid files are taken from the licensing storage folder.
  /// </summary>
  internal class TLSApplicationLicense : ApplicationLicenseV2Base
  {
    private readonly Func<string, Licensing.V2.ILicenseGroup> _getLicenseGroup;
    private readonly Func<string, string> _getJWE;

    public TLSApplicationLicense(Func<string> getBrimetoId, Func<string, Licensing.V2.ILicenseGroup> getLicenseGroup, Func<string, string> getJWE,
      Func<string, long> getLastModified, string applicationId, string hostSerialNumber, string storagePath) : base(getBrimetoId)
    {
      _getLicenseGroup = getLicenseGroup;
      _getJWE = getJWE;
      GetLastModified = getLastModified;
      ApplicationId = applicationId;
      HostSerialNumber = hostSerialNumber;
      GetCorrectionUserSettings = () => string.Empty;
      SyncGeoidFile = path =>
      {
        var localFilePath = Path.Combine(storagePath, Path.GetFileName(path));
        return File.Exists(localFilePath) ? localFilePath : string.Empty;
      };
    }

    public Func<string, long> GetLastModified { get; private set; }

    public override Licensing.V2.ILicenseGroup GetLicenseGroup(string applicationId)
    {
      return _getLicenseGroup(applicationId);
    }

    public override string GetEncryptedLicense(string applicationId)
    {
      return _getJWE(applicationId);
    }
  }
}
