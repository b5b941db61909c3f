/*
 * Lets managed code both call and receive property-change notifications on a native listener. When
 * a subclass overrides onBridgePropertyChanged, the no-argument constructor hands native code a
 * static delegate and records a weak handle to this object in a shared map keyed by native
 * address. Native callbacks enter the static dispatcher, which finds the object in that map and
 * calls the override.
 */
namespace Brimeto.Brasatec.DriverProxy.Common.Wrapper {
using System;
using System.Runtime.InteropServices;

public partial class IBridgePropertyChangedListenerProxy : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;
  private GCHandle swigGCHandle;

  /// <summary>
  /// Wraps an existing pointer without connecting callbacks; only the no-argument constructor
  /// registers overrides.
  /// </summary>
  public IBridgePropertyChangedListenerProxy(nint cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(IBridgePropertyChangedListenerProxy obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~IBridgePropertyChangedListenerProxy() {
    Dispose();
  }

  public virtual void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          // Holding the map lock across deletion and removal keeps the dispatcher from finding
          // this entry halfway through teardown.
          lock(swigGCHandleMap) {
          BrimetoBrasatecCommonPINVOKE.delete_IBridgePropertyChangedListenerProxy(swigCPtr);
          SwigDirectorDisconnect();
          }
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }

  public override bool Equals(object obj) {
    bool equal = false;
    if (obj is IBridgePropertyChangedListenerProxy)
      equal = (((IBridgePropertyChangedListenerProxy)obj).swigCPtr.Handle == this.swigCPtr.Handle);
    return equal;
  }

  public override int GetHashCode() {
    return (int)swigCPtr.Handle.ToInt64();
  }

  public delegate void SwigDelegateIBridgePropertyChangedListenerProxy_0(nint intPtr, nint bridgePropertyEvent);

  /// <summary>
  /// Calls the native implementation, then rethrows as a managed exception any error that native
  /// code left pending.
  /// </summary>
  public virtual void onBridgePropertyChanged(BridgePropertyEventProxy bridgePropertyEvent) {
    BrimetoBrasatecCommonPINVOKE.IBridgePropertyChangedListenerProxy_onBridgePropertyChanged(swigCPtr, BridgePropertyEventProxy.getCPtr(bridgePropertyEvent));
    if (BrimetoBrasatecCommonPINVOKE.SWIGPendingException.Pending) throw BrimetoBrasatecCommonPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Kept in a static field so the delegate stays reachable for as long as native code may invoke
  /// it.
  /// </summary>
  private static SwigDelegateIBridgePropertyChangedListenerProxy_0 SwigDirectorConnect_onBridgePropertyChanged_event = new SwigDelegateIBridgePropertyChangedListenerProxy_0(SwigDirectorOnBridgePropertyChanged);

  private static void SwigDirectorOnBridgePropertyChanged(nint intPtr, nint bridgePropertyEvent) {
    IBridgePropertyChangedListenerProxy target;
    lock(swigGCHandleMap) {
      System.Runtime.InteropServices.GCHandle __swiggchandle = swigGCHandleMap[intPtr];
      target = (IBridgePropertyChangedListenerProxy)__swiggchandle.Target;
    }
    // The handle is weak, so Target is null once the listener has been collected, and the callback
    // is then dropped. The event wrapper does not own the native event.
    if (target == null) return;
    target.onBridgePropertyChanged(new BridgePropertyEventProxy(bridgePropertyEvent, false));
  }

  private static System.Type[] swigMethodTypes = new Type[] { typeof(BridgePropertyEventProxy) };
  private static System.Collections.Generic.Dictionary<nint, System.Runtime.InteropServices.GCHandle> swigGCHandleMap = new System.Collections.Generic.Dictionary<nint, System.Runtime.InteropServices.GCHandle>();
  public IBridgePropertyChangedListenerProxy() : this(BrimetoBrasatecCommonPINVOKE.new_IBridgePropertyChangedListenerProxy(), true) {
    if (BrimetoBrasatecCommonPINVOKE.SWIGPendingException.Pending) throw BrimetoBrasatecCommonPINVOKE.SWIGPendingException.Retrieve();
    SwigDirectorConnect();
  }

  private void SwigDirectorConnect() {
    // A weak handle lets the map refer to this object without keeping it alive.
    swigGCHandle = System.Runtime.InteropServices.GCHandle.Alloc(this, System.Runtime.InteropServices.GCHandleType.Weak);
    bool swigHasOverride = SwigDerivedClassHasMethod("onBridgePropertyChanged", swigMethodTypes);
    if (swigHasOverride) {
      lock(swigGCHandleMap) {
        swigGCHandleMap.Add(swigCPtr.Handle, swigGCHandle);
      }
    }
    BrimetoBrasatecCommonPINVOKE.IBridgePropertyChangedListenerProxy_director_connect(swigCPtr, swigHasOverride ? SwigDirectorConnect_onBridgePropertyChanged_event : null);
  }

  private bool SwigDerivedClassHasMethod(string methodName, Type[] methodTypes) {
    System.Reflection.MethodInfo methodInfo = this.GetType().GetMethod(methodName, System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, methodTypes, null);
    // The method must be declared in a subclass. For a subclass that overrides
    // onBridgePropertyChanged(BridgePropertyEventProxy), this returns true. For a plain instance
    // it returns false, and null is passed to native code instead of the delegate.
    bool hasDerivedMethod = methodInfo != null && methodInfo.DeclaringType.IsSubclassOf(typeof(IBridgePropertyChangedListenerProxy));
    return hasDerivedMethod;
  }

  private void SwigDirectorDisconnect() {
    lock(swigGCHandleMap) {
      swigGCHandleMap.Remove(swigCPtr.Handle);
    }
  }
}

}
