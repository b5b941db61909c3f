/*
 * Lets managed code call a native bubble-state listener and, when a subclass overrides
 * onElectronicBubbleStateUpdate, receive that call back from native code. SwigDirectorConnect
 * records such a subclass in the static directorMap0 under its native pointer. Native code then
 * calls SwigDirectoronElectronicBubbleStateUpdate, which finds the instance there and forwards the
 * call. Dispose deletes an owned native object before unregistering the wrapper.
 */
using Android.Runtime;
using Java.Interop;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Runtime.InteropServices;

namespace Brimeto.Brasatec.DriverProxy.Gnss.Wrapper {
public class IElectronicBubbleStateListenerProxy : IDisposable {
  /// <summary>
  /// Native pointer of the wrapped object and the key in directorMap0; it is reset to zero on
  /// Dispose.
  /// </summary>
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;
  /// <summary>
  /// Normal (strong) handle, so this wrapper stays reachable until SwigDirectorDisconnect frees it,
  /// and the finalizer cannot run before then.
  /// </summary>
  private GCHandle _gcHandle;
  
  internal IElectronicBubbleStateListenerProxy(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(IElectronicBubbleStateListenerProxy obj) {
    // A null wrapper becomes a zero pointer, which native code receives as a null argument.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~IElectronicBubbleStateListenerProxy() {
    Dispose();
  }

  /// <summary>
  /// Only an owning wrapper deletes and disconnects; clearing the flag and zeroing the pointer
  /// makes any later call, the finalizer's included, do nothing further.
  /// </summary>
  public virtual void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          BrimetoBrasatecGnssPINVOKE.delete_IElectronicBubbleStateListenerProxy(swigCPtr);
          // Runs while swigCPtr still holds the old pointer, because that pointer is the map key
          // being removed.
          SwigDirectorDisconnect();
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }

  public override bool Equals(object obj) {
    var ret = false;
    var o = obj as IElectronicBubbleStateListenerProxy;
    if (o != null)
    {
        ret = o.swigCPtr.Handle.ToInt64() == swigCPtr.Handle.ToInt64();
    }
    return ret;
  }

  public override int GetHashCode() {
    // Keeps only part of the pointer value, so wrappers that Equals matches share a hash, and
    // every disposed wrapper hashes to 0.
    return (int)swigCPtr.Handle.ToInt64();
  }

  public virtual void onElectronicBubbleStateUpdate(ElectronicBubbleStateUpdateProxy electronicBubbleStateUpdate) {
    BrimetoBrasatecGnssPINVOKE.IElectronicBubbleStateListenerProxy_onElectronicBubbleStateUpdate(swigCPtr, ElectronicBubbleStateUpdateProxy.getCPtr(electronicBubbleStateUpdate));
    // An error recorded on the native side during the call is rethrown here as a managed
    // exception.
    if (BrimetoBrasatecGnssPINVOKE.SWIGPendingException.Pending) throw BrimetoBrasatecGnssPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Creates and owns a new native object and checks for a native error before connecting the
  /// director.
  /// </summary>
  public IElectronicBubbleStateListenerProxy() : this(BrimetoBrasatecGnssPINVOKE.new_IElectronicBubbleStateListenerProxy(), true) {
    if (BrimetoBrasatecGnssPINVOKE.SWIGPendingException.Pending) throw BrimetoBrasatecGnssPINVOKE.SWIGPendingException.Retrieve();
    SwigDirectorConnect();
  }

  private void SwigDirectorConnect() {
    _gcHandle = GCHandle.Alloc(this);
    // The wrapper is registered only when a method with this exact name and parameter types is
    // declared on a subclass.
    bool hasDerivedMethod = SwigDerivedClassHasMethod("onElectronicBubbleStateUpdate", swigMethodTypes0);
    if (hasDerivedMethod) {
      lock(directorMap0) {
        directorMap0.Add(swigCPtr.Handle, _gcHandle);
      }
    }
    // With a null delegate the native side gets no callback for an instance that does not override
    // the method.
    BrimetoBrasatecGnssPINVOKE.IElectronicBubbleStateListenerProxy_director_connect(swigCPtr, hasDerivedMethod ? swigDelegate0 : null);
  }

  private void SwigDirectorDisconnect() {
    lock(directorMap0) {
      directorMap0.Remove(swigCPtr.Handle);
    }
    if (_gcHandle.IsAllocated) {
      _gcHandle.Free();
    }
  }

  private bool SwigDerivedClassHasMethod(string methodName, Type[] methodTypes) {
    MethodInfo methodInfo = this.GetType().GetMethods(BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Instance)
        .Where(y => y.Name == methodName)
        .Where(y => {
            var parameters = y.GetParameters();
            return (parameters != null && (parameters.Length == methodTypes.Length) && parameters.Select(x => x.ParameterType).SequenceEqual(methodTypes));
        })
        .FirstOrDefault();
    // On a plain instance the match is declared on this class itself, and IsSubclassOf is false
    // for a type compared with itself.
    return methodInfo != null && methodInfo.DeclaringType.IsSubclassOf(typeof(IElectronicBubbleStateListenerProxy));
  }

  /// <summary>
  /// Called by native code; intPtr is the native listener pointer used as the directorMap0 key.
  /// </summary>
  [ObjCRuntime.MonoPInvokeCallback(typeof(SwigDelegateIElectronicBubbleStateListenerProxy_0))]
  private static void SwigDirectoronElectronicBubbleStateUpdate(IntPtr intPtr, IntPtr electronicBubbleStateUpdate)
  {
    IElectronicBubbleStateListenerProxy imp;
    lock (directorMap0)
    {
        GCHandle gCHandle = directorMap0[intPtr];
        imp = (IElectronicBubbleStateListenerProxy)gCHandle.Target;
    }
    // false means the wrapper never deletes the native argument. User code runs after directorMap0
    // is unlocked.
    imp.onElectronicBubbleStateUpdate(new ElectronicBubbleStateUpdateProxy(electronicBubbleStateUpdate, false));
  }

  /// <summary>
  /// Local attribute types that let the callback and delegate carry these markers; the callback
  /// attribute only stores the delegate type.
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

  [ObjCRuntime.MonoNativeFunctionWrapper]
  public delegate void SwigDelegateIElectronicBubbleStateListenerProxy_0(IntPtr intPtr, IntPtr electronicBubbleStateUpdate);

  
  /// <summary>
  /// The static field keeps the delegate from being collected while native code may still call
  /// through it.
  /// </summary>
  private static global::Brimeto.Brasatec.DriverProxy.Gnss.Wrapper.IElectronicBubbleStateListenerProxy.SwigDelegateIElectronicBubbleStateListenerProxy_0 swigDelegate0 = new global::Brimeto.Brasatec.DriverProxy.Gnss.Wrapper.IElectronicBubbleStateListenerProxy.SwigDelegateIElectronicBubbleStateListenerProxy_0(SwigDirectoronElectronicBubbleStateUpdate);
  private static Type[] swigMethodTypes0 = new Type[] { typeof(ElectronicBubbleStateUpdateProxy) };
  /// <summary>
  /// Shared by all instances and locked on every access.
  /// </summary>
  private static Dictionary<IntPtr, GCHandle> directorMap0 = new Dictionary<IntPtr, GCHandle>();
}

}
