/*
 * Wraps a native listener object so managed code can call its two notification methods and also
 * receive them when native code fires them. The parameterless constructor creates and owns the
 * native object, then connects callbacks. Reflection decides which of onBridgeReady and
 * onInstrumentReady a subclass overrides, and each overridden one gets a static delegate handed to
 * native code. The instance is also registered, through a weak handle, under its native address in
 * that method's static map. Incoming callbacks look the address up there and dispatch to the
 * virtual method, and Dispose removes those entries.
 */
namespace Brimeto.Brasatec.DriverProxy.Common.Wrapper {
using System;
using System.Runtime.InteropServices;

public partial class IBridgeUpdateListenerProxy : IDisposable {
  /// <summary>
  /// Native address of the wrapped object; it is zero after Dispose, which turns later Dispose
  /// calls into no-ops.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// When true, Dispose deletes the native object and releases the callback registration; it is
  /// cleared first so both happen at most once.
  /// </summary>
  protected bool swigCMemOwn;
  /// <summary>
  /// Lets the static callback maps find this instance, without keeping it alive, while native code
  /// may call back into it.
  /// </summary>
  private GCHandle gch;

  public IBridgeUpdateListenerProxy(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(IBridgeUpdateListenerProxy obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~IBridgeUpdateListenerProxy() {
    Dispose();
  }

  public virtual void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if(swigCMemOwn) {
          swigCMemOwn = false;
          BrimetoBrasatecCommonPINVOKE.delete_IBridgeUpdateListenerProxy(swigCPtr);
          swigReleaseRef();
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }

  public override bool Equals(object obj) {
    if (obj == null) {
        return false;
    }

    IBridgeUpdateListenerProxy proxy = obj as IBridgeUpdateListenerProxy;

    if (proxy == null) {
        return false;
    }

    // Equality is by native address, so two wrappers around one native object are equal, and so
    // are any two disposed wrappers, since both hold zero.
    return (((IBridgeUpdateListenerProxy)obj).swigCPtr.Handle.ToInt64()==swigCPtr.Handle.ToInt64());
  }

  public override int GetHashCode()
  {
    // The cast keeps the low 32 bits of the address, so wrappers that are equal by Equals give the
    // same hash.
    return (int)((IntPtr)swigCPtr.Handle).ToInt64();
  }

  public delegate void SwigDelegateIBridgeUpdateListenerProxy_0(IntPtr intPtr, string ssid);
  public delegate void SwigDelegateIBridgeUpdateListenerProxy_1(IntPtr intPtr, string ssid);

  public virtual void onBridgeReady(string ssid) {
    BrimetoBrasatecCommonPINVOKE.IBridgeUpdateListenerProxy_onBridgeReady(swigCPtr, ssid);
    // An error raised on the native side during the call is held as pending and rethrown here as a
    // managed exception.
    if (BrimetoBrasatecCommonPINVOKE.SWIGPendingException.Pending) throw BrimetoBrasatecCommonPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual void onInstrumentReady(string ssid) {
    BrimetoBrasatecCommonPINVOKE.IBridgeUpdateListenerProxy_onInstrumentReady(swigCPtr, ssid);
    if (BrimetoBrasatecCommonPINVOKE.SWIGPendingException.Pending) throw BrimetoBrasatecCommonPINVOKE.SWIGPendingException.Retrieve();
  }

  public IBridgeUpdateListenerProxy() : this(BrimetoBrasatecCommonPINVOKE.new_IBridgeUpdateListenerProxy(), true) {
    if (BrimetoBrasatecCommonPINVOKE.SWIGPendingException.Pending) throw BrimetoBrasatecCommonPINVOKE.SWIGPendingException.Retrieve();
    swigDirectorConnect();
  }

  private void swigDirectorConnect() {
    // The handle is weak, so registration alone never keeps the instance from being collected;
    // later callbacks then find a null target.
    gch = GCHandle.Alloc(this, GCHandleType.Weak);
    bool hasDerivedMethod0 = SwigDerivedClassHasMethod("onBridgeReady", swigMethodTypes0);
    if (hasDerivedMethod0)
      lock (swigInstanceMapIBridgeUpdateListenerProxy_0) {
        swigInstanceMapIBridgeUpdateListenerProxy_0.Add(swigCPtr.Handle, gch);
      }
    bool hasDerivedMethod1 = SwigDerivedClassHasMethod("onInstrumentReady", swigMethodTypes1);
    if (hasDerivedMethod1)
      lock (swigInstanceMapIBridgeUpdateListenerProxy_1) {
        swigInstanceMapIBridgeUpdateListenerProxy_1.Add(swigCPtr.Handle, gch);
      }
    // Null is passed for a method with no override, so native code gets no managed callback for
    // it.
    BrimetoBrasatecCommonPINVOKE.IBridgeUpdateListenerProxy_director_connect(swigCPtr, hasDerivedMethod0 ? swigDelegate0_1 : null, hasDerivedMethod1 ? swigDelegate1_1 : null);
  }

  private bool SwigDerivedClassHasMethod(string methodName, Type[] methodTypes) {
    System.Reflection.MethodInfo methodInfo = this.GetType().GetMethod(methodName, System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, methodTypes, null);
    // Example: on a plain instance the method found is declared by this class itself, so the
    // result is false; a subclass overriding onBridgeReady(string) declares it itself and gives
    // true.
    bool hasDerivedMethod = methodInfo != null && methodInfo.DeclaringType.IsSubclassOf(typeof(IBridgeUpdateListenerProxy));
    return hasDerivedMethod;
  }

  private void swigReleaseRef() {
    lock (swigInstanceMapIBridgeUpdateListenerProxy_0) {
      swigInstanceMapIBridgeUpdateListenerProxy_0.Remove(swigCPtr.Handle);
    }
    lock (swigInstanceMapIBridgeUpdateListenerProxy_1) {
      swigInstanceMapIBridgeUpdateListenerProxy_1.Remove(swigCPtr.Handle);
    }
    // Instances built through the (IntPtr, bool) constructor never connect, so the handle may be
    // unallocated; Remove on an absent key does nothing.
    if (gch.IsAllocated) {
      gch.Free();
    }
  }

  /// <summary>
  /// Static fields keep the delegates reachable for as long as the type is loaded, while native
  /// code holds pointers to them.
  /// </summary>
  private static SwigDelegateIBridgeUpdateListenerProxy_0 swigDelegate0_1 = new SwigDelegateIBridgeUpdateListenerProxy_0(DirectorMethodCallback0_1);
  private static SwigDelegateIBridgeUpdateListenerProxy_1 swigDelegate1_1 = new SwigDelegateIBridgeUpdateListenerProxy_1(DirectorMethodCallback1_1);
  private static Type[] swigMethodTypes0 = new Type[] { typeof(string) };
  private static Type[] swigMethodTypes1 = new Type[] { typeof(string) };
  private static System.Collections.Generic.Dictionary<IntPtr, GCHandle> swigInstanceMapIBridgeUpdateListenerProxy_0 = new System.Collections.Generic.Dictionary<IntPtr, GCHandle>();
  private static System.Collections.Generic.Dictionary<IntPtr, GCHandle> swigInstanceMapIBridgeUpdateListenerProxy_1 = new System.Collections.Generic.Dictionary<IntPtr, GCHandle>();

  private static void DirectorMethodCallback0_1(IntPtr intPtr, string ssid) {
    IBridgeUpdateListenerProxy target;
    lock(swigInstanceMapIBridgeUpdateListenerProxy_0) {
      // An address never registered for this method makes the indexer throw KeyNotFoundException.
      GCHandle gch = swigInstanceMapIBridgeUpdateListenerProxy_0[intPtr];
      target = (IBridgeUpdateListenerProxy)gch.Target;
    }
    // The target is null once the weakly held instance has been collected, and the call is
    // dropped.
    if (target == null) return;
    target.onBridgeReady(ssid);
  }

  private static void DirectorMethodCallback1_1(IntPtr intPtr, string ssid) {
    IBridgeUpdateListenerProxy target;
    lock(swigInstanceMapIBridgeUpdateListenerProxy_1) {
      GCHandle gch = swigInstanceMapIBridgeUpdateListenerProxy_1[intPtr];
      target = (IBridgeUpdateListenerProxy)gch.Target;
    }
    if (target == null) return;
    target.onInstrumentReady(ssid);
  }
}
}
