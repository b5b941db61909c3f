/*
 * Lets managed code receive tilt value updates from native code by subclassing. The public
 * constructor creates and owns a native listener, then connects it. A subclass that overrides
 * onTiltValuesUpdate has its native pointer stored in a static map as a weak handle, and one
 * static delegate is passed to native code. When native code invokes that delegate, the static
 * dispatcher finds the wrapper by pointer, wraps the update without ownership and calls the
 * override. Dispose deletes the native listener and removes its map entry only when this wrapper
 * owns it.
 */
namespace Brimeto.Brasatec.DriverProxy.Gnss.Wrapper {

using System;
using System.Runtime.InteropServices;

public class ITiltValuesListenerProxy : global::System.IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  internal ITiltValuesListenerProxy(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(ITiltValuesListenerProxy obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~ITiltValuesListenerProxy() {
    Dispose();
  }

  public virtual void Dispose() {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          BrimetoBrasatecGnssPINVOKE.delete_ITiltValuesListenerProxy(swigCPtr);
          // This runs after the native delete but before the handle is reset, so the map key is
          // still the registered pointer.
          SwigDirectorDisconnect();
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }

  public override bool Equals(object obj) {
    bool equal = false;
    if (obj is ITiltValuesListenerProxy)
      equal = (((ITiltValuesListenerProxy)obj).swigCPtr.Handle == swigCPtr.Handle);
    return equal;
  }

  public override int GetHashCode() {
    return (int)swigCPtr.Handle.ToInt64();
  }

  /// <summary>
  /// Ownership is true here, so Dispose on a wrapper built this way deletes the native listener.
  /// </summary>
  public ITiltValuesListenerProxy() : this(BrimetoBrasatecGnssPINVOKE.new_ITiltValuesListenerProxy(), true) {
    if (BrimetoBrasatecGnssPINVOKE.SWIGPendingException.Pending) throw BrimetoBrasatecGnssPINVOKE.SWIGPendingException.Retrieve();
    // Connecting last means the native pointer already exists when it becomes the map key.
    SwigDirectorConnect();
  }

  /// <summary>
  /// The base version forwards to the native method; a subclass override is what the dispatcher
  /// calls back.
  /// </summary>
  public virtual void onTiltValuesUpdate(TiltValuesUpdateProxy tiltValuesUpdate) {
    BrimetoBrasatecGnssPINVOKE.ITiltValuesListenerProxy_onTiltValuesUpdate(swigCPtr, TiltValuesUpdateProxy.getCPtr(tiltValuesUpdate));
    if (BrimetoBrasatecGnssPINVOKE.SWIGPendingException.Pending) throw BrimetoBrasatecGnssPINVOKE.SWIGPendingException.Retrieve();
  }

  private void SwigDirectorConnect() {
    // A weak handle keeps the map from holding listeners alive, so an unreferenced subclass
    // instance can still be collected.
    _gcHandle = GCHandle.Alloc(this, GCHandleType.Weak);
    // Only a subclass that itself declares onTiltValuesUpdate(TiltValuesUpdateProxy) is
    // registered. A plain base instance is not, yet the delegate is still handed to native code
    // below.
    if (SwigDerivedClassHasMethod("onTiltValuesUpdate", swigMethodTypes0))
      lock(directorMap) {
        // Add throws on a duplicate key, so ContainsKey guards it and an existing entry is kept.
        if (!directorMap.ContainsKey(swigCPtr.Handle)) directorMap.Add(swigCPtr.Handle, _gcHandle);
      }
    BrimetoBrasatecGnssPINVOKE.ITiltValuesListenerProxy_director_connect(swigCPtr, swigDelegate0);
  }

  private void SwigDirectorDisconnect() {
    lock(directorMap) {
      directorMap.Remove(swigCPtr.Handle);
    }
  }

  private bool SwigDerivedClassHasMethod(string methodName, Type[] methodTypes) {
    System.Reflection.MethodInfo methodInfo = this.GetType().GetMethod(methodName, System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, methodTypes, null);
    // For class L : ITiltValuesListenerProxy that overrides the method, GetMethod returns L's
    // version, whose declaring type is a subclass, so the result is true. On the base type it is
    // false.
    bool hasDerivedMethod = methodInfo != null && methodInfo.DeclaringType.IsSubclassOf(typeof(ITiltValuesListenerProxy));
    return hasDerivedMethod;
  }

  private GCHandle _gcHandle;

  public delegate void SwigDelegateITiltValuesListenerProxy_0(IntPtr intPtr, IntPtr tiltValuesUpdate);

  private static void SwigDirectoronTiltValuesUpdate(IntPtr intPtr, IntPtr tiltValuesUpdate) {
    ITiltValuesListenerProxy target;
    lock (directorMap) {
      // The indexer throws KeyNotFoundException for a pointer that was never registered; only
      // registered subclass instances are found.
      target = (ITiltValuesListenerProxy)directorMap[intPtr].Target;
    }
    // Target becomes null once the weakly held listener is collected, and the update is then
    // dropped.
    if (target == null) return;
    // The update is wrapped without ownership, so the override must not expect to free it; a zero
    // pointer arrives as null.
    target.onTiltValuesUpdate(((tiltValuesUpdate == IntPtr.Zero) ? null : new TiltValuesUpdateProxy(tiltValuesUpdate, false)));
  }

  /// <summary>
  /// A static field keeps this delegate reachable while native code holds it. One delegate serves
  /// every instance, and the map tells them apart by pointer.
  /// </summary>
  private static SwigDelegateITiltValuesListenerProxy_0 swigDelegate0 = new SwigDelegateITiltValuesListenerProxy_0(SwigDirectoronTiltValuesUpdate);

  private static Type[] swigMethodTypes0 = new Type[] { typeof(TiltValuesUpdateProxy) };

  /// <summary>
  /// Shared by all instances; every access locks the dictionary itself.
  /// </summary>
  private static System.Collections.Generic.Dictionary<IntPtr, GCHandle> directorMap = new System.Collections.Generic.Dictionary<IntPtr, GCHandle>();
}

}
