/*
 * Lets managed code receive RTX initialization state updates from native code. The public
 * constructor creates an owned native listener. When a subclass overrides
 * onRTXInitializationStateUpdate, it also registers a weak handle in directorMap0, keyed by the
 * native pointer, and hands a static callback to the native side. That callback finds the managed
 * object through the map and forwards the update. Dispose deletes the owned native listener and
 * removes the map entry.
 */
namespace Brimeto.Brasatec.DriverProxy.Gnss.Wrapper {

using System;
using System.Linq;
using System.Runtime.InteropServices;
using System.Collections.Generic;

public class IRTXInitializationStateListenerProxy : global::System.IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;
  
  [ObjCRuntime.MonoPInvokeCallback (typeof (SwigDelegateIRTXInitializationStateListenerProxy_0))]
  private static void SwigDirectoronRTXInitializationStateUpdate(IntPtr intPtr, IntPtr rtxInitializationStateUpdate) {
    IRTXInitializationStateListenerProxy target;
    lock (directorMap0) {
      // The indexer throws if the pointer was never registered or was already removed; a collected
      // listener leaves a null Target, which the next line returns on.
      target = (IRTXInitializationStateListenerProxy)directorMap0[intPtr].Target;
    }
    if (target == null) return;
    // The update is wrapped without ownership, so disposing that wrapper never deletes the native
    // update object.
    target.onRTXInitializationStateUpdate(new RTXInitializationStateUpdateProxy(rtxInitializationStateUpdate, false));
  }
  /// <summary>
  /// Kept in a static field so the delegate handed to native code stays reachable while native code
  /// may call it.
  /// </summary>
  private static SwigDelegateIRTXInitializationStateListenerProxy_0 swigDelegate0 = new SwigDelegateIRTXInitializationStateListenerProxy_0(SwigDirectoronRTXInitializationStateUpdate);
  private static Type[] swigMethodTypes0 = new Type[] { typeof(RTXInitializationStateUpdateProxy) };
  private static Dictionary<IntPtr, GCHandle> directorMap0 = new Dictionary<IntPtr, GCHandle>();
  
  /// <summary>
  /// Local attribute definitions that only store the given type; here they mark the callback and
  /// the delegate and add no behavior of their own.
  /// </summary>
  public class ObjCRuntime {
    public class MonoPInvokeCallbackAttribute : Attribute {
      
      private Type type;
      public MonoPInvokeCallbackAttribute (Type t)
      {
        type = t;
      }
    }
    
    public class MonoNativeFunctionWrapperAttribute : Attribute {
      
      public MonoNativeFunctionWrapperAttribute ()
      {
      }
    }
  }
  private GCHandle _gcHandle;
  [ObjCRuntime.MonoNativeFunctionWrapper]
  public delegate void SwigDelegateIRTXInitializationStateListenerProxy_0(IntPtr intPtr, IntPtr rtxInitializationStateUpdate);

  internal IRTXInitializationStateListenerProxy(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(IRTXInitializationStateListenerProxy obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~IRTXInitializationStateListenerProxy() {
    Dispose();
  }

  public virtual void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          BrimetoBrasatecGnssPINVOKE.delete_IRTXInitializationStateListenerProxy(swigCPtr);
          // Must run before swigCPtr is reset below, because it removes the map entry by the
          // current handle value.
          SwigDirectorDisconnect();
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }

  public override bool Equals(object obj) {
    bool equal = false;
    if (obj is IRTXInitializationStateListenerProxy)
      equal = (((IRTXInitializationStateListenerProxy)obj).swigCPtr.Handle == this.swigCPtr.Handle);
    return equal;
  }

  public override int GetHashCode() {
    return (int)this.swigCPtr.Handle.ToInt64();
  }

  public virtual void onRTXInitializationStateUpdate(RTXInitializationStateUpdateProxy rtxInitializationStateUpdate) {
    BrimetoBrasatecGnssPINVOKE.IRTXInitializationStateListenerProxy_onRTXInitializationStateUpdate(swigCPtr, RTXInitializationStateUpdateProxy.getCPtr(rtxInitializationStateUpdate));
    if (BrimetoBrasatecGnssPINVOKE.SWIGPendingException.Pending) throw BrimetoBrasatecGnssPINVOKE.SWIGPendingException.Retrieve();
  }

  public IRTXInitializationStateListenerProxy() : this(BrimetoBrasatecGnssPINVOKE.new_IRTXInitializationStateListenerProxy(), true) {
    if (BrimetoBrasatecGnssPINVOKE.SWIGPendingException.Pending) throw BrimetoBrasatecGnssPINVOKE.SWIGPendingException.Retrieve();
    SwigDirectorConnect();
  }

  private void SwigDirectorConnect()
  {
    // Weak, so the map does not keep the listener alive; the callback sees a null Target once it
    // has been collected.
    _gcHandle = GCHandle.Alloc(this, GCHandleType.Weak);
    bool hasDerivedMethod = SwigDerivedClassHasMethod("onRTXInitializationStateUpdate", swigMethodTypes0);
    if (hasDerivedMethod)
      lock(directorMap0)
        directorMap0.Add(swigCPtr.Handle, _gcHandle);
    // Without an override, null is passed, so no managed callback is handed over for this object.
    BrimetoBrasatecGnssPINVOKE.IRTXInitializationStateListenerProxy_director_connect(swigCPtr, hasDerivedMethod ? swigDelegate0 : null);
  }

  private void SwigDirectorDisconnect() {
    lock (directorMap0)
      directorMap0.Remove(swigCPtr.Handle);
  }

  private bool SwigDerivedClassHasMethod(string methodName, Type[] methodTypes) {
    // Searches public and non-public instance methods for the given name with exactly these
    // parameter types in order; an overload with other types is not matched. Example: a subclass
    // that overrides onRTXInitializationStateUpdate yields a method declared on that subclass, so
    // the check below returns true; a plain instance of this class finds the method declared here
    // and returns false.
    System.Reflection.MethodInfo methodInfo = this.GetType().GetMethods(System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance).Where(mi => (mi.Name == methodName)).Select(mi => new { MethodInfo = mi, Params = mi.GetParameters() }).Where(x => x.Params != null && x.Params.Length == methodTypes.Length).Where(x => Enumerable.SequenceEqual(x.Params.Select(p => p.ParameterType), methodTypes)).Select(x => x.MethodInfo).FirstOrDefault();

    // The match must be declared on a type derived from this class.
    return methodInfo != null && methodInfo.DeclaringType.IsSubclassOf(typeof(IRTXInitializationStateListenerProxy));
  }
}

}
