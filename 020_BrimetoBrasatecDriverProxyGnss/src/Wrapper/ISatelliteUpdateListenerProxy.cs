/*
 * Lets managed code receive native satellite updates by subclassing and overriding
 * onSatelliteUpdate. The public constructor creates an owned native listener and then connects it:
 * the static delegate is registered natively, and a weak GCHandle to the wrapper is stored in the
 * static directorMap under its native pointer when a subclass overrides the method. Native
 * notifications enter through SwigDirectoronSatelliteUpdate, which looks up the wrapper by pointer
 * and forwards the update. Dispose deletes the owned native listener and removes the map entry.
 */
namespace Brimeto.Brasatec.DriverProxy.Gnss.Wrapper {

using System;
using System.Runtime.InteropServices;

public class ISatelliteUpdateListenerProxy : global::System.IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  internal ISatelliteUpdateListenerProxy(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(ISatelliteUpdateListenerProxy obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~ISatelliteUpdateListenerProxy() {
    Dispose();
  }

  public virtual void Dispose() {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          BrimetoBrasatecGnssPINVOKE.delete_ISatelliteUpdateListenerProxy(swigCPtr);
          // The map key is the native pointer, so removal has to happen before swigCPtr is reset
          // below.
          SwigDirectorDisconnect();
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }

  public override bool Equals(object obj) {
    bool equal = false;
    if (obj is ISatelliteUpdateListenerProxy)
      equal = (((ISatelliteUpdateListenerProxy)obj).swigCPtr.Handle == swigCPtr.Handle);
    return equal;
  }

  public override int GetHashCode() {
    return (int)swigCPtr.Handle.ToInt64();
  }

  public ISatelliteUpdateListenerProxy() : this(BrimetoBrasatecGnssPINVOKE.new_ISatelliteUpdateListenerProxy(), true) {
    if (BrimetoBrasatecGnssPINVOKE.SWIGPendingException.Pending) throw BrimetoBrasatecGnssPINVOKE.SWIGPendingException.Retrieve();
    // A pending native error from creation is thrown before connecting, so a failed construction
    // never registers in directorMap.
    SwigDirectorConnect();
  }

  public virtual void onSatelliteUpdate(SatelliteUpdateProxy satelliteUpdate) {
    BrimetoBrasatecGnssPINVOKE.ISatelliteUpdateListenerProxy_onSatelliteUpdate(swigCPtr, SatelliteUpdateProxy.getCPtr(satelliteUpdate));
    if (BrimetoBrasatecGnssPINVOKE.SWIGPendingException.Pending) throw BrimetoBrasatecGnssPINVOKE.SWIGPendingException.Retrieve();
  }

  private void SwigDirectorConnect() {
    _gcHandle = GCHandle.Alloc(this, GCHandleType.Weak);
    // A plain instance without an override is not placed in the map, although the delegate is
    // still connected natively.
    if (SwigDerivedClassHasMethod("onSatelliteUpdate", swigMethodTypes0))
      lock(directorMap) {
        if (!directorMap.ContainsKey(swigCPtr.Handle)) directorMap.Add(swigCPtr.Handle, _gcHandle);
      }
    BrimetoBrasatecGnssPINVOKE.ISatelliteUpdateListenerProxy_director_connect(swigCPtr, swigDelegate0);
  }

  private void SwigDirectorDisconnect() {
    lock(directorMap) {
      directorMap.Remove(swigCPtr.Handle);
    }
  }

  private bool SwigDerivedClassHasMethod(string methodName, Type[] methodTypes) {
    System.Reflection.MethodInfo methodInfo = this.GetType().GetMethod(methodName, System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, methodTypes, null);
    // The method must be found with exactly a SatelliteUpdateProxy parameter and be declared in a
    // subclass. An overload with other parameters does not count.
    bool hasDerivedMethod = methodInfo != null && methodInfo.DeclaringType.IsSubclassOf(typeof(ISatelliteUpdateListenerProxy));
    return hasDerivedMethod;
  }

  private GCHandle _gcHandle;

  public delegate void SwigDelegateISatelliteUpdateListenerProxy_0(IntPtr intPtr, IntPtr satelliteUpdate);

  /// <summary>
  /// The map lookup is done under the lock. The call itself runs after the lock is released, so a
  /// long handler does not block other registrations.
  /// </summary>
  private static void SwigDirectoronSatelliteUpdate(IntPtr intPtr, IntPtr satelliteUpdate) {
    ISatelliteUpdateListenerProxy target;
    lock (directorMap) {
      target = (ISatelliteUpdateListenerProxy)directorMap[intPtr].Target;
    }
    // The handle is weak, so a wrapper that has already been collected leaves Target null. In that
    // case the update is dropped.
    if (target == null) return;
    // The update is wrapped with ownership false, so this temporary proxy never deletes the native
    // update. A zero pointer reaches the handler as null.
    target.onSatelliteUpdate(((satelliteUpdate == IntPtr.Zero) ? null : new SatelliteUpdateProxy(satelliteUpdate, false)));
  }

  /// <summary>
  /// Kept in a static field so the delegate given to native code stays reachable as long as native
  /// code may call it.
  /// </summary>
  private static SwigDelegateISatelliteUpdateListenerProxy_0 swigDelegate0 = new SwigDelegateISatelliteUpdateListenerProxy_0(SwigDirectoronSatelliteUpdate);

  private static Type[] swigMethodTypes0 = new Type[] { typeof(SatelliteUpdateProxy) };

  private static System.Collections.Generic.Dictionary<IntPtr, GCHandle> directorMap = new System.Collections.Generic.Dictionary<IntPtr, GCHandle>();
}

}
