// The tests check the licence file rules (LicenseFile, AppLicense) directly.
[assembly: System.Runtime.CompilerServices.InternalsVisibleTo("Brimeto.Tests")]
