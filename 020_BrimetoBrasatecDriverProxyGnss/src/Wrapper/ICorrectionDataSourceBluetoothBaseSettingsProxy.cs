/*
 * Wraps native Bluetooth base-station settings and exposes only the correction data format, an
 * enum read and written through native calls. The native object is deleted only when owned, and
 * pending native exceptions are rethrown after each call.
 */
namespace Brimeto.Brasatec.DriverProxy.Gnss.Wrapper {

using System;
using System.Runtime.InteropServices;

public class ICorrectionDataSourceBluetoothBaseSettingsProxy : global::System.IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  internal ICorrectionDataSourceBluetoothBaseSettingsProxy(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(ICorrectionDataSourceBluetoothBaseSettingsProxy obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~ICorrectionDataSourceBluetoothBaseSettingsProxy() {
    Dispose();
  }

  public virtual void Dispose() {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          BrimetoBrasatecGnssPINVOKE.delete_ICorrectionDataSourceBluetoothBaseSettingsProxy(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      // SuppressFinalize runs on every Dispose, so an explicit Dispose stops the finalizer from
      // repeating the work.
      GC.SuppressFinalize(this);
    }
  }

  public override bool Equals(object obj) {
    bool equal = false;
    if (obj is ICorrectionDataSourceBluetoothBaseSettingsProxy)
      equal = (((ICorrectionDataSourceBluetoothBaseSettingsProxy)obj).swigCPtr.Handle == swigCPtr.Handle);
    return equal;
  }

  public override int GetHashCode() {
    return (int)swigCPtr.Handle.ToInt64();
  }

  public virtual CorrectionDataFormatProxy getDataFormat() {
    // The cast from the native int is unchecked, so an unknown value survives as an unnamed enum
    // value.
    CorrectionDataFormatProxy ret = (CorrectionDataFormatProxy)BrimetoBrasatecGnssPINVOKE.ICorrectionDataSourceBluetoothBaseSettingsProxy_getDataFormat(swigCPtr);
    if (BrimetoBrasatecGnssPINVOKE.SWIGPendingException.Pending) throw BrimetoBrasatecGnssPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual void setDataFormat(CorrectionDataFormatProxy dataFormat) {
    // The format is sent as the enum's int value with no range check.
    BrimetoBrasatecGnssPINVOKE.ICorrectionDataSourceBluetoothBaseSettingsProxy_setDataFormat(swigCPtr, (int)dataFormat);
    if (BrimetoBrasatecGnssPINVOKE.SWIGPendingException.Pending) throw BrimetoBrasatecGnssPINVOKE.SWIGPendingException.Retrieve();
  }

}

}
