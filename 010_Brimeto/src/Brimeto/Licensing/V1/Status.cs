namespace Brimeto.Licensing.V1
{
  /// <summary>
  /// Result of reading the V1 licence file and the device serial number; the names follow the V2 status.
  /// </summary>
  public enum Status
  {
    /// <summary>
    /// Read and verified.
    /// </summary>
    SOk = 0,
    /// <summary>
    /// Invalid arguments.
    /// </summary>
    EInvalidarg,
    /// <summary>
    /// No licence file.
    /// </summary>
    ELicensefileNotfound,
    /// <summary>
    /// The licence file cannot be read.
    /// </summary>
    ELicensefileInvalid,
    /// <summary>
    /// The licence signature cannot be verified.
    /// </summary>
    ELicensefileInvalidsignature,
    /// <summary>
    /// The licence is for another device.
    /// </summary>
    ELicensefileInvalidserialnumber
  }
}
