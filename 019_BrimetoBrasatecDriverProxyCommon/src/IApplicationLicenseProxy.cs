/*
 * Wraps a native license object whose isSensorDriverAllowed check can be answered by a managed
 * subclass. The public constructor creates and owns a native object, then connects a static
 * callback. That callback finds the managed override through the static directorMap, which is
 * keyed by native address and holds weak handles. Dispose deletes the native object and then
 * removes the map entry.
 */
namespace Brimeto.Brasatec.DriverProxy.Common.Wrapper {

using System;
using System.Runtime.InteropServices;

public class IApplicationLicenseProxy : global::System.IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  internal IApplicationLicenseProxy(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(IApplicationLicenseProxy obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~IApplicationLicenseProxy() {
    Dispose();
  }

  public virtual void Dispose() {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          BrimetoBrasatecCommonPINVOKE.delete_IApplicationLicenseProxy(swigCPtr);
          // The entry is removed after the native delete, using the address still held in
          // swigCPtr; that field is zeroed only afterwards.
          SwigDirectorDisconnect();
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }

  public override bool Equals(object obj) {
    bool equal = false;
    if (obj is IApplicationLicenseProxy)
      equal = (((IApplicationLicenseProxy)obj).swigCPtr.Handle == swigCPtr.Handle);
    return equal;
  }

  public override int GetHashCode() {
    return (int)swigCPtr.Handle.ToInt64();
  }

  public IApplicationLicenseProxy() : this(BrimetoBrasatecCommonPINVOKE.new_IApplicationLicenseProxy(), true) {
    if (BrimetoBrasatecCommonPINVOKE.SWIGPendingException.Pending) throw BrimetoBrasatecCommonPINVOKE.SWIGPendingException.Retrieve();
    // Connecting comes after the pending-exception check, so a failed native construction throws
    // before any map entry or callback is registered.
    SwigDirectorConnect();
  }

  public virtual bool isSensorDriverAllowed(string sensorModel) {
    bool ret = BrimetoBrasatecCommonPINVOKE.IApplicationLicenseProxy_isSensorDriverAllowed(swigCPtr, sensorModel);
    if (BrimetoBrasatecCommonPINVOKE.SWIGPendingException.Pending) throw BrimetoBrasatecCommonPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  private void SwigDirectorConnect() {
    // The handle is weak, so the map entry does not keep this object alive.
    _gcHandle = GCHandle.Alloc(this, GCHandleType.Weak);
    // Only a subclass override gets a map entry. A plain IApplicationLicenseProxy is not
    // registered, and an address that is already present is not added again.
    if (SwigDerivedClassHasMethod("isSensorDriverAllowed", swigMethodTypes0))
      lock(directorMap) {
        if (!directorMap.ContainsKey(swigCPtr.Handle)) directorMap.Add(swigCPtr.Handle, _gcHandle);
      }
    BrimetoBrasatecCommonPINVOKE.IApplicationLicenseProxy_director_connect(swigCPtr, swigDelegate0);
  }

  private void SwigDirectorDisconnect() {
    lock(directorMap) {
      directorMap.Remove(swigCPtr.Handle);
    }
  }

  private bool SwigDerivedClassHasMethod(string methodName, Type[] methodTypes) {
    System.Reflection.MethodInfo methodInfo = this.GetType().GetMethod(methodName, System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, methodTypes, null);
    // For example, in a subclass that overrides isSensorDriverAllowed(string), GetMethod returns
    // the override and its DeclaringType is the subclass, giving true. On the base class itself,
    // IsSubclassOf returns false.
    bool hasDerivedMethod = methodInfo != null && methodInfo.DeclaringType.IsSubclassOf(typeof(IApplicationLicenseProxy));
    return hasDerivedMethod;
  }

  private GCHandle _gcHandle;

  public delegate bool SwigDelegateIApplicationLicenseProxy_0(IntPtr intPtr, string sensorModel);

  private static bool SwigDirectorisSensorDriverAllowed(IntPtr intPtr, string sensorModel) {
    lock (directorMap) {
      return ((IApplicationLicenseProxy)(directorMap[intPtr].Target)).isSensorDriverAllowed(sensorModel);
    }
  }

  /// <summary>
  /// Because it is held in a static field, the delegate handed to native code stays reachable for
  /// the lifetime of the type.
  /// </summary>
  private static SwigDelegateIApplicationLicenseProxy_0 swigDelegate0 = new SwigDelegateIApplicationLicenseProxy_0(SwigDirectorisSensorDriverAllowed);

  private static Type[] swigMethodTypes0 = new Type[] { typeof(string) };

  private static System.Collections.Generic.Dictionary<IntPtr, GCHandle> directorMap = new System.Collections.Generic.Dictionary<IntPtr, GCHandle>();
}

}
