using Android.Content;

namespace Brimeto.Licensing
{
  /// <summary>
  /// Creates the licensing objects: V1 over the licence file or the installation manager's service, V2 over the
  /// native licensing library.
  /// </summary>
  public static class LicensingFactory
  {
    /// <summary>
    /// V1 licensing with the licence file at the default external storage place.
    /// </summary>
    public static V1.ILicensing CreateV1Licensing()
    {
      return new DeviceIdentity.LicensingImpl(null, null);
    }

    /// <summary>
    /// V1 licensing with the licence file in the folder the apps' data folders share (the parent of this app's).
    /// </summary>
    public static V1.ILicensing CreateV1Licensing(Context context)
    {
      var appDataDir = System.IO.Path.GetDirectoryName(context.GetExternalFilesDir(null).AbsolutePath);
      return new DeviceIdentity.LicensingImpl(System.IO.Path.GetDirectoryName(appDataDir), null);
    }

    public static V1.ITIMLicenseServiceConnector CreateV1TIMLicensing(Context context)
    {
      return new DeviceIdentity.TIMLicenseServiceConnector(context);
    }

    /// <summary>
    /// V2 licensing storing its data in this app's files folder.
    /// </summary>
    public static V2.ILicensing CreateV2Licensing(Context context)
    {
      return new LicensingV2.Implementation.Licensing(context.GetExternalFilesDir(null).AbsolutePath);
    }
  }
}
