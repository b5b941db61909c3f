namespace Brimeto.Licensing.V2
{
  /// <summary>
  /// Status used to return information from many public calls.
  /// </summary>
    public enum Status:int
    {
    /// <summary>
    /// Function was successful.
    /// This represents Success.
    /// </summary>
    SOk = 0,
    /// <summary>
    /// Function has failed.
    /// This represents Fail.
    /// </summary>
    EFail,
    /// <summary>
    /// High level exception encountered.
    /// This represents InvalidArg.
    /// </summary>
    EInvalidarg,
    /// <summary>
    /// License was not found.
    /// This represents LicensefileNotfound.
    /// </summary>
    ELicensefileNotfound,
    /// <summary>
    /// License is invalid.
    /// This represents LicensefileInvalid.
    /// </summary>
    ELicensefileInvalid,
    /// <summary>
    /// License signature cannot be verified.
    /// This represents LicensefileInvalidsignature.
    /// </summary>
    ELicensefileInvalidsignature,
    /// <summary>
    /// Serial number is invalid.
    /// This represents LicensefileInvalidserialnumber
    /// </summary>
    ELicensefileInvalidserialnumber
  }
}
