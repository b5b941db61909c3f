/*
 * Wraps the RTX-via-satellite settings of a correction source as a direct subclass of
 * ICorrectionDataSourceProxy. It adds no native calls of its own, only its own handle, equality
 * and disposal. Instances returned by
 * ICorrectionDataSourceProxy.getCorrectionDataSourceRTXViaSatelliteSettings are created without
 * ownership, so for them Dispose only clears handles at both levels.
 */
namespace Brimeto.Brasatec.DriverProxy.Gnss.Wrapper {

using AndroidNative = global::Android.Runtime;

using System;
using System.Runtime.InteropServices;

public class ICorrectionDataSourceRTXViaSatelliteSettingsProxy : ICorrectionDataSourceProxy {
  private HandleRef swigCPtr;

  internal ICorrectionDataSourceRTXViaSatelliteSettingsProxy(global::System.IntPtr cPtr, bool cMemoryOwn) : base(BrimetoBrasatecGnssPINVOKE.ICorrectionDataSourceRTXViaSatelliteSettingsProxy_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(ICorrectionDataSourceRTXViaSatelliteSettingsProxy obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~ICorrectionDataSourceRTXViaSatelliteSettingsProxy() {
    Dispose();
  }

  /// <summary>
  /// When this wrapper owns the pointer, it deletes through this level's entry point and clears
  /// swigCMemOwn first, so the base Dispose called last does not delete again.
  /// </summary>
  public override void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          BrimetoBrasatecGnssPINVOKE.delete_ICorrectionDataSourceRTXViaSatelliteSettingsProxy(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }


  public override bool Equals(object obj) {
    bool equal = false;
    if (obj is ICorrectionDataSourceRTXViaSatelliteSettingsProxy)
      equal = (((ICorrectionDataSourceRTXViaSatelliteSettingsProxy)obj).swigCPtr.Handle == this.swigCPtr.Handle);
    return equal;
  }

  public override int GetHashCode() {
    return (int)this.swigCPtr.Handle.ToInt64();
  }

}

}
