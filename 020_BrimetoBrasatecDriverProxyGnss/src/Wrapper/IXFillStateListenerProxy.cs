/*
 * Lets managed code subclass a native listener for XFill state changes. The public constructor
 * creates the native object. Only when the runtime type overrides onXFillStateChanged does it add
 * a weak handle to a static map keyed by the native pointer and give native code the static
 * callback delegate; otherwise it passes null in the delegate's place. The callback finds the
 * listener in that map and calls its override. Dispose deletes an owned native object and removes
 * its map entry.
 */
namespace Brimeto.Brasatec.DriverProxy.Gnss.Wrapper {

using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.InteropServices;

public class IXFillStateListenerProxy : global::System.IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;
  private GCHandle _gcHandle;

  internal IXFillStateListenerProxy(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(IXFillStateListenerProxy obj) {
    if (obj != null)
      return obj.swigCPtr;
    else
      return new HandleRef(null, IntPtr.Zero);
  }

  ~IXFillStateListenerProxy() {
    Dispose();
  }

  /// <summary>
  /// SwigDirectorDisconnect reads swigCPtr.Handle, so it has to run before the handle is reset to
  /// zero below.
  /// </summary>
  public virtual void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if(swigCMemOwn) {
          swigCMemOwn = false;
          BrimetoBrasatecGnssPINVOKE.delete_IXFillStateListenerProxy(swigCPtr);
          SwigDirectorDisconnect();
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }

  public override bool Equals(object obj) {
    bool equal = false;
    if (obj is IXFillStateListenerProxy) 
    {
        equal = (((IXFillStateListenerProxy)obj).swigCPtr.Handle.ToInt64() == this.swigCPtr.Handle.ToInt64());
    }
    return equal;
  }

  public override int GetHashCode() {
    return (int) this.swigCPtr.Handle.ToInt64();
  }

  /// <summary>
  /// Forwards to the native implementation; a managed override takes its place for callbacks coming
  /// from native code.
  /// </summary>
  public virtual void onXFillStateChanged(XFillStateUpdateProxy xfillStateUpdate) {
    BrimetoBrasatecGnssPINVOKE.IXFillStateListenerProxy_onXFillStateChanged(swigCPtr, XFillStateUpdateProxy.getCPtr(xfillStateUpdate));
    if (BrimetoBrasatecGnssPINVOKE.SWIGPendingException.Pending) throw BrimetoBrasatecGnssPINVOKE.SWIGPendingException.Retrieve();
  }

  public IXFillStateListenerProxy() : this(BrimetoBrasatecGnssPINVOKE.new_IXFillStateListenerProxy(), true) {
    if (BrimetoBrasatecGnssPINVOKE.SWIGPendingException.Pending) throw BrimetoBrasatecGnssPINVOKE.SWIGPendingException.Retrieve();
    SwigDirectorConnect();
  }

  private void SwigDirectorConnect() {
    _gcHandle = GCHandle.Alloc(this, GCHandleType.Weak);

    // The check runs once, so the map entry and the delegate handed to native code are decided
    // together.
    bool hasDerivedMethod = SwigDerivedClassHasMethod("onXFillStateChanged", swigMethodTypes0);
    if (hasDerivedMethod)
      lock (directorMap0) {
        directorMap0.Add(swigCPtr.Handle, _gcHandle);
      }
    // Native code gets the callback delegate only for instances that were added to the map.
    BrimetoBrasatecGnssPINVOKE.IXFillStateListenerProxy_director_connect(swigCPtr, hasDerivedMethod ? swigDelegate0 : null);
  }

  private void SwigDirectorDisconnect() {
    lock (directorMap0) {
      directorMap0.Remove(swigCPtr.Handle);
    }
  }

  private bool SwigDerivedClassHasMethod(string methodName, global::System.Type[] methodTypes) {
    System.Reflection.MethodInfo methodInfo = this.GetType().GetMethods(System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance).Where(method => method.Name == methodName).Select(method => new {Method = method, Parameters = method.GetParameters().Select(par => par.ParameterType).ToArray() }).Where(methodParam => methodParam.Parameters.Length == methodTypes.Length).Where(methodParam => { for (int i=0; i<methodParam.Parameters.Length; i++) if (methodParam.Parameters[i] != methodTypes[i]) return false; return true; }).FirstOrDefault()?.Method;

    // The result is false when the matching method is declared in this class rather than in a
    // subclass.
    return methodInfo != null && methodInfo.DeclaringType.IsSubclassOf(typeof(IXFillStateListenerProxy));
  }

  [ObjCRuntime.MonoPInvokeCallback(typeof(SwigDelegateIXFillStateListenerProxy_0))]
  private static void SwigDirectoronXFillStateChanged(IntPtr intPtr, IntPtr xfillStateUpdate) {
    // The callback runs after the lock is released.
    IXFillStateListenerProxy target;
    lock (directorMap0) {
      // The indexer needs an entry for intPtr; entries exist exactly for the instances that were
      // given the delegate, until Dispose removes them.
      target = (IXFillStateListenerProxy)directorMap0[intPtr].Target;
    }
    // Target is null once the weakly held listener has been collected.
    if (target == null) return;
    target.onXFillStateChanged(new XFillStateUpdateProxy(xfillStateUpdate, false));
  }
  /// <summary>
  /// A static field keeps the delegate passed to native code reachable.
  /// </summary>
  private static SwigDelegateIXFillStateListenerProxy_0 swigDelegate0 = new SwigDelegateIXFillStateListenerProxy_0(SwigDirectoronXFillStateChanged);
  private static global::System.Type[] swigMethodTypes0 = new global::System.Type[] { typeof(XFillStateUpdateProxy) };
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
  public delegate void SwigDelegateIXFillStateListenerProxy_0(IntPtr intPtr, IntPtr xfillStateUpdate);

}

}
