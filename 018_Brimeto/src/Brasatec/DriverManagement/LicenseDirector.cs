namespace Brimeto.Brasatec.DriverManagement
{
  /// <summary>
  /// Which applications and sensor models are checked against a licence: no application is exempt and every sensor
  /// model needs a check.
  /// </summary>
  internal static class LicenseDirector
  {
    public static bool IsNoLicenseRequired(string applicationId)
    {
      return false;
    }

    public static bool NeedsLicenseCheck(string applicationId, string sensorModel)
    {
      return true;
    }
  }
}
