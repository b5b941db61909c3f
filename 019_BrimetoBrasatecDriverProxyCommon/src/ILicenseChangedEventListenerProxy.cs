/*
 * Wraps a native license-change listener so C# code can receive its callback. The parameterless
 * constructor creates and owns a native listener, registers this instance in a static map keyed by
 * the native pointer through a weak GCHandle, and hands one static delegate to the native side. A
 * native callback enters SwigDirectoronLicenseChangedEvent, which finds the instance by pointer
 * and calls onLicenseChangedEvent on it. Dispose deletes an owned native object and removes its
 * map entry.
 */
namespace Brimeto.Brasatec.DriverProxy.Common.Wrapper {
using System;
using System.Linq;
using System.Runtime.InteropServices;

/// <summary>
/// Registered with the ILicense in the driver to get notified when a license changes.
/// </summary>
public class ILicenseChangedEventListenerProxy : IDisposable {
  private HandleRef swigCPtr;
  /// <summary>
  /// If set to true, the swigCPtr will be freed when this class is garbage-collected.
  /// </summary>
  protected bool  swigCMemOwn;
  /// <summary>
  /// Weak handle stored in directorMap0; it does not keep this listener alive on its own.
  /// </summary>
  private System.Runtime.InteropServices.GCHandle _gcHandle;

  public ILicenseChangedEventListenerProxy(System.IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(ILicenseChangedEventListenerProxy obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }
  ~ILicenseChangedEventListenerProxy() {
    Dispose();
  }

  /// <summary>
  /// Dispose method
  /// </summary>
  public virtual void Dispose() {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          BrimetoBrasatecCommonPINVOKE.delete_ILicenseChangedEventListenerProxy(swigCPtr);
          // Only owned listeners reach this; Dictionary.Remove on a pointer that was never
          // registered just returns false, which covers wrappers made from an existing pointer.
          SwigDirectorDisconnect();
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }
  public override bool Equals(object obj) {
    bool equal = false;
    if (obj is ILicenseChangedEventListenerProxy) {
      equal = ((ILicenseChangedEventListenerProxy)obj).swigCPtr.Handle.ToInt64() == this.swigCPtr.Handle.ToInt64();
    }
    return equal;
  }
  public override int GetHashCode() {
    return (int)this.swigCPtr.Handle.ToInt64();
  }

  /// <summary>
  /// Called if a license changes while Survey Pro is active.
  /// </summary>
  public virtual void onLicenseChangedEvent() {
    // An override of this method is what the native callback reaches through
    // SwigDirectoronLicenseChangedEvent.
    BrimetoBrasatecCommonPINVOKE.ILicenseChangedEventListenerProxy_onLicenseChangedEvent(swigCPtr);
    if (BrimetoBrasatecCommonPINVOKE.SWIGPendingException.Pending) throw BrimetoBrasatecCommonPINVOKE.SWIGPendingException.Retrieve();
  }
  /// <summary>
  /// Marker attributes applied to the delegate type and the static callback below;
  /// MonoPInvokeCallbackAttribute records the delegate type the callback matches.
  /// </summary>
  public class ObjCRuntime {
    public class MonoPInvokeCallbackAttribute : System.Attribute
    {
        private Type type;
        public MonoPInvokeCallbackAttribute (Type t) { type = t; }
    }
  
    public class MonoNativeFunctionWrapperAttribute : System.Attribute
    {
        public MonoNativeFunctionWrapperAttribute () { }
    }
  }
  [ILicenseChangedEventListenerProxy.ObjCRuntime.MonoNativeFunctionWrapperAttribute]
  public delegate void SwigDelegateILicenseChangedEventListenerProxy_0(IntPtr intPtr);

  /// <summary>
  /// Only this constructor connects the director; wrappers built from an existing pointer never
  /// join directorMap0.
  /// </summary>
  public ILicenseChangedEventListenerProxy() : this(BrimetoBrasatecCommonPINVOKE.new_ILicenseChangedEventListenerProxy(), true) {
    if (BrimetoBrasatecCommonPINVOKE.SWIGPendingException.Pending) throw BrimetoBrasatecCommonPINVOKE.SWIGPendingException.Retrieve();
    SwigDirectorConnect();
  }

  private void SwigDirectorConnect() {
    _gcHandle = GCHandle.Alloc(this, GCHandleType.Weak);
    // The lookup takes the first instance method named onLicenseChangedEvent whose parameters
    // match swigMethodTypes0, here none, and requires its declaring type to be this proxy type or
    // a subclass.
    if (SwigDerivedClassHasMethod("onLicenseChangedEvent", swigMethodTypes0))
      lock (directorMap0)
        directorMap0.Add((IntPtr)swigCPtr.Handle, _gcHandle);

    // The same static delegate is passed for every instance; the native side calls it back with
    // its own pointer, which is the directorMap0 key.
    BrimetoBrasatecCommonPINVOKE.ILicenseChangedEventListenerProxy_director_connect(swigCPtr, swigDelegate0);
  }

  private void SwigDirectorDisconnect() {
    lock (directorMap0) {
      directorMap0.Remove((IntPtr)swigCPtr.Handle);
    }
  }

  private bool SwigDerivedClassHasMethod(string methodName, Type[] methodTypes) {
    System.Reflection.MethodInfo methodInfo  = GetType().GetMethods(System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance).Where(mi => ((System.Reflection.MemberInfo)mi).Name.Equals(methodName)).Select(mi => new {MI = mi,Params = mi.GetParameters()}).Where(x => x.Params.Length == methodTypes.Length && Enumerable.Range(0,methodTypes.Length).All(i => x.Params[i].ParameterType == methodTypes[i])).Select(x => x.MI).FirstOrDefault();
    return methodInfo != null && typeof(ILicenseChangedEventListenerProxy).IsAssignableFrom(methodInfo.DeclaringType);
  }

  [ILicenseChangedEventListenerProxy.ObjCRuntime.MonoPInvokeCallbackAttribute (typeof(ILicenseChangedEventListenerProxy.SwigDelegateILicenseChangedEventListenerProxy_0))]
  private static void SwigDirectoronLicenseChangedEvent(IntPtr intPtr) {
    // Holding the map lock while calling the handler means a disconnect on another thread waits
    // until the callback returns.
    lock (directorMap0) {
      ((ILicenseChangedEventListenerProxy)directorMap0[intPtr].Target).onLicenseChangedEvent();
    }
  }
  /// <summary>
  /// Kept in a static field so the delegate stays reachable while native code may still call it.
  /// </summary>
  private static SwigDelegateILicenseChangedEventListenerProxy_0 swigDelegate0 = new SwigDelegateILicenseChangedEventListenerProxy_0(SwigDirectoronLicenseChangedEvent);

  private static Type[] swigMethodTypes0 = new Type[] { };
  /// <summary>
  /// Shared by all instances and guarded by locking the dictionary itself.
  /// </summary>
  private static System.Collections.Generic.Dictionary<IntPtr, GCHandle> directorMap0 = new System.Collections.Generic.Dictionary<IntPtr, GCHandle>();
}

}
