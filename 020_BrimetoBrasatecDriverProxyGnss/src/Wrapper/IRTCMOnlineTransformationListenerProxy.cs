/*
 * Lets a managed subclass act as a native listener for RTCM online transformation updates and
 * receive its callbacks. The public constructor creates and owns a native listener, then connects
 * director callbacks. Reflection decides which of the two handlers the subclass overrides, and for
 * each one the instance is registered in a static map keyed by its native pointer. The matching
 * static delegate is then handed to native code. When a callback fires, the static method finds
 * the instance in that map and calls its override. Dispose deletes the native listener, then
 * unregisters the instance and frees its GCHandle.
 */
namespace Brimeto.Brasatec.DriverProxy.Gnss.Wrapper {

using System;
using System.Runtime.InteropServices;

public class IRTCMOnlineTransformationListenerProxy : IDisposable {
  private HandleRef swigCPtr;
  /// <summary>
  /// Tells Dispose whether to delete the native listener. It is protected, so a derived Dispose can
  /// read and clear the same flag.
  /// </summary>
  protected bool swigCMemOwn;

  /// <summary>
  /// This path does not call SwigDirectorConnect, so an instance wrapped here is never entered in
  /// the director maps.
  /// </summary>
  internal IRTCMOnlineTransformationListenerProxy(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(IRTCMOnlineTransformationListenerProxy obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~IRTCMOnlineTransformationListenerProxy() {
    Dispose();
  }

  public virtual void Dispose() {
    lock(this) {
      // A zero handle means this wrapper is already disposed, for example when the finalizer runs
      // after an explicit Dispose. That later call only suppresses finalization.
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          BrimetoBrasatecGnssPINVOKE.delete_IRTCMOnlineTransformationListenerProxy(swigCPtr);
          // This must run before the handle is zeroed below, because it removes the map entries
          // keyed by that handle.
          SwigDirectorDisconnect();
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }

  /// <summary>
  /// Equality depends only on the native pointer. Two wrappers of one native listener are equal,
  /// and two disposed wrappers are equal because both hold zero.
  /// </summary>
  public override bool Equals(object obj) {
      bool equals = false;
      if (obj is IRTCMOnlineTransformationListenerProxy)
		equals = ((IRTCMOnlineTransformationListenerProxy)obj).swigCPtr.Handle.ToInt64() == this.swigCPtr.Handle.ToInt64();
      return equals; 
  }

  /// <summary>
  /// The pointer is truncated to 32 bits, so on 64-bit distinct pointers can share a hash. Equals
  /// still tells them apart.
  /// </summary>
  public override int GetHashCode() {
     return (int) this.swigCPtr.Handle.ToInt64();
  }

  /// <summary>
  /// Marker attributes applied to the delegate types and static callbacks below. Here they only
  /// store the delegate type they are given.
  /// </summary>
  public class ObjCRuntime {
    public class MonoPInvokeCallbackAttribute : Attribute {
      private Type type;
      public MonoPInvokeCallbackAttribute(Type t) {
        type = t;
      }
    }

    public class MonoNativeFunctionWrapperAttribute : Attribute {
    }
  }

    /// <summary>
    /// Native callback shapes: the first pointer is the native listener, which serves as the
    /// director map key, and the second is the update object.
    /// </summary>
    [ObjCRuntime.MonoNativeFunctionWrapper]
    public delegate void SwigDelegateIRTCMOnlineTransformationListenerProxy_0(IntPtr intPtr, IntPtr parameters);
    [ObjCRuntime.MonoNativeFunctionWrapperAttribute]
    public delegate void SwigDelegateIRTCMOnlineTransformationListenerProxy_1(IntPtr intPtr, IntPtr residuals);

  public virtual void onDatumRtcmParametersUpdate(DatumRtcmParametersUpdateProxy parameters) {
    BrimetoBrasatecGnssPINVOKE.IRTCMOnlineTransformationListenerProxy_onDatumRtcmParametersUpdate(swigCPtr, DatumRtcmParametersUpdateProxy.getCPtr(parameters));
    if (BrimetoBrasatecGnssPINVOKE.SWIGPendingException.Pending) throw BrimetoBrasatecGnssPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual void onDatumRtcmGridResidualsUpdate(DatumRtcmGridResidualsUpdateProxy residuals) {
    BrimetoBrasatecGnssPINVOKE.IRTCMOnlineTransformationListenerProxy_onDatumRtcmGridResidualsUpdate(swigCPtr, DatumRtcmGridResidualsUpdateProxy.getCPtr(residuals));
    if (BrimetoBrasatecGnssPINVOKE.SWIGPendingException.Pending) throw BrimetoBrasatecGnssPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The native listener is created and owned in the this(...) call, before the pending-exception
  /// check. Connecting comes last, once the pointer is in place.
  /// </summary>
  public IRTCMOnlineTransformationListenerProxy() : this(BrimetoBrasatecGnssPINVOKE.new_IRTCMOnlineTransformationListenerProxy(), true) {
    if (BrimetoBrasatecGnssPINVOKE.SWIGPendingException.Pending) throw BrimetoBrasatecGnssPINVOKE.SWIGPendingException.Retrieve();
    SwigDirectorConnect();
  }

  /// <summary>
  /// A Normal handle keeps this instance reachable while the static maps refer to it.
  /// SwigDirectorDisconnect frees it.
  /// </summary>
  private GCHandle _gcHandle;

  private void SwigDirectorConnect() {
    _gcHandle = GCHandle.Alloc(this, GCHandleType.Normal);

    // Example: a subclass that overrides only onDatumRtcmGridResidualsUpdate gets false here and
    // true at the next check. It is entered only in directorMap1, and null is passed for the first
    // delegate.
    bool hasDerivedMethod0 = SwigDerivedClassHasMethod("onDatumRtcmParametersUpdate", swigMethodTypes0);
    if (hasDerivedMethod0)
      lock(directorMap0) {
        directorMap0.Add(swigCPtr.Handle, _gcHandle);
      }
    bool hasDerivedMethod1 = SwigDerivedClassHasMethod("onDatumRtcmGridResidualsUpdate", swigMethodTypes1);
    if (hasDerivedMethod1)
      lock(directorMap1) {
        directorMap1.Add(swigCPtr.Handle, _gcHandle);
      }
    // Each static delegate is handed to native code only when the check above registered its
    // method.
    BrimetoBrasatecGnssPINVOKE.IRTCMOnlineTransformationListenerProxy_director_connect(swigCPtr, hasDerivedMethod0 ? swigDelegate0 : null, hasDerivedMethod1 ? swigDelegate1 : null);
  }

  private void SwigDirectorDisconnect() {
    // Removing a key that was never added does nothing, so both maps are cleared whichever
    // handlers were registered.
    lock(directorMap0) {
      directorMap0.Remove(swigCPtr.Handle);
    }
    lock(directorMap1) {
      directorMap1.Remove(swigCPtr.Handle);
    }
    if (_gcHandle.IsAllocated) {
      _gcHandle.Free();
    }
  }

  /// <summary>
  /// Returns true when the runtime type exposes an instance method with this name and exactly these
  /// parameter types. That method must be declared on a subclass of this class.
  /// </summary>
  private bool SwigDerivedClassHasMethod(string methodName, Type[] methodTypes) {
    // On the runtime type, GetMethods reports an override as declared by the subclass, which is
    // what the DeclaringType test below relies on.
    System.Reflection.MethodInfo[] methods = this.GetType().GetMethods(System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance);
    System.Reflection.MethodInfo methodInfo = null;
    foreach (System.Reflection.MethodInfo method in methods) {
      if (method.Name != methodName)
        continue;
      System.Reflection.ParameterInfo[] methodParameters = method.GetParameters();
      if (methodParameters == null || methodParameters.Length != methodTypes.Length)
        continue;

      bool matches = true;
      for (int i = 0; i < methodParameters.Length; i++)
        if (methodParameters[i].ParameterType != methodTypes[i]) {
          matches = false;
          break;
        }
      if (matches) {
        methodInfo = method;
        break;
      }
    }
    // With no override, the method found is declared on this class itself. IsSubclassOf of a type
    // with itself is false, so nothing is registered.
    return methodInfo != null && methodInfo.DeclaringType.IsSubclassOf(typeof(IRTCMOnlineTransformationListenerProxy));
  }


    [ObjCRuntime.MonoPInvokeCallbackAttribute (typeof(SwigDelegateIRTCMOnlineTransformationListenerProxy_0))]
    private static void SwigDirectoronDatumRtcmParametersUpdate(IntPtr intPtr, IntPtr parameters) {
            // The override runs after the map lock is released. The argument wrapper is built
            // without ownership, so disposing it never deletes the native update.
            IRTCMOnlineTransformationListenerProxy target;
            lock (directorMap0) {
                // The key is the native listener pointer passed as intPtr. Only instances whose
                // subclass overrides this handler are in this map.
                target = (IRTCMOnlineTransformationListenerProxy)directorMap0[intPtr].Target;
            }
            target.onDatumRtcmParametersUpdate(new DatumRtcmParametersUpdateProxy(parameters, false));
    }

    [ObjCRuntime.MonoPInvokeCallbackAttribute (typeof(SwigDelegateIRTCMOnlineTransformationListenerProxy_1))]
    private static void SwigDirectoronDatumRtcmGridResidualsUpdate(IntPtr intPtr, IntPtr residuals) {
            IRTCMOnlineTransformationListenerProxy target;
            lock (directorMap1) {
                target = (IRTCMOnlineTransformationListenerProxy)directorMap1[intPtr].Target;
            }
            target.onDatumRtcmGridResidualsUpdate(new DatumRtcmGridResidualsUpdateProxy(residuals, false));
    }

  /// <summary>
  /// Static fields keep these delegates alive for as long as native code may call them, and one
  /// delegate serves every instance.
  /// </summary>
  private static SwigDelegateIRTCMOnlineTransformationListenerProxy_0 swigDelegate0 = new SwigDelegateIRTCMOnlineTransformationListenerProxy_0(SwigDirectoronDatumRtcmParametersUpdate);
  private static Type[] swigMethodTypes0 = new Type[] { typeof(DatumRtcmParametersUpdateProxy) };
  /// <summary>
  /// Shared by all instances and threads, so each read and write takes this map's lock.
  /// </summary>
  private static global::System.Collections.Generic.Dictionary<IntPtr, GCHandle> directorMap0 = new global::System.Collections.Generic.Dictionary<IntPtr, GCHandle>();
  private static SwigDelegateIRTCMOnlineTransformationListenerProxy_1 swigDelegate1 = new SwigDelegateIRTCMOnlineTransformationListenerProxy_1(SwigDirectoronDatumRtcmGridResidualsUpdate);
  private static Type[] swigMethodTypes1 = new Type[] { typeof(DatumRtcmGridResidualsUpdateProxy) };
  private static global::System.Collections.Generic.Dictionary<IntPtr, GCHandle> directorMap1 = new global::System.Collections.Generic.Dictionary<IntPtr, GCHandle>();
}

}
