/*
 * Lets managed code subclass a native listener for RTX fill state changes. The public constructor
 * creates the native object and, if the runtime type overrides onXFillRTXStateChanged, adds a weak
 * handle to itself to a static map keyed by the native pointer. Native code calls back through one
 * static delegate, which looks the pointer up in that map and dispatches to the override. Dispose
 * deletes an owned native object and drops its map entry.
 */
namespace Brimeto.Brasatec.DriverProxy.Gnss.Wrapper {

using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.InteropServices;

public class IXFillRTXStateListenerProxy : global::System.IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;
  private GCHandle _gcHandle;

  internal IXFillRTXStateListenerProxy(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(IXFillRTXStateListenerProxy obj) {
    if (obj != null)
      return obj.swigCPtr;
    else
      return new HandleRef(null, IntPtr.Zero);
  }

  ~IXFillRTXStateListenerProxy() {
    Dispose();
  }

  /// <summary>
  /// Only owning instances come from the public constructor and connect, so only they have a map
  /// entry to remove. SwigDirectorDisconnect keys on swigCPtr.Handle, so it must run before the
  /// handle is zeroed below.
  /// </summary>
  public virtual void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if(swigCMemOwn) {
          swigCMemOwn = false;
          BrimetoBrasatecGnssPINVOKE.delete_IXFillRTXStateListenerProxy(swigCPtr);
          SwigDirectorDisconnect();
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }

  public override bool Equals(object obj) {
    bool equal = false;
    if (obj is IXFillRTXStateListenerProxy) 
    {
        equal = (((IXFillRTXStateListenerProxy)obj).swigCPtr.Handle.ToInt64() == this.swigCPtr.Handle.ToInt64());
    }
    return equal;
  }

  public override int GetHashCode() {
    return (int) this.swigCPtr.Handle.ToInt64();
  }

  /// <summary>
  /// Calls the native implementation, not a managed override, so an override that calls base ends
  /// up here.
  /// </summary>
  public virtual void onXFillRTXStateChanged(XFillRTXStateUpdateProxy xfillStateUpdate) {
    BrimetoBrasatecGnssPINVOKE.IXFillRTXStateListenerProxy_onXFillRTXStateChanged(swigCPtr, XFillRTXStateUpdateProxy.getCPtr(xfillStateUpdate));
    if (BrimetoBrasatecGnssPINVOKE.SWIGPendingException.Pending) throw BrimetoBrasatecGnssPINVOKE.SWIGPendingException.Retrieve();
  }

  public IXFillRTXStateListenerProxy() : this(BrimetoBrasatecGnssPINVOKE.new_IXFillRTXStateListenerProxy(), true) {
    if (BrimetoBrasatecGnssPINVOKE.SWIGPendingException.Pending) throw BrimetoBrasatecGnssPINVOKE.SWIGPendingException.Retrieve();
    SwigDirectorConnect();
  }

  private void SwigDirectorConnect() {
    // With a weak handle the map never keeps a listener alive; once the listener is collected,
    // Target is null and the callback does nothing.
    _gcHandle = GCHandle.Alloc(this, GCHandleType.Weak);

    // A map entry is added only when the runtime type overrides a method with this exact name and
    // parameter list.
    if (SwigDerivedClassHasMethod("onXFillRTXStateChanged", swigMethodTypes0))
      lock (directorMap0) {
        directorMap0.Add(swigCPtr.Handle, _gcHandle);
      }
    // The delegate is registered even when no override was found, so callbacks for such an
    // instance find no map entry and return.
    BrimetoBrasatecGnssPINVOKE.IXFillRTXStateListenerProxy_director_connect(swigCPtr, swigDelegate0);
  }

  private void SwigDirectorDisconnect() {
    lock (directorMap0) {
      directorMap0.Remove(swigCPtr.Handle);
    }
  }

  /// <summary>
  /// Matches parameter types exactly and in order. True only when the declaring type derives from
  /// this class.
  /// </summary>
  private bool SwigDerivedClassHasMethod(string methodName, global::System.Type[] methodTypes) {
    System.Reflection.MethodInfo methodInfo = this.GetType().GetMethods(System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance).Where(method => method.Name == methodName).Select(method => new {Method = method, Parameters = method.GetParameters().Select(par => par.ParameterType).ToArray() }).Where(methodParam => methodParam.Parameters.Length == methodTypes.Length).Where(methodParam => { for (int i=0; i<methodParam.Parameters.Length; i++) if (methodParam.Parameters[i] != methodTypes[i]) return false; return true; }).FirstOrDefault()?.Method;

    // For a plain instance of this class the method is declared here, and a type is not a subclass
    // of itself, so the result is false and no map entry is made.
    return methodInfo != null && methodInfo.DeclaringType.IsSubclassOf(typeof(IXFillRTXStateListenerProxy));
  }

  [ObjCRuntime.MonoPInvokeCallback(typeof(SwigDelegateIXFillRTXStateListenerProxy_0))]
  private static void SwigDirectoronXFillRTXStateChanged(IntPtr intPtr, IntPtr xfillStateUpdate) {
    // The callback runs after the lock is released.
    IXFillRTXStateListenerProxy target = null;
    // TryGetValue leaves target null for a pointer with no entry, such as an instance without an
    // override or one already disposed.
    lock (directorMap0) {
      GCHandle handle;
      if (directorMap0.TryGetValue(intPtr, out handle))
        target = (IXFillRTXStateListenerProxy)handle.Target;
    }
    if (target == null) return;
    // The update is wrapped without ownership, so disposing the wrapper never deletes the native
    // update.
    target.onXFillRTXStateChanged(new XFillRTXStateUpdateProxy(xfillStateUpdate, false));
  }
  /// <summary>
  /// A static field keeps the delegate handed to native code reachable for as long as the type is
  /// loaded.
  /// </summary>
  private static SwigDelegateIXFillRTXStateListenerProxy_0 swigDelegate0 = new SwigDelegateIXFillRTXStateListenerProxy_0(SwigDirectoronXFillRTXStateChanged);
  private static global::System.Type[] swigMethodTypes0 = new global::System.Type[] { typeof(XFillRTXStateUpdateProxy) };
  private static Dictionary<IntPtr, GCHandle> directorMap0 = new Dictionary<IntPtr, GCHandle>();

  public class ObjCRuntime {
    public class MonoPInvokeCallbackAttribute : global::System.Attribute {
      private global::System.Type type;
      public MonoPInvokeCallbackAttribute(global::System.Type t) {type = t;}
    }
    public class MonoNativeFunctionWrapperAttribute : global::System.Attribute {
        public MonoNativeFunctionWrapperAttribute() {}
    }
  }

  [ObjCRuntime.MonoNativeFunctionWrapper]
  public delegate void SwigDelegateIXFillRTXStateListenerProxy_0(IntPtr intPtr, IntPtr xfillStateUpdate);

}

}
