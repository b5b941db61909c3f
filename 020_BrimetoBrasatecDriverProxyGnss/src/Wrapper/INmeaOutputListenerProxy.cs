/*
 * Wraps a native NMEA output listener so that managed code can call it and also receive its
 * callbacks. The public constructor creates a native listener and owns it, then registers with the
 * native side. When a subclass overrides onNmeaOutput, a static delegate is handed to the native
 * side and a weak handle to this object goes into a shared map keyed by the native pointer. Native
 * calls arrive at SwigDirectoronNmeaOutput, which finds the object in that map and dispatches to
 * the override. Dispose deletes an owned native object and removes the map entry while the pointer
 * is still set.
 */
namespace Brimeto.Brasatec.DriverProxy.Gnss.Wrapper {

using global::System;
using global::System.Linq;
using global::System.Runtime.InteropServices;

public class INmeaOutputListenerProxy : IDisposable {
  /// <summary>
  /// Native pointer paired with this object. It is zeroed on dispose and is also the key used in
  /// directorMap0.
  /// </summary>
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

/// <summary>
/// Holds the marker attributes applied to the callback method and to the delegate type below; they
/// carry no logic of their own.
/// </summary>
public class ObjCRuntime
{
    public ObjCRuntime()
    {
    }
    [global::System.AttributeUsage (AttributeTargets.Method)]
    public class MonoPInvokeCallbackAttribute : System.Attribute
    {
        private global::System.Type type;
        public MonoPInvokeCallbackAttribute (global::System.Type t) { type = t; }
    }

    [global::System.AttributeUsage (AttributeTargets.Delegate)]
    public class MonoNativeFunctionWrapperAttribute : System.Attribute {
        public MonoNativeFunctionWrapperAttribute () {}
    }
}
  private GCHandle _gcHandle;

  internal INmeaOutputListenerProxy(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(INmeaOutputListenerProxy obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~INmeaOutputListenerProxy() {
    Dispose();
  }

  /// <summary>
  /// Runs under a lock on this object and can be called again safely: a second call finds a zero
  /// handle and only suppresses finalization. The map entry is removed before the pointer is
  /// cleared because the removal is keyed by that pointer.
  /// </summary>
  public virtual void Dispose() {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          BrimetoBrasatecGnssPINVOKE.delete_INmeaOutputListenerProxy(swigCPtr);
          SwigDirectorDisconnect();
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }

  /// <summary>
  /// Equality is by native address, so two wrappers of the same native listener compare equal.
  /// </summary>
  public override bool Equals(object obj) {
    bool equal = false;
    if (obj is INmeaOutputListenerProxy)
      equal = (((global::System.IntPtr)((INmeaOutputListenerProxy)obj).swigCPtr.Handle).ToInt64() == ((global::System.IntPtr)swigCPtr.Handle).ToInt64());
    return equal;
  }

  public override int GetHashCode() {
    return (int)((global::System.IntPtr)swigCPtr.Handle).ToInt64();
  }

	public virtual void onNmeaOutput(NmeaOutputProxy nmeaOuput) {
    BrimetoBrasatecGnssPINVOKE.INmeaOutputListenerProxy_onNmeaOutput(swigCPtr, NmeaOutputProxy.getCPtr(nmeaOuput));
    if (BrimetoBrasatecGnssPINVOKE.SWIGPendingException.Pending) throw BrimetoBrasatecGnssPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Registration runs after the chained constructor so that swigCPtr is already set when it is
  /// used as the map key.
  /// </summary>
  public INmeaOutputListenerProxy() : this(BrimetoBrasatecGnssPINVOKE.new_INmeaOutputListenerProxy(), true) {
    if (BrimetoBrasatecGnssPINVOKE.SWIGPendingException.Pending) throw BrimetoBrasatecGnssPINVOKE.SWIGPendingException.Retrieve();
    SwigDirectorConnect();
  }

  private void SwigDirectorConnect() {
    // The handle is weak, so this object can be collected while it is registered; the callback
    // then finds a null target and returns.
    _gcHandle = GCHandle.Alloc (this, GCHandleType.Weak);
    // Registration requires a method with this name and exactly one NmeaOutputProxy parameter,
    // declared in a subclass.
    bool hasDerivedMethod = SwigDerivedClassHasMethod("onNmeaOutput", swigMethodTypes0);
    if (hasDerivedMethod)
      lock (directorMap0) directorMap0.Add(swigCPtr.Handle, _gcHandle);
    BrimetoBrasatecGnssPINVOKE.INmeaOutputListenerProxy_director_connect(swigCPtr, hasDerivedMethod ? swigDelegate0 : null);
  }
  private void SwigDirectorDisconnect() {
    lock (directorMap0) directorMap0.Remove(swigCPtr.Handle);
  }
  /// <summary>
  /// Example: a plain INmeaOutputListenerProxy finds its own onNmeaOutput, whose declaring type is
  /// not a subclass of itself, so this returns false and null is passed as the callback.
  /// </summary>
  private bool SwigDerivedClassHasMethod(string methodName, Type[] methodTypes) {
    var methods = this.GetType().GetMethods(System.Reflection.BindingFlags.Instance |
      System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Public);
    var methodInfo = ( from method in methods
                       let methodParams = method.GetParameters()
                       where method.Name.Equals(methodName) && methodParams.Length == methodTypes.Length
                       where Enumerable.Range(0, methodParams.Length).All(i => methodTypes[i] == methodParams[i].ParameterType)
                       select method ).FirstOrDefault();

    return methodInfo != null && methodInfo.DeclaringType.IsSubclassOf(typeof(INmeaOutputListenerProxy));
  }

  [ObjCRuntime.MonoPInvokeCallback(typeof(SwigDelegateINmeaOutputListenerProxy_0))]
  private static void SwigDirectoronNmeaOutput(System.IntPtr intPtr, System.IntPtr nmeaOuput) {
    INmeaOutputListenerProxy target;
    lock (directorMap0) {
      target = (INmeaOutputListenerProxy)directorMap0[intPtr].Target;
    }
    if (target == null) return;
    target.onNmeaOutput(new NmeaOutputProxy(nmeaOuput, false));
  }

  /// <summary>
  /// Kept in a static field so that the delegate given to native code stays reachable for the life
  /// of the type.
  /// </summary>
  private static SwigDelegateINmeaOutputListenerProxy_0 swigDelegate0 = new SwigDelegateINmeaOutputListenerProxy_0(SwigDirectoronNmeaOutput);

  [ObjCRuntime.MonoNativeFunctionWrapper]
  public delegate void SwigDelegateINmeaOutputListenerProxy_0(System.IntPtr intPtr, System.IntPtr nmeaOuput);
  private static global::System.Type[] swigMethodTypes0 = new global::System.Type[] { typeof(NmeaOutputProxy) };
  private static global::System.Collections.Generic.Dictionary<System.IntPtr,GCHandle> directorMap0 = new global::System.Collections.Generic.Dictionary<System.IntPtr,GCHandle>();
}

}
