/*
 * Wraps the RTX-over-IP settings of a correction source, adding data stream selection to the
 * inherited TCP settings wrapper. The constructor passes an upcast pointer to the base class and
 * keeps the original pointer here. When this wrapper owns the pointer, Dispose deletes it through
 * this level's entry point first and clears the shared ownership flag, so the base levels only
 * zero their handles.
 */
namespace Brimeto.Brasatec.DriverProxy.Gnss.Wrapper {

using AndroidNative = global::Android.Runtime;

using System;
using System.Runtime.InteropServices;

public class ICorrectionDataSourceRTXViaIpSettingsProxy : ICorrectionDataSourceTCPSettingsProxy {
  private HandleRef swigCPtr;

  /// <summary>
  /// Each object holds two handles: the base receives the pointer converted by
  /// ICorrectionDataSourceRTXViaIpSettingsProxy_SWIGUpcast, while swigCPtr keeps the unconverted
  /// pointer that this class's own native calls use.
  /// </summary>
  internal ICorrectionDataSourceRTXViaIpSettingsProxy(global::System.IntPtr cPtr, bool cMemoryOwn) : base(BrimetoBrasatecGnssPINVOKE.ICorrectionDataSourceRTXViaIpSettingsProxy_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(ICorrectionDataSourceRTXViaIpSettingsProxy obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~ICorrectionDataSourceRTXViaIpSettingsProxy() {
    Dispose();
  }

  public override void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          BrimetoBrasatecGnssPINVOKE.delete_ICorrectionDataSourceRTXViaIpSettingsProxy(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }


  public override bool Equals(object obj) {
    bool equal = false;
    if (obj is ICorrectionDataSourceRTXViaIpSettingsProxy)
      equal = (((ICorrectionDataSourceRTXViaIpSettingsProxy)obj).swigCPtr.Handle == this.swigCPtr.Handle);
    return equal;
  }

  public override int GetHashCode() {
    return (int)this.swigCPtr.Handle.ToInt64();
  }

  public virtual RTXDataStreamVector listSupportedRTXDataStreams() {
    // The vector wrapper is created with ownership true, unlike the non-owning views from
    // ICorrectionDataSourceProxy, so the returned vector object is responsible for the list
    // pointer it holds.
    RTXDataStreamVector ret = new RTXDataStreamVector(BrimetoBrasatecGnssPINVOKE.ICorrectionDataSourceRTXViaIpSettingsProxy_listSupportedRTXDataStreams(swigCPtr), true);
    if (BrimetoBrasatecGnssPINVOKE.SWIGPendingException.Pending) throw BrimetoBrasatecGnssPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual RTXDataStreamProxy getStream() {
    int ret = BrimetoBrasatecGnssPINVOKE.ICorrectionDataSourceRTXViaIpSettingsProxy_getStream(swigCPtr);
    if (BrimetoBrasatecGnssPINVOKE.SWIGPendingException.Pending) throw BrimetoBrasatecGnssPINVOKE.SWIGPendingException.Retrieve();
    return (RTXDataStreamProxy)ret;
  }

  public virtual void setStream(RTXDataStreamProxy stream) {
    // The enum is sent as its int value with no range check here, so any value the cast produces
    // is forwarded to the native setter.
    BrimetoBrasatecGnssPINVOKE.ICorrectionDataSourceRTXViaIpSettingsProxy_setStream(swigCPtr, (int)stream);
    if (BrimetoBrasatecGnssPINVOKE.SWIGPendingException.Pending) throw BrimetoBrasatecGnssPINVOKE.SWIGPendingException.Retrieve();
  }

}

}
