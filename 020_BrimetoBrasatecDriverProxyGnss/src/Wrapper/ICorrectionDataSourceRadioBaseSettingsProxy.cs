/*
 * Wraps the radio base settings of a correction source as a subclass of the radio settings
 * wrapper, with no calls of its own. Everything it offers comes from
 * ICorrectionDataSourceRadioSettingsProxy and the Advanced wrapper above it. Its constructor hands
 * the upcast pointer to the base and keeps the original pointer for equality and deletion.
 */
namespace Brimeto.Brasatec.DriverProxy.Gnss.Wrapper {

using AndroidNative = global::Android.Runtime;

using System;
using System.Runtime.InteropServices;

public class ICorrectionDataSourceRadioBaseSettingsProxy : ICorrectionDataSourceRadioSettingsProxy {
  private HandleRef swigCPtr;

  internal ICorrectionDataSourceRadioBaseSettingsProxy(global::System.IntPtr cPtr, bool cMemoryOwn) : base(BrimetoBrasatecGnssPINVOKE.ICorrectionDataSourceRadioBaseSettingsProxy_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(ICorrectionDataSourceRadioBaseSettingsProxy obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~ICorrectionDataSourceRadioBaseSettingsProxy() {
    Dispose();
  }

  public override void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          BrimetoBrasatecGnssPINVOKE.delete_ICorrectionDataSourceRadioBaseSettingsProxy(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }


  /// <summary>
  /// An object that is only an ICorrectionDataSourceRadioSettingsProxy is never equal to this one,
  /// even when it wraps the same native object, because the type test fails for it.
  /// </summary>
  public override bool Equals(object obj) {
    bool equal = false;
    if (obj is ICorrectionDataSourceRadioBaseSettingsProxy)
      equal = (((ICorrectionDataSourceRadioBaseSettingsProxy)obj).swigCPtr.Handle == this.swigCPtr.Handle);
    return equal;
  }

  public override int GetHashCode() {
    return (int)this.swigCPtr.Handle.ToInt64();
  }

}

}
