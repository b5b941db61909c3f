/*
 * Wraps the radio settings shared by the radio base and radio rover wrappers, which derive from
 * it, and sits between them and ICorrectionDataSourceAdvancedProxy. It adds no native calls; it
 * holds its own pointer for equality and deletion and forwards an upcast pointer to the Advanced
 * base.
 */
namespace Brimeto.Brasatec.DriverProxy.Gnss.Wrapper {

using AndroidNative = global::Android.Runtime;

using System;
using System.Runtime.InteropServices;

public class ICorrectionDataSourceRadioSettingsProxy : ICorrectionDataSourceAdvancedProxy {
  private HandleRef swigCPtr;

  internal ICorrectionDataSourceRadioSettingsProxy(global::System.IntPtr cPtr, bool cMemoryOwn) : base(BrimetoBrasatecGnssPINVOKE.ICorrectionDataSourceRadioSettingsProxy_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(ICorrectionDataSourceRadioSettingsProxy obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~ICorrectionDataSourceRadioSettingsProxy() {
    Dispose();
  }

  /// <summary>
  /// This runs between a derived radio Dispose and the Advanced one. When it is called from a
  /// derived wrapper, swigCMemOwn is already false, so only this level's handle is cleared here.
  /// </summary>
  public override void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          BrimetoBrasatecGnssPINVOKE.delete_ICorrectionDataSourceRadioSettingsProxy(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }


  public override bool Equals(object obj) {
    bool equal = false;
    if (obj is ICorrectionDataSourceRadioSettingsProxy)
      equal = (((ICorrectionDataSourceRadioSettingsProxy)obj).swigCPtr.Handle == this.swigCPtr.Handle);
    return equal;
  }

  public override int GetHashCode() {
    return (int)this.swigCPtr.Handle.ToInt64();
  }

}

}
