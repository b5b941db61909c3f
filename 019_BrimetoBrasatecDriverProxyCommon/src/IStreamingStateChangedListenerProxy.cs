/*
 * Lets .NET code receive streaming-state changes raised by native code. The public constructor
 * makes an owned native object and connects it to one static callback; if a subclass overrides
 * onStreamingStateChanged, the wrapper is registered in a static map keyed by its native pointer,
 * and the callback looks the wrapper up there and calls the override. Dispose deletes the native
 * object and removes the map entry.
 */
namespace Brimeto.Brasatec.DriverProxy.Common.Wrapper {

using System;
using System.Runtime.InteropServices;

public class IStreamingStateChangedListenerProxy : global::System.IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  internal IStreamingStateChangedListenerProxy(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(IStreamingStateChangedListenerProxy obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~IStreamingStateChangedListenerProxy() {
    Dispose();
  }

  public virtual void Dispose() {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          BrimetoBrasatecCommonPINVOKE.delete_IStreamingStateChangedListenerProxy(swigCPtr);
          SwigDirectorDisconnect();
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }

  public override bool Equals(object obj) {
    bool equal = false;
    if (obj is IStreamingStateChangedListenerProxy)
      equal = (((IStreamingStateChangedListenerProxy)obj).swigCPtr.Handle == swigCPtr.Handle);
    return equal;
  }

  public override int GetHashCode() {
    return (int)swigCPtr.Handle.ToInt64();
  }

  public IStreamingStateChangedListenerProxy() : this(BrimetoBrasatecCommonPINVOKE.new_IStreamingStateChangedListenerProxy(), true) {
    // The pending check comes before connecting, so a failed native construction throws without
    // registering anything.
    if (BrimetoBrasatecCommonPINVOKE.SWIGPendingException.Pending) throw BrimetoBrasatecCommonPINVOKE.SWIGPendingException.Retrieve();
    SwigDirectorConnect();
  }

  public virtual void onStreamingStateChanged(StreamingStateProxy state) {
    BrimetoBrasatecCommonPINVOKE.IStreamingStateChangedListenerProxy_onStreamingStateChanged(swigCPtr, (int)state);
    if (BrimetoBrasatecCommonPINVOKE.SWIGPendingException.Pending) throw BrimetoBrasatecCommonPINVOKE.SWIGPendingException.Retrieve();
  }

  private void SwigDirectorConnect() {
    // The handle is weak, so the map does not keep the listener alive; once it is collected, the
    // callback finds a null target.
    _gcHandle = GCHandle.Alloc(this, GCHandleType.Weak);
    // Registration happens only when the runtime type declares its own override: a plain
    // IStreamingStateChangedListenerProxy is not registered, while a subclass that overrides the
    // method is, keyed by its native address.
    if (SwigDerivedClassHasMethod("onStreamingStateChanged", swigMethodTypes0))
      lock(directorMap) {
        if (!directorMap.ContainsKey(swigCPtr.Handle)) directorMap.Add(swigCPtr.Handle, _gcHandle);
      }
    BrimetoBrasatecCommonPINVOKE.IStreamingStateChangedListenerProxy_director_connect(swigCPtr, swigDelegate0);
  }

  private void SwigDirectorDisconnect() {
    lock(directorMap) {
      directorMap.Remove(swigCPtr.Handle);
    }
  }

  private bool SwigDerivedClassHasMethod(string methodName, Type[] methodTypes) {
    System.Reflection.MethodInfo methodInfo = this.GetType().GetMethod(methodName, System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, methodTypes, null);
    // IsSubclassOf is false for the base type itself, so the base's own method never counts as an
    // override.
    bool hasDerivedMethod = methodInfo != null && methodInfo.DeclaringType.IsSubclassOf(typeof(IStreamingStateChangedListenerProxy));
    return hasDerivedMethod;
  }

  private GCHandle _gcHandle;

  public delegate void SwigDelegateIStreamingStateChangedListenerProxy_0(IntPtr intPtr, int state);

  private static void SwigDirectoronStreamingStateChanged(IntPtr intPtr, int state) {
    IStreamingStateChangedListenerProxy target;
    lock (directorMap) {
      // The indexer requires the pointer to be registered, which holds only for listeners whose
      // class overrides the handler.
      target = (IStreamingStateChangedListenerProxy)directorMap[intPtr].Target;
    }
    if (target == null) return;
    target.onStreamingStateChanged((StreamingStateProxy)state);
  }

  /// <summary>
  /// Held in a static field, the delegate stays reachable for as long as native code may call
  /// through it.
  /// </summary>
  private static SwigDelegateIStreamingStateChangedListenerProxy_0 swigDelegate0 = new SwigDelegateIStreamingStateChangedListenerProxy_0(SwigDirectoronStreamingStateChanged);

  private static Type[] swigMethodTypes0 = new Type[] { typeof(StreamingStateProxy) };

  private static System.Collections.Generic.Dictionary<IntPtr, GCHandle> directorMap = new System.Collections.Generic.Dictionary<IntPtr, GCHandle>();
}

}
