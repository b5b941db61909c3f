namespace Brimeto.Brasatec.DriverManagement
{
  /// <summary>
  /// Version of the driver SDK: the version of the assembly that holds it.
  /// </summary>
  public static class DriverVersion
  {
    public static string SdkVersion
    {
      get { return typeof(DriverVersion).Assembly.GetName().Version.ToString(); }
    }
  }
}
