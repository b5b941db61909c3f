/*
 * Lets managed code implement a native mount-point selection callback by subclassing and
 * overriding selectMountPointList. The public constructor creates a native object owned by this
 * wrapper and then connects it. Connecting hands the static delegate to native code. It also
 * stores a weak GCHandle in the static directorMap, keyed by the native pointer, but only when a
 * subclass overrides the method. A native callback then finds the wrapper by pointer and runs its
 * override. Dispose deletes an owned native object and removes its map entry.
 */
namespace Brimeto.Brasatec.DriverProxy.Gnss.Wrapper {

using System;
using System.Runtime.InteropServices;

public class IMountPointRequestCallbackProxy : global::System.IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  internal IMountPointRequestCallbackProxy(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(IMountPointRequestCallbackProxy obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~IMountPointRequestCallbackProxy() {
    Dispose();
  }

  public virtual void Dispose() {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          BrimetoBrasatecGnssPINVOKE.delete_IMountPointRequestCallbackProxy(swigCPtr);
          // This runs while swigCPtr still holds the old pointer, which is the map key. Moving it
          // after the handle reset below would leave a stale entry in directorMap.
          SwigDirectorDisconnect();
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }

  public override bool Equals(object obj) {
    bool equal = false;
    if (obj is IMountPointRequestCallbackProxy)
      equal = (((IMountPointRequestCallbackProxy)obj).swigCPtr.Handle == swigCPtr.Handle);
    return equal;
  }

  public override int GetHashCode() {
    return (int)swigCPtr.Handle.ToInt64();
  }

  /// <summary>
  /// A pending native error is thrown before the connect step, so a failed construction never
  /// reaches directorMap.
  /// </summary>
  public IMountPointRequestCallbackProxy() : this(BrimetoBrasatecGnssPINVOKE.new_IMountPointRequestCallbackProxy(), true) {
    if (BrimetoBrasatecGnssPINVOKE.SWIGPendingException.Pending) throw BrimetoBrasatecGnssPINVOKE.SWIGPendingException.Retrieve();
    SwigDirectorConnect();
  }

  public virtual string selectMountPointList(MountPointListProxy mountPointList) {
    string ret = BrimetoBrasatecGnssPINVOKE.IMountPointRequestCallbackProxy_selectMountPointList(swigCPtr, MountPointListProxy.getCPtr(mountPointList));
    if (BrimetoBrasatecGnssPINVOKE.SWIGPendingException.Pending) throw BrimetoBrasatecGnssPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  private void SwigDirectorConnect() {
    _gcHandle = GCHandle.Alloc(this, GCHandleType.Weak);
    // A wrapper whose runtime type does not override selectMountPointList is not added to the map.
    // The delegate is still connected natively either way.
    if (SwigDerivedClassHasMethod("selectMountPointList", swigMethodTypes0))
      lock(directorMap) {
        if (!directorMap.ContainsKey(swigCPtr.Handle)) directorMap.Add(swigCPtr.Handle, _gcHandle);
      }
    BrimetoBrasatecGnssPINVOKE.IMountPointRequestCallbackProxy_director_connect(swigCPtr, swigDelegate0);
  }

  private void SwigDirectorDisconnect() {
    lock(directorMap) {
      directorMap.Remove(swigCPtr.Handle);
    }
  }

  private bool SwigDerivedClassHasMethod(string methodName, Type[] methodTypes) {
    System.Reflection.MethodInfo methodInfo = this.GetType().GetMethod(methodName, System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, methodTypes, null);
    // Looks up a public or non-public instance method by name and exact parameter types on the
    // runtime type. It counts only if declared in a subclass, so the base definition alone gives
    // false.
    bool hasDerivedMethod = methodInfo != null && methodInfo.DeclaringType.IsSubclassOf(typeof(IMountPointRequestCallbackProxy));
    return hasDerivedMethod;
  }

  private GCHandle _gcHandle;

  public delegate string SwigDelegateIMountPointRequestCallbackProxy_0(IntPtr intPtr, IntPtr mountPointList);

  /// <summary>
  /// The native list is wrapped with ownership false, so this temporary proxy never deletes it. A
  /// zero pointer is passed to the override as null.
  /// </summary>
  private static string SwigDirectorselectMountPointList(IntPtr intPtr, IntPtr mountPointList) {
    lock (directorMap) {
      return ((IMountPointRequestCallbackProxy)(directorMap[intPtr].Target)).selectMountPointList(((mountPointList == IntPtr.Zero) ? null : new MountPointListProxy(mountPointList, false)));
    }
  }

  /// <summary>
  /// Held in a static field so the delegate given to native code stays reachable while native code
  /// may call it.
  /// </summary>
  private static SwigDelegateIMountPointRequestCallbackProxy_0 swigDelegate0 = new SwigDelegateIMountPointRequestCallbackProxy_0(SwigDirectorselectMountPointList);

  private static Type[] swigMethodTypes0 = new Type[] { typeof(MountPointListProxy) };

  private static System.Collections.Generic.Dictionary<IntPtr, GCHandle> directorMap = new System.Collections.Generic.Dictionary<IntPtr, GCHandle>();
}

}
