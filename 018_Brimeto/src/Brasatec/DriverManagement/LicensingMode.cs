namespace Brimeto.Brasatec.DriverManagement
{
  /// <summary>
  /// Where the driver manager takes the application licence from.
  /// </summary>
  public enum LicensingMode
  {
    /// <summary>No licensing.</summary>
    None,
    /// <summary>V1 licence file on the device.</summary>
    LicenseFile,
    /// <summary>V1 licence of the installation manager's service.</summary>
    TIM,
    /// <summary>V2 licensing through the licensing library.</summary>
    V2L,
    /// <summary>V2 licensing of a third party.</summary>
    TPL,
    /// <summary>V2 licensing through the mobile manager's service.</summary>
    OBVIBEX
  }
}
