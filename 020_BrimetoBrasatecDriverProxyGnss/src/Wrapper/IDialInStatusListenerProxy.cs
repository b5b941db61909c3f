/*
 * Bridges native dial-in status callbacks in the same way. The public constructor creates and owns
 * a native listener, and a subclass that overrides onDialInStatusChanged is registered by weak
 * handle in a static map, so callbacks reach it through SwigDirectoronDialInStatusChanged. Here
 * the delegate goes to native code whether or not an override exists, and the callback itself
 * ignores pointers that are not in the map.
 */
namespace Brimeto.Brasatec.DriverProxy.Gnss.Wrapper {

using System;
using System.Runtime.InteropServices;

public class IDialInStatusListenerProxy : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;
  private GCHandle _gcHandle;

  internal IDialInStatusListenerProxy(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(IDialInStatusListenerProxy obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~IDialInStatusListenerProxy() {
    Dispose();
  }

  public virtual void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero && swigCMemOwn) {
        swigCMemOwn = false;
        BrimetoBrasatecGnssPINVOKE.delete_IDialInStatusListenerProxy(swigCPtr);
        SwigDirectorDisconnect();
      }
      swigCPtr = new HandleRef(null, IntPtr.Zero);
      GC.SuppressFinalize(this);
    }
  }

  public override bool Equals(object obj) {
    bool equal = false;
    if (obj is IDialInStatusListenerProxy) {
      equal = (((IDialInStatusListenerProxy)obj).swigCPtr.Handle == this.swigCPtr.Handle);
    }
    return equal;
  }

  public override int GetHashCode() {
    return (int)this.swigCPtr.Handle.ToInt64();
  }

  /// <summary>
  /// Forwarding call used when no override exists. DialInStatusUpdateProxy.getCPtr turns a null
  /// argument into a zero handle.
  /// </summary>
  public virtual void onDialInStatusChanged(DialInStatusUpdateProxy dialInStatusUpdate) {
    BrimetoBrasatecGnssPINVOKE.IDialInStatusListenerProxy_onDialInStatusChanged(swigCPtr, DialInStatusUpdateProxy.getCPtr(dialInStatusUpdate));
    if (BrimetoBrasatecGnssPINVOKE.SWIGPendingException.Pending) throw BrimetoBrasatecGnssPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Connecting happens after the pending-exception check, so a failed native creation throws
  /// before anything is added to the static map.
  /// </summary>
  public IDialInStatusListenerProxy() : this(BrimetoBrasatecGnssPINVOKE.new_IDialInStatusListenerProxy(), true) {
    if (BrimetoBrasatecGnssPINVOKE.SWIGPendingException.Pending) throw BrimetoBrasatecGnssPINVOKE.SWIGPendingException.Retrieve();
    SwigDirectorConnect();
  }

  private void SwigDirectorConnect() {
    _gcHandle = GCHandle.Alloc(this, GCHandleType.Weak);
    // Dictionary.Add throws if the same native pointer is already a key, so each native object can
    // be registered only once.
    if  (SwigDerivedClassHasMethod("onDialInStatusChanged", swigMethodTypes0))
      lock(directorMap0) {
        directorMap0.Add(swigCPtr.Handle, _gcHandle);
      }
    // Unlike the registration above, this runs unconditionally, so native code always holds the
    // callback.
    BrimetoBrasatecGnssPINVOKE.IDialInStatusListenerProxy_director_connect(swigCPtr, swigDelegate0);
  }

  private void SwigDirectorDisconnect() {
    lock(directorMap0) {
      // Removing a missing key does nothing, so disposing an instance that never registered is
      // harmless.
      directorMap0.Remove(swigCPtr.Handle);
    }
  }

  /// <summary>
  /// Returns true only when the first method found with that name and exact parameter list is
  /// declared in a subclass. The class's own onDialInStatusChanged fails the IsSubclassOf test.
  /// </summary>
  private bool SwigDerivedClassHasMethod(string methodName, Type[] methodTypes) {
    System.Reflection.MethodInfo methodInfo = null;
    System.Reflection.MethodInfo[] methodInfos = this.GetType().GetMethods(System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance);
    foreach (System.Reflection.MethodInfo mInfo in methodInfos) {
      if (mInfo.Name == methodName) {
        System.Reflection.ParameterInfo [] parameters = mInfo.GetParameters();
        if (parameters != null && parameters.Length == methodTypes.Length) {
        bool parametersMatch = true;
          for (int i = 0; i < parameters.Length; i++) {
            if (parameters[i].ParameterType != methodTypes[i]) {
              parametersMatch = false;
              break;
            }
          }
          if (parametersMatch) {
            methodInfo = mInfo;
            break;
          }
        }
      }
    }
    return methodInfo != null && methodInfo.DeclaringType.IsSubclassOf(typeof(IDialInStatusListenerProxy));
  }
  /// <summary>
  /// Native code calls this with the listener pointer and the update pointer. An unregistered
  /// pointer or a collected listener ends the call with no effect. Otherwise the update is wrapped
  /// without ownership and passed to the override.
  /// </summary>
  [ObjCRuntime.MonoPInvokeCallback (typeof(SwigDelegateIDialInStatusListenerProxy_0))]
  private static void SwigDirectoronDialInStatusChanged(IntPtr intPtr, IntPtr dialInStatusUpdate) {
    IDialInStatusListenerProxy obj;
    lock(directorMap0) {
      // Only the lookup runs under this lock; the override runs after it is released.
      GCHandle handle;
      if (!directorMap0.TryGetValue(intPtr, out handle)) return;
      obj = handle.Target as IDialInStatusListenerProxy;
    }
    if (obj == null) return;
    obj.onDialInStatusChanged(new DialInStatusUpdateProxy(dialInStatusUpdate, false));
  }

  /// <summary>
  /// Kept in a static field so the delegate handed to native code stays reachable while the type is
  /// loaded.
  /// </summary>
  static SwigDelegateIDialInStatusListenerProxy_0 swigDelegate0 = new SwigDelegateIDialInStatusListenerProxy_0(SwigDirectoronDialInStatusChanged);

  static Type[] swigMethodTypes0 = new Type[] { typeof(DialInStatusUpdateProxy) };

  static System.Collections.Generic.Dictionary<IntPtr, GCHandle> directorMap0 = new System.Collections.Generic.Dictionary<IntPtr, GCHandle>();
  public class ObjCRuntime
  {

    public class MonoPInvokeCallbackAttribute : Attribute {
      private Type type;
      public MonoPInvokeCallbackAttribute (Type t) { type = t;}
    }
    public class MonoNativeFunctionWrapperAttribute : Attribute {
    }
  }

  [ObjCRuntime.MonoNativeFunctionWrapper] public
  delegate void SwigDelegateIDialInStatusListenerProxy_0(IntPtr intPtr, IntPtr dialInStatusUpdate);
}
}
