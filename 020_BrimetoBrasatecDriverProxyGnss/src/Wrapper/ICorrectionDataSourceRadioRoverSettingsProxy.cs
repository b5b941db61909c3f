/*
 * Wraps the radio rover settings of a correction source, adding get and set of a base station
 * index to the inherited radio settings wrapper. Both calls go through this level's unconverted
 * pointer and rethrow any pending native error after the call.
 */
namespace Brimeto.Brasatec.DriverProxy.Gnss.Wrapper {

using AndroidNative = global::Android.Runtime;

using System;
using System.Runtime.InteropServices;

public class ICorrectionDataSourceRadioRoverSettingsProxy : ICorrectionDataSourceRadioSettingsProxy {
  private HandleRef swigCPtr;

  internal ICorrectionDataSourceRadioRoverSettingsProxy(global::System.IntPtr cPtr, bool cMemoryOwn) : base(BrimetoBrasatecGnssPINVOKE.ICorrectionDataSourceRadioRoverSettingsProxy_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(ICorrectionDataSourceRadioRoverSettingsProxy obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~ICorrectionDataSourceRadioRoverSettingsProxy() {
    Dispose();
  }

  /// <summary>
  /// When this wrapper owns the pointer, it calls the rover-specific delete and clears swigCMemOwn,
  /// so the radio, advanced and later base Dispose calls in the chain only zero their handles.
  /// </summary>
  public override void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          BrimetoBrasatecGnssPINVOKE.delete_ICorrectionDataSourceRadioRoverSettingsProxy(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }


  public override bool Equals(object obj) {
    bool equal = false;
    if (obj is ICorrectionDataSourceRadioRoverSettingsProxy)
      equal = (((ICorrectionDataSourceRadioRoverSettingsProxy)obj).swigCPtr.Handle == this.swigCPtr.Handle);
    return equal;
  }

  public override int GetHashCode() {
    return (int)this.swigCPtr.Handle.ToInt64();
  }

  /// <summary>
  /// The index is returned as a 16-bit signed value exactly as the native getter reports it.
  /// </summary>
  public virtual short getBaseStationIndex() {
    short ret = BrimetoBrasatecGnssPINVOKE.ICorrectionDataSourceRadioRoverSettingsProxy_getBaseStationIndex(swigCPtr);
    if (BrimetoBrasatecGnssPINVOKE.SWIGPendingException.Pending) throw BrimetoBrasatecGnssPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// No range check is made on this side, so any short, including a negative one, is passed
  /// straight to the native setter.
  /// </summary>
  public virtual void setBaseStationIndex(short baseStationIndex) {
    BrimetoBrasatecGnssPINVOKE.ICorrectionDataSourceRadioRoverSettingsProxy_setBaseStationIndex(swigCPtr, baseStationIndex);
    if (BrimetoBrasatecGnssPINVOKE.SWIGPendingException.Pending) throw BrimetoBrasatecGnssPINVOKE.SWIGPendingException.Retrieve();
  }

}

}
