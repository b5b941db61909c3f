/*
 * Exposes a native positioning interface to managed code. Listener registration, streaming-state
 * queries, parameter discovery and start/stop commands are each forwarded with the stored pointer.
 * Callers can list supported parameter types, check one with isSupported, and obtain an owned
 * parameter object from createPositioningParameter. Positioning is started with a
 * PositioningSettingsProxy and ended with stopPositioning. Each call is followed by a check that
 * rethrows any exception the native layer recorded.
 */
namespace Brimeto.Brasatec.DriverProxy.Gnss.Wrapper {

using System;
using System.Runtime.InteropServices;

public class IBrasatecPositioningProxy : Brimeto.Brasatec.DriverProxy.Common.Wrapper.IBrasatecInterfaceProxy {
  /// <summary>
  /// Pointer to the native positioning object. It becomes zero after Dispose, and every later call
  /// then passes a null native pointer.
  /// </summary>
  private HandleRef swigCPtr;

  /// <summary>
  /// The base wrapper is built from the upcast pointer and shares the ownership flag given here.
  /// </summary>
  internal IBrasatecPositioningProxy(IntPtr cPtr, bool cMemoryOwn) : base(BrimetoBrasatecGnssPINVOKE.IBrasatecPositioningProxy_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(IBrasatecPositioningProxy obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~IBrasatecPositioningProxy() {
    Dispose();
  }

  public override void Dispose() {
    lock(this) {
      // The handle is checked first so a second Dispose, or the finalizer after an explicit
      // Dispose, does nothing native.
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          BrimetoBrasatecGnssPINVOKE.delete_IBrasatecPositioningProxy(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  /// <summary>
  /// Compares native addresses only, not the state of the positioning objects.
  /// </summary>
  public override bool Equals(object obj) {
    bool equal = false;
    if (obj is IBrasatecPositioningProxy)
      equal = (((IBrasatecPositioningProxy)obj).swigCPtr.Handle == this.swigCPtr.Handle);
    return equal;
  }

  /// <summary>
  /// The 64-bit address is narrowed to int, so distinct objects can collide, but equal objects
  /// always hash alike.
  /// </summary>
  public override int GetHashCode() {
    return (int)this.swigCPtr.Handle.ToInt64();
  }
  /// <summary>
  /// Only the listener's native pointer is passed. A null listener becomes a zero pointer.
  /// </summary>
  public virtual void addPositionListener(IPositionListenerProxy listener) {
    BrimetoBrasatecGnssPINVOKE.IBrasatecPositioningProxy_addPositionListener(swigCPtr, IPositionListenerProxy.getCPtr(listener));
    if (BrimetoBrasatecGnssPINVOKE.SWIGPendingException.Pending) throw BrimetoBrasatecGnssPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual void removePositionListener(IPositionListenerProxy listener) {
    BrimetoBrasatecGnssPINVOKE.IBrasatecPositioningProxy_removePositionListener(swigCPtr, IPositionListenerProxy.getCPtr(listener));
    if (BrimetoBrasatecGnssPINVOKE.SWIGPendingException.Pending) throw BrimetoBrasatecGnssPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Uses the streaming-state listener type from the common namespace, and its getCPtr converts the
  /// wrapper.
  /// </summary>
  public virtual void addStreamingStateChangedListener(Brimeto.Brasatec.DriverProxy.Common.Wrapper.IStreamingStateChangedListenerProxy listener) {
    BrimetoBrasatecGnssPINVOKE.IBrasatecPositioningProxy_addStreamingStateChangedListener(swigCPtr, Brimeto.Brasatec.DriverProxy.Common.Wrapper.IStreamingStateChangedListenerProxy.getCPtr(listener));
    if (BrimetoBrasatecGnssPINVOKE.SWIGPendingException.Pending) throw BrimetoBrasatecGnssPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual void removeStreamingStateChangedListener(Brimeto.Brasatec.DriverProxy.Common.Wrapper.IStreamingStateChangedListenerProxy listener) {
    BrimetoBrasatecGnssPINVOKE.IBrasatecPositioningProxy_removeStreamingStateChangedListener(swigCPtr, Brimeto.Brasatec.DriverProxy.Common.Wrapper.IStreamingStateChangedListenerProxy.getCPtr(listener));
    if (BrimetoBrasatecGnssPINVOKE.SWIGPendingException.Pending) throw BrimetoBrasatecGnssPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual Brimeto.Brasatec.DriverProxy.Common.Wrapper.StreamingStateProxy getStreamingState() {
    // The native result is cast straight to StreamingStateProxy. A C# enum cast does not validate,
    // so an unknown value yields an unnamed enum value instead of an error.
    Brimeto.Brasatec.DriverProxy.Common.Wrapper.StreamingStateProxy ret = (Brimeto.Brasatec.DriverProxy.Common.Wrapper.StreamingStateProxy)BrimetoBrasatecGnssPINVOKE.IBrasatecPositioningProxy_getStreamingState(swigCPtr);
    if (BrimetoBrasatecGnssPINVOKE.SWIGPendingException.Pending) throw BrimetoBrasatecGnssPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual PositioningParameterTypeVector listSupportedPositioningParameterTypes() {
    // The vector wrapper is created as owner, so disposing it frees the native list.
    PositioningParameterTypeVector ret = new PositioningParameterTypeVector(BrimetoBrasatecGnssPINVOKE.IBrasatecPositioningProxy_listSupportedPositioningParameterTypes(swigCPtr), true);
    if (BrimetoBrasatecGnssPINVOKE.SWIGPendingException.Pending) throw BrimetoBrasatecGnssPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual bool isSupported(PositioningParameterTypeProxy type) {
    // The enum is passed as its integer value, so the native side interprets that number.
    bool ret = BrimetoBrasatecGnssPINVOKE.IBrasatecPositioningProxy_isSupported(swigCPtr, (int)type);
    if (BrimetoBrasatecGnssPINVOKE.SWIGPendingException.Pending) throw BrimetoBrasatecGnssPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual IPositioningParameterProxy createPositioningParameter(PositioningParameterTypeProxy positioningParameterType) {
    IntPtr cPtr = BrimetoBrasatecGnssPINVOKE.IBrasatecPositioningProxy_createPositioningParameter(swigCPtr, (int)positioningParameterType);
    // A zero pointer gives null. A nonzero pointer is wrapped as owned, and Dispose or
    // finalization deletes it. If the exception check then throws, the wrapper is dropped and its
    // finalizer still deletes the native object.
    IPositioningParameterProxy ret = (cPtr == IntPtr.Zero) ? null : new IPositioningParameterProxy(cPtr, true);
    if (BrimetoBrasatecGnssPINVOKE.SWIGPendingException.Pending) throw BrimetoBrasatecGnssPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual void startPositioning(PositioningSettingsProxy settings) {
    // A null settings object reaches native code as a zero pointer.
    BrimetoBrasatecGnssPINVOKE.IBrasatecPositioningProxy_startPositioning(swigCPtr, PositioningSettingsProxy.getCPtr(settings));
    if (BrimetoBrasatecGnssPINVOKE.SWIGPendingException.Pending) throw BrimetoBrasatecGnssPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual void stopPositioning() {
    BrimetoBrasatecGnssPINVOKE.IBrasatecPositioningProxy_stopPositioning(swigCPtr);
    if (BrimetoBrasatecGnssPINVOKE.SWIGPendingException.Pending) throw BrimetoBrasatecGnssPINVOKE.SWIGPendingException.Retrieve();
  }

  public static IBrasatecPositioningProxy getBrasatecPositioning(Brimeto.Brasatec.DriverProxy.Common.Wrapper.IBrasatecInterfaceProxy iObj) {
    IntPtr cPtr = BrimetoBrasatecGnssPINVOKE.IBrasatecPositioningProxy_getBrasatecPositioning(Brimeto.Brasatec.DriverProxy.Common.Wrapper.IBrasatecInterfaceProxy.getCPtr(iObj));
    // The wrapper is not owned, so Dispose never deletes the native object. The result is null for
    // a zero pointer.
    IBrasatecPositioningProxy ret = (cPtr == IntPtr.Zero) ? null : new IBrasatecPositioningProxy(cPtr, false);
    if (BrimetoBrasatecGnssPINVOKE.SWIGPendingException.Pending) throw BrimetoBrasatecGnssPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
