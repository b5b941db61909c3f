/*
 * Lets a managed subclass receive RTK connection status changes from a native listener by
 * overriding onConnectionStateChanged. The public constructor creates an owned native listener and
 * then connects it. Reflection checks for an override; if one exists, the instance's GCHandle is
 * stored in a static map under its native pointer. Then the static callback delegate, or null, is
 * passed to native code. The static callback finds the instance in the map and passes it a status
 * wrapper that does not own its native object. Dispose deletes the native listener, then removes
 * the map entry and frees the handle.
 */
namespace Brimeto.Brasatec.DriverProxy.Gnss.Wrapper {

using System;
using System.Runtime.InteropServices;

public class IRTKConnectionStatusListenerProxy : IDisposable {
  private HandleRef swigCPtr;
  /// <summary>
  /// Tells Dispose whether to delete the native listener. It is protected, so derived code can see
  /// and clear it.
  /// </summary>
  protected bool swigCMemOwn;

  /// <summary>
  /// Wrapping an existing pointer here never connects, so the instance is not added to
  /// directorMap0.
  /// </summary>
  internal IRTKConnectionStatusListenerProxy(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(IRTKConnectionStatusListenerProxy obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~IRTKConnectionStatusListenerProxy() {
    Dispose();
  }

  public virtual void Dispose() {
    lock(this) {
      // A zero handle means the wrapper is already disposed, so a repeated call, such as from the
      // finalizer, only suppresses finalization.
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          BrimetoBrasatecGnssPINVOKE.delete_IRTKConnectionStatusListenerProxy(swigCPtr);
          // This runs while swigCPtr still holds the pointer used as the map key; zeroing it first
          // would leave the entry behind.
          SwigDirectorDisconnect();
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }

  /// <summary>
  /// Equality is by native pointer only. Two disposed wrappers are equal because both hold zero.
  /// </summary>
  public override bool Equals(object obj) {
      bool equals = false;
      if (obj is IRTKConnectionStatusListenerProxy)
		equals = ((IRTKConnectionStatusListenerProxy)obj).swigCPtr.Handle.ToInt64() == this.swigCPtr.Handle.ToInt64();
      return equals; 
  }

  /// <summary>
  /// The 64-bit pointer is truncated to int, so distinct pointers may collide; Equals still
  /// separates them.
  /// </summary>
  public override int GetHashCode() {
     return (int) this.swigCPtr.Handle.ToInt64();
  }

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
    /// The first pointer identifies the native listener and serves as the map key; the second is
    /// the status update.
    /// </summary>
    [ObjCRuntime.MonoNativeFunctionWrapper]
    public delegate void SwigDelegateIRTKConnectionStatusListenerProxy_0(IntPtr intPtr, IntPtr ntripConnectionStatusUpdate);

  public virtual void onConnectionStateChanged(RTKConnectionStatusUpdateProxy ntripConnectionStatusUpdate) {
    BrimetoBrasatecGnssPINVOKE.IRTKConnectionStatusListenerProxy_onConnectionStateChanged(swigCPtr, RTKConnectionStatusUpdateProxy.getCPtr(ntripConnectionStatusUpdate));
    if (BrimetoBrasatecGnssPINVOKE.SWIGPendingException.Pending) throw BrimetoBrasatecGnssPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Ownership is taken in this(...) before the pending-exception check, and connecting comes last.
  /// </summary>
  public IRTKConnectionStatusListenerProxy() : this(BrimetoBrasatecGnssPINVOKE.new_IRTKConnectionStatusListenerProxy(), true) {
    if (BrimetoBrasatecGnssPINVOKE.SWIGPendingException.Pending) throw BrimetoBrasatecGnssPINVOKE.SWIGPendingException.Retrieve();
    SwigDirectorConnect();
  }

  private GCHandle _gcHandle;

  private void SwigDirectorConnect() {
    _gcHandle = GCHandle.Alloc(this, GCHandleType.Normal);

    // Example: a subclass that does not override onConnectionStateChanged gets false here. It is
    // not added to the map, and null is passed instead of swigDelegate0.
    bool hasDerivedMethod = SwigDerivedClassHasMethod("onConnectionStateChanged", swigMethodTypes0);
    if (hasDerivedMethod) {
      lock (directorMap0) {
      directorMap0.Add(swigCPtr.Handle, _gcHandle);
      }
    }
    BrimetoBrasatecGnssPINVOKE.IRTKConnectionStatusListenerProxy_director_connect(swigCPtr, hasDerivedMethod ? swigDelegate0 : null);
  }

  private void SwigDirectorDisconnect() {
    lock (directorMap0) {
      directorMap0.Remove(swigCPtr.Handle);
    }
    // The IsAllocated check keeps Free from running on a handle that was never allocated, such as
    // for an instance built through the internal constructor.
    if (_gcHandle.IsAllocated)
      _gcHandle.Free();
  }

  /// <summary>
  /// Returns true when the runtime type has an instance method with this name and exactly these
  /// parameter types, declared on a subclass of this class.
  /// </summary>
  private bool SwigDerivedClassHasMethod(string methodName, Type[] methodTypes) {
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
    // An override is reported with the subclass as its declaring type. Without one, the method
    // found is declared here and the result is false.
    return methodInfo != null && methodInfo.DeclaringType.IsSubclassOf(typeof(IRTKConnectionStatusListenerProxy));
  }


    [ObjCRuntime.MonoPInvokeCallbackAttribute (typeof(SwigDelegateIRTKConnectionStatusListenerProxy_0))]
    private static void SwigDirectoronConnectionStateChanged(IntPtr intPtr, IntPtr ntripConnectionStatusUpdate) {
            // The override runs after the lock is released. The update wrapper does not own its
            // native object.
            IRTKConnectionStatusListenerProxy target;
            lock (directorMap0) {
                // The lookup is by the native listener pointer, taken under the lock that guards
                // the shared map.
                target = (IRTKConnectionStatusListenerProxy)directorMap0[intPtr].Target;
            }
            target.onConnectionStateChanged(new RTKConnectionStatusUpdateProxy(ntripConnectionStatusUpdate, false));
    }

  /// <summary>
  /// The static field keeps the delegate alive while native code may call it, and one delegate
  /// serves every instance.
  /// </summary>
  private static SwigDelegateIRTKConnectionStatusListenerProxy_0 swigDelegate0 = new SwigDelegateIRTKConnectionStatusListenerProxy_0(SwigDirectoronConnectionStateChanged);
  private static Type[] swigMethodTypes0 = new Type[] { typeof(RTKConnectionStatusUpdateProxy) };
  /// <summary>
  /// Shared by all instances and threads, so each access locks it.
  /// </summary>
  private static global::System.Collections.Generic.Dictionary<IntPtr, GCHandle> directorMap0 = new global::System.Collections.Generic.Dictionary<IntPtr, GCHandle>();
}

}
