namespace Brimeto.Licensing.V1
{
  /// <summary>
  /// A V1 licence as read: the verified licence text (empty or null when not read) and the status of the read.
  /// </summary>
  public class LicenseInfo
  {
    public LicenseInfo(string license, Status status)
    {
      License = license;
      Status = status;
    }

    public string License { get; private set; }

    public Status Status { get; private set; }
  }
}
