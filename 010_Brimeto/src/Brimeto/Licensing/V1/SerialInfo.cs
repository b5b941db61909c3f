namespace Brimeto.Licensing.V1
{
  /// <summary>
  /// The device serial number used for V1 licensing and the status it was read with.
  /// </summary>
  public class SerialInfo
  {
    public SerialInfo(string serial, Status status)
    {
      Serial = serial;
      Status = status;
    }

    public string Serial { get; private set; }

    public Status Status { get; private set; }
  }
}
