namespace Brimeto.Brasatec.DriverManagement
{
  /// <summary>
  /// ISV details for V2 licensing: the user's BrimetoId, the application and its package with its certificate
  /// fingerprints.
  /// </summary>
  public class TLSCredentials : IIsvDetails
  {
    public TLSCredentials(string brimetoId, string applicationId, string packageName, string[] certificateFingerprints)
    {
      BrimetoId = brimetoId;
      ApplicationId = applicationId;
      PackageName = packageName;
      CertificateFingerprints = certificateFingerprints;
    }

    public string BrimetoId { get; private set; }
    public string ApplicationId { get; private set; }
    public string PackageName { get; private set; }
    public string[] CertificateFingerprints { get; private set; }

    public string IsvName
    {
      get { return PackageName ?? string.Empty; }
    }
  }
}
