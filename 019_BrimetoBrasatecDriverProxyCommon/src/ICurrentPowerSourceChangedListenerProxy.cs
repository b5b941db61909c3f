/*
 * Applies the same listener pattern as the connection-state wrapper to power source change
 * notifications, whose argument is a native object rather than an integer. The native callback
 * arrives as two pointers. The listener's pointer is the key into directorMap0, and the event's
 * pointer is wrapped in a non-owning PowerSourceEventProxy before the managed override runs.
 * Registration happens only in the default constructor and only for subclasses that declare
 * onCurrentPowerSourceChanged(PowerSourceEventProxy); instances built from an existing pointer are
 * never registered.
 */
using System;
using System.Runtime.InteropServices;

namespace Brimeto.Brasatec.DriverProxy.Common.Wrapper {

public class ICurrentPowerSourceChangedListenerProxy : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  public ICurrentPowerSourceChangedListenerProxy(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(ICurrentPowerSourceChangedListenerProxy obj) {
    // A null wrapper yields a zero handle instead of dereferencing obj.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~ICurrentPowerSourceChangedListenerProxy() {
    Dispose();
  }

  public virtual void Dispose() {
    // Locks on the instance and clears the ownership flag inside the lock, so concurrent Dispose
    // calls delete the native object at most once.
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          BrimetoBrasatecCommonPINVOKE.delete_ICurrentPowerSourceChangedListenerProxy(swigCPtr);
          SwigDirectorDisconnect();
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }

  public override bool Equals(object obj) {
    bool equal = false;
    if (obj is ICurrentPowerSourceChangedListenerProxy)
      equal = (((ICurrentPowerSourceChangedListenerProxy)obj).swigCPtr.Handle == swigCPtr.Handle);
    return equal;
  }

  public override int GetHashCode() {
    return (int)swigCPtr.Handle.ToInt64();
  }

  public virtual void onCurrentPowerSourceChanged(Brimeto.Brasatec.DriverProxy.Common.Wrapper.PowerSourceEventProxy powerSourceEvent) {
    BrimetoBrasatecCommonPINVOKE.ICurrentPowerSourceChangedListenerProxy_onCurrentPowerSourceChanged(swigCPtr, Brimeto.Brasatec.DriverProxy.Common.Wrapper.PowerSourceEventProxy.getCPtr(powerSourceEvent));
    if (BrimetoBrasatecCommonPINVOKE.SWIGPendingException.Pending) throw BrimetoBrasatecCommonPINVOKE.SWIGPendingException.Retrieve();
  }

  public ICurrentPowerSourceChangedListenerProxy() : this(BrimetoBrasatecCommonPINVOKE.new_ICurrentPowerSourceChangedListenerProxy(), true) {
    // Checked before SwigDirectorConnect, so a failure while creating the native object throws
    // without registering the instance in the map.
    if (BrimetoBrasatecCommonPINVOKE.SWIGPendingException.Pending) throw BrimetoBrasatecCommonPINVOKE.SWIGPendingException.Retrieve();
    SwigDirectorConnect();
  }

  private void SwigDirectorConnect() {
    _gcHandle = GCHandle.Alloc(this, GCHandleType.Weak);
    // For example, a subclass overriding onCurrentPowerSourceChanged(PowerSourceEventProxy) is
    // added to the map and native code receives swigDelegate0, while a plain instance passes null
    // and stays out of the map.
    bool hasDerivedMethod = SwigDerivedClassHasMethod("onCurrentPowerSourceChanged", swigMethodTypes0);
    if (hasDerivedMethod)
      lock(directorMap0) {
        directorMap0.Add(swigCPtr.Handle, _gcHandle);
      }
    BrimetoBrasatecCommonPINVOKE.ICurrentPowerSourceChangedListenerProxy_director_connect(swigCPtr, hasDerivedMethod ? swigDelegate0 : null);
  }

  private void SwigDirectorDisconnect() {
    lock(directorMap0) {
      directorMap0.Remove(swigCPtr.Handle);
    }
  }

  private bool SwigDerivedClassHasMethod(string methodName, Type[] methodTypes) {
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
    bool hasDerivedMethod = methodInfo != null && methodInfo.DeclaringType.IsSubclassOf(typeof(ICurrentPowerSourceChangedListenerProxy));
    return hasDerivedMethod;
  }

  private GCHandle _gcHandle;

  /// <summary>
  /// Marker attributes for the delegate type and the callback; the type given to
  /// MonoPInvokeCallbackAttribute is stored but never read here.
  /// </summary>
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
  public delegate void SwigDelegateICurrentPowerSourceChangedListenerProxy_0(IntPtr intPtr, IntPtr powerSourceEvent);

  [ObjCRuntime.MonoPInvokeCallback(typeof(SwigDelegateICurrentPowerSourceChangedListenerProxy_0))]
  private static void SwigDirectoronCurrentPowerSourceChanged(IntPtr intPtr, IntPtr powerSourceEvent) {
    ICurrentPowerSourceChangedListenerProxy target;
    lock (directorMap0) {
      // The indexer expects intPtr to be a key; entries exist only for instances that passed the
      // derived-method check and have not been disposed.
      target = (ICurrentPowerSourceChangedListenerProxy)directorMap0[intPtr].Target;
    }
    // A collected listener leaves Target null, and the event is dropped.
    if (target == null) return;
    // Passing false means the wrapper does not own the event, so disposing it never deletes the
    // native object passed in by the caller.
    target.onCurrentPowerSourceChanged(new Brimeto.Brasatec.DriverProxy.Common.Wrapper.PowerSourceEventProxy(powerSourceEvent, false));
  }

  private static SwigDelegateICurrentPowerSourceChangedListenerProxy_0 swigDelegate0 = new SwigDelegateICurrentPowerSourceChangedListenerProxy_0(SwigDirectoronCurrentPowerSourceChanged);

  /// <summary>
  /// The exact parameter list the override must declare; a different type, even a subclass of
  /// PowerSourceEventProxy, does not match the != test.
  /// </summary>
  private static Type[] swigMethodTypes0 = new Type[] { typeof(PowerSourceEventProxy) };

  private static System.Collections.Generic.Dictionary<IntPtr, GCHandle> directorMap0 = new System.Collections.Generic.Dictionary<IntPtr, GCHandle>();
}

}
