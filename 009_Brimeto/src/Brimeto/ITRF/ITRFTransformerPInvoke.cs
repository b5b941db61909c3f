/*
 * Declares the entry points of the native ITRFTransformer library that the time-dependent frame
 * transformer and the geoid wrapper call. The frame transformer is passed to native code as a
 * HandleRef around a native pointer, while geoid models are passed as integer ids. The static
 * constructor runs before the first call into this class and registers one string callback with
 * both native registration entries.
 */
using System;
using System.Runtime.InteropServices;

namespace Brimeto.ITRF
{
  internal class ITRFTransformerPInvoke
  {
    public delegate string StringDelegate(string message);

    private const string LibName = "ITRFTransformer";

    [DllImport(LibName, EntryPoint = "RegisterStringCallback_ITRFTransformer")]
    public static extern void RegisterStringCallback(StringDelegate stringDelegate);
    [DllImport(LibName, EntryPoint = "RegisterStringCallback_GeoidTransformer")]
    public static extern void RegisterStringCallbackGeoidTransformer(StringDelegate stringDelegate);

    /// <summary>
    /// Holding the delegate in a static field keeps it reachable, so the garbage collector cannot
    /// collect it while native code still holds the function pointer registered below.
    /// </summary>
    static StringDelegate stringDelegate;
    static string CreateString(string message)
    {
      // Returns the message unchanged, and the marshaler converts it on the way in and on the way
      // out.
      return message;
    }

    static ITRFTransformerPInvoke()
    {
      stringDelegate = CreateString;
      RegisterStringCallback(stringDelegate);
      RegisterStringCallbackGeoidTransformer(stringDelegate);
    }

    [DllImport(LibName, EntryPoint = "CSharp_new_TimeDependentTransformer")]
    public static extern global::System.IntPtr new_TimeDependentTransformer();
    [DllImport(LibName, EntryPoint = "CSharp_delete_TimeDependentTransformer")]
    public static extern void delete_TimeDependentTransformer(global::System.Runtime.InteropServices.HandleRef arg1);
    /// <summary>
    /// Passing a HandleRef keeps the wrapper object alive until the native call returns.
    /// </summary>
    [DllImport(LibName, EntryPoint = "CSharp_TimeDependentTransformer_GetFrameNameFromPosition")]
    public static extern System.String TimeDependentTransformer_GetFrameNameFromPosition(global::System.Runtime.InteropServices.HandleRef arg1, double l, double g, double h);
    [DllImport(LibName, EntryPoint = "CSharp_TimeDependentTransformer_GetFrameReferenceEpoch")]
    public static extern double TimeDependentTransformer_GetFrameReferenceEpoch(global::System.Runtime.InteropServices.HandleRef arg1, string frame);
    /// <summary>
    /// The return value is marshaled as a one-byte boolean instead of the default four-byte Win32
    /// BOOL, and the WGS84 query below does the same.
    /// </summary>
    [DllImport(LibName, EntryPoint = "CSharp_TimeDependentTransformer_Transform")]
    [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.I1)]
    public static extern bool TimeDependentTransformer_Transform(
    global::System.Runtime.InteropServices.HandleRef arg1,
    string frame,
    string longPlateName,
    double fromTime,
    double l,
    double g,
    double h,
    string targetFrame,
    double toTime,
    out double lOut,
    out double gOut,
    out double hOut);
    [DllImport(LibName, EntryPoint = "CSharp_TimeDependentTransformer_GeoToXyz")]
    public static extern void TimeDependentTransformer_GeoToXyz(double l, double g, double h, out double x, out double y, out double z);
    [DllImport(LibName, EntryPoint = "CSharp_TimeDependentTransformer_XyzToGeo")]
    public static extern void TimeDependentTransformer_XyzToGeo(double x, double y, double z, out double l, out double g, out double h);


    /// <summary>
    /// Returns a status where zero means success, as GeoidTransformer reads it, and writes the new
    /// model's id.
    /// </summary>
    [DllImport(LibName, EntryPoint = "CSharp_GeoidTransformer_new")]
    public static extern int GeoidTransformer_new(string path, out int id);
    [DllImport(LibName, EntryPoint = "CSharp_GeoidTransformer_delete")]
    public static extern void GeoidTransformer_delete(int geoidId);
    [DllImport(LibName, EntryPoint = "CSharp_GeoidTransformer_CalculateGeoidUndulation")]
    public static extern int GeoidTransformer_CalculateGeoidUndulation(int geoidId, double latitude, double longitude,
        double elevation, out double undulation);
    [DllImport(LibName, EntryPoint = "CSharp_GeoidTransformer_GetGeoidModelName")]
    public static extern string CSharp_GeoidTransformer_GetGeoidModelName(int geoidId);
    [DllImport(LibName, EntryPoint = "CSharp_GeoidTransformer_IsGeoidModelWGS84Based")]
    [return: MarshalAs(UnmanagedType.I1)]
    public static extern bool CSharp_GeoidTransformer_IsGeoidModelWGS84Based(int geoidId);
  }
}
