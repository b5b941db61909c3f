/*
 * Wraps a native connection-state listener so managed code can call it and, by subclassing,
 * receive its callbacks. The default constructor creates an owned native object and then calls
 * SwigDirectorConnect. That method registers the instance in the static directorMap0 under its
 * native pointer, but only if a subclass declares onConnectionStateChanged. Native code then calls
 * the static SwigDirectoronConnectionStateChanged with that pointer, which finds the weak handle
 * and dispatches to the managed override. After each native call, an exception recorded by the
 * native side is rethrown.
 */
using System;
using System.Runtime.InteropServices;

namespace Brimeto.Brasatec.DriverProxy.Common.Wrapper {

public class IConnectionStateChangedListenerProxy : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  /// <summary>
  /// Wraps an existing native pointer without connecting callbacks; with cMemoryOwn false, Dispose
  /// only clears the handle and never deletes the native object.
  /// </summary>
  public IConnectionStateChangedListenerProxy(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(IConnectionStateChangedListenerProxy obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~IConnectionStateChangedListenerProxy() {
    Dispose();
  }

  public virtual void Dispose() {
    // A second call finds the handle already zero and deletes nothing.
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          BrimetoBrasatecCommonPINVOKE.delete_IConnectionStateChangedListenerProxy(swigCPtr);
          // This must run before the handle is reset on the next step, because the map entry is
          // keyed by the current native pointer; after the reset, Remove would look up zero
          // instead.
          SwigDirectorDisconnect();
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }

  /// <summary>
  /// Identity is the native pointer: two wrappers over the same pointer are equal, and disposed
  /// wrappers, whose handles are zero, equal each other.
  /// </summary>
  public override bool Equals(object obj) {
    bool equal = false;
    if (obj is IConnectionStateChangedListenerProxy)
      equal = (((IConnectionStateChangedListenerProxy)obj).swigCPtr.Handle == swigCPtr.Handle);
    return equal;
  }

  public override int GetHashCode() {
    // The cast keeps the low 32 bits of the pointer; for example, a handle of 0x100000010 hashes
    // to 16.
    return (int)swigCPtr.Handle.ToInt64();
  }

  public virtual void onConnectionStateChanged(Brimeto.Brasatec.DriverProxy.Common.Wrapper.ConnectionStateProxy state) {
    BrimetoBrasatecCommonPINVOKE.IConnectionStateChangedListenerProxy_onConnectionStateChanged(swigCPtr, (int)state);
    if (BrimetoBrasatecCommonPINVOKE.SWIGPendingException.Pending) throw BrimetoBrasatecCommonPINVOKE.SWIGPendingException.Retrieve();
  }

  public IConnectionStateChangedListenerProxy() : this(BrimetoBrasatecCommonPINVOKE.new_IConnectionStateChangedListenerProxy(), true) {
    if (BrimetoBrasatecCommonPINVOKE.SWIGPendingException.Pending) throw BrimetoBrasatecCommonPINVOKE.SWIGPendingException.Retrieve();
    SwigDirectorConnect();
  }

  private void SwigDirectorConnect() {
    // The handle is weak so the static map does not keep the listener alive; once the listener is
    // collected, its Target reads null.
    _gcHandle = GCHandle.Alloc(this, GCHandleType.Weak);
    // The map entry is added when the reflection check passes; only then does the native hookup
    // below get the callback.
    bool hasDerivedMethod = SwigDerivedClassHasMethod("onConnectionStateChanged", swigMethodTypes0);
    if (hasDerivedMethod)
      lock(directorMap0) {
        directorMap0.Add(swigCPtr.Handle, _gcHandle);
      }
    BrimetoBrasatecCommonPINVOKE.IConnectionStateChangedListenerProxy_director_connect(swigCPtr, hasDerivedMethod ? swigDelegate0 : null);
  }

  private void SwigDirectorDisconnect() {
    lock(directorMap0) {
      directorMap0.Remove(swigCPtr.Handle);
    }
  }

  private bool SwigDerivedClassHasMethod(string methodName, Type[] methodTypes) {
    // The search includes inherited public methods, so an instance that does not override finds
    // the base method, and the declaring-type test below rejects it. For example, a subclass
    // overriding onConnectionStateChanged(ConnectionStateProxy) yields that subclass as the
    // declaring type, so the result is true.
    System.Reflection.MethodInfo[] methodInfos = this.GetType().GetMethods(System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance);
    System.Reflection.MethodInfo methodInfo = null;
    foreach (System.Reflection.MethodInfo candidate in methodInfos) {
      if (candidate.Name != methodName) continue;
      System.Reflection.ParameterInfo[] parameters = candidate.GetParameters();
      if (parameters == null || parameters.Length != methodTypes.Length) continue;
      bool matches = true;
      for (int i = 0; i < parameters.Length; i++) {
        if (parameters[i].ParameterType != methodTypes[i]) {
          matches = false;
          break;
        }
      }
      if (matches) {
        methodInfo = candidate;
        break;
      }
    }
    // True when the runtime type has a method with this name and exactly these parameter types,
    // declared on a subclass.
    bool hasDerivedMethod = methodInfo != null && methodInfo.DeclaringType.IsSubclassOf(typeof(IConnectionStateChangedListenerProxy));
    return hasDerivedMethod;
  }

  private GCHandle _gcHandle;

  public class ObjCRuntime {
    public class MonoPInvokeCallbackAttribute : Attribute {
      private Type type;
      public MonoPInvokeCallbackAttribute(Type t) { type = t; }
    }

    public class MonoNativeFunctionWrapperAttribute : Attribute {
      public MonoNativeFunctionWrapperAttribute() {}
    }
  }

  [ObjCRuntime.MonoNativeFunctionWrapper]
  public delegate void SwigDelegateIConnectionStateChangedListenerProxy_0(IntPtr intPtr, int state);

  [ObjCRuntime.MonoPInvokeCallback(typeof(SwigDelegateIConnectionStateChangedListenerProxy_0))]
  private static void SwigDirectoronConnectionStateChanged(IntPtr intPtr, int state) {
    // The lookup runs under the same lock as Add and Remove, so a concurrent Dispose cannot change
    // the map mid-lookup. The listener is called after the lock is released.
    IConnectionStateChangedListenerProxy target;
    lock (directorMap0) {
      target = (IConnectionStateChangedListenerProxy)directorMap0[intPtr].Target;
    }
    if (target == null) return;
    target.onConnectionStateChanged((Brimeto.Brasatec.DriverProxy.Common.Wrapper.ConnectionStateProxy)state);
  }

  /// <summary>
  /// Held in a static field, so the delegate handed to native code stays reachable for the life of
  /// the process.
  /// </summary>
  private static SwigDelegateIConnectionStateChangedListenerProxy_0 swigDelegate0 = new SwigDelegateIConnectionStateChangedListenerProxy_0(SwigDirectoronConnectionStateChanged);

  private static Type[] swigMethodTypes0 = new Type[] { typeof(ConnectionStateProxy) };

  /// <summary>
  /// Shared by all instances, it maps a native pointer to the weak handle of its managed listener
  /// and is guarded by locking the dictionary itself.
  /// </summary>
  private static System.Collections.Generic.Dictionary<IntPtr, GCHandle> directorMap0 = new System.Collections.Generic.Dictionary<IntPtr, GCHandle>();
}

}
