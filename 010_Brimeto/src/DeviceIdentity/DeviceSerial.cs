/*
 * Reads the Android device serial from Build.Serial. On API level 26 or later, it prefers the
 * value from Build.GetSerial() when that value is usable.
 */
using System;

namespace DeviceIdentity
{
  internal static class DeviceSerial
  {
    public static string GetSerialNumber()
    {
      string serial1 = Android.OS.Build.Serial;
      if ((int) Android.OS.Build.VERSION.SdkInt >= 26)
      {
        string serial2 = (string) null;
        try
        {
          // Any exception is swallowed, so the Build.Serial value is kept.
          serial2 = Android.OS.Build.GetSerial();
        }
        catch
        {
        }
        // A null, empty or "unknown" result leaves the fallback in place.
        if (!string.IsNullOrEmpty(serial2) && !serial2.Equals("unknown"))
          serial1 = serial2;
      }
      return serial1;
    }
  }
}
