/*
 * Wraps a native position listener so that managed subclasses can receive position updates from
 * native code. The public constructor creates and owns a native listener, then connects it. If the
 * runtime type overrides onPositionUpdate, a weak handle to this object goes into a static map
 * keyed by the native address, and a shared static delegate is registered with native code. When
 * native code invokes that delegate, the static callback looks the object up in the map and calls
 * its override with a non-owning update wrapper. Dispose deletes an owned native object and
 * removes the map entry.
 */
namespace Brimeto.Brasatec.DriverProxy.Gnss.Wrapper {

using System;
using System.Runtime.InteropServices;

public class IPositionListenerProxy : global::System.IDisposable {
  /// <summary>
  /// The lock serialises concurrent Dispose calls on one instance. After the first call the handle
  /// is zero, so later calls only suppress finalization.
  /// </summary>
  public virtual void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != global::System.IntPtr.Zero) {
        if (swigCMemOwn) {
          // The flag is cleared before the native delete, so ownership is given up exactly once.
          swigCMemOwn = false;
          BrimetoBrasatecGnssPINVOKE.delete_IPositionListenerProxy(swigCPtr);
          // Only owning wrappers reach this point. Wrappers made through the internal constructor
          // never connect, so they have no map entry to remove.
          SwigDirectorDisconnect();
        }
        swigCPtr = new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero);
      }
      global::System.GC.SuppressFinalize(this);
    }
  }

  /// <summary>
  /// Native address paired with this wrapper; it is zero after Dispose.
  /// </summary>
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  internal IPositionListenerProxy(global::System.IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new global::System.Runtime.InteropServices.HandleRef(this, cPtr);
  }

  internal static global::System.Runtime.InteropServices.HandleRef getCPtr(IPositionListenerProxy obj) {
    return (obj == null) ? new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero) : obj.swigCPtr;
  }

  ~IPositionListenerProxy() {
    Dispose();
  }
  public override bool Equals(object obj) {
    bool equal = false;
    if (obj is IPositionListenerProxy) {
      IPositionListenerProxy p = (IPositionListenerProxy)obj;
      // Equality is by native address, so two distinct wrappers over one native listener compare
      // equal.
      equal = (p.swigCPtr.Handle).ToInt64() == (swigCPtr.Handle).ToInt64();
    }
    return equal;
  }

  public override int GetHashCode() {
    // The cast keeps only the low 32 bits in an unchecked context, so 0x1_0000_0010 hashes like
    // 0x10; Equals still compares the full address.
    return (int)(swigCPtr.Handle).ToInt64();
  }
  /// <summary>
  /// This is the base behaviour: it forwards to the native implementation, then rethrows any
  /// exception that native code left pending. Subclasses override it to receive callbacks.
  /// </summary>
  public virtual void onPositionUpdate(PositioningObservationUpdateProxy positioningObservationUpdate) {
    BrimetoBrasatecGnssPINVOKE.IPositionListenerProxy_onPositionUpdate(swigCPtr, PositioningObservationUpdateProxy.getCPtr(positioningObservationUpdate));
    if (BrimetoBrasatecGnssPINVOKE.SWIGPendingException.Pending) throw BrimetoBrasatecGnssPINVOKE.SWIGPendingException.Retrieve();
  }

  public IPositionListenerProxy() : this(BrimetoBrasatecGnssPINVOKE.new_IPositionListenerProxy(), true) {
    // A construction failure throws here, before SwigDirectorConnect, so no map entry is created
    // for a failed object.
    if (BrimetoBrasatecGnssPINVOKE.SWIGPendingException.Pending) throw BrimetoBrasatecGnssPINVOKE.SWIGPendingException.Retrieve();
    SwigDirectorConnect();
  }

  private void SwigDirectorConnect() {
    // The weak handle lets the map refer to this object without keeping it alive.
    gcHandle = System.Runtime.InteropServices.GCHandle.Alloc(this, GCHandleType.Weak);
    bool hasDerivedMethod = SwigDerivedClassHasMethod("onPositionUpdate", swigMethodTypes0);
    if (hasDerivedMethod) {
      lock (directorMap0) {
        directorMap0.Add(swigCPtr.Handle, gcHandle);
      }
    }
    // The delegate is handed to native code only when a map entry was added.
    BrimetoBrasatecGnssPINVOKE.IPositionListenerProxy_director_connect(swigCPtr, hasDerivedMethod ? swigDelegate0 : null);
  }

  private void SwigDirectorDisconnect() {
    lock (directorMap0) {
      directorMap0.Remove(swigCPtr.Handle);
    }
  }

  /// <summary>
  /// Searches public and non-public instance methods of the runtime type for the given name, with
  /// parameter types matching exactly and in order.
  /// </summary>
  private bool SwigDerivedClassHasMethod(string methodName, System.Type[] methodTypes) {
    System.Reflection.MethodInfo[] methodInfos = this.GetType().GetMethods(System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Public |
      System.Reflection.BindingFlags.Instance);
    System.Reflection.MethodInfo methodInfo = null;
    foreach (System.Reflection.MethodInfo candidate in methodInfos) {
      if (candidate.Name != methodName)
        continue;

      var parms = candidate.GetParameters();

      if (parms == null || parms.Length != methodTypes.Length)
        continue;

      bool matches = true;
      for (int i = 0; i < parms.Length; i++) {
        if (parms[i].ParameterType != methodTypes[i]) {
          matches = false;
          break;
        }
      }

      if (matches) {
        methodInfo = candidate;
        break;
      }
    }
    // A match declared on this class itself does not count, so a plain IPositionListenerProxy
    // yields false and native code gets a null delegate.
    return (methodInfo != null) && methodInfo.DeclaringType.IsSubclassOf(typeof(IPositionListenerProxy));
  }

  [ObjCRuntime.MonoNativeFunctionWrapper]
  public delegate void SwigDelegateIPositionListenerProxy_0(IntPtr intPtr, IntPtr positioningObservationUpdate);

  [ObjCRuntime.MonoPInvokeCallback(typeof(SwigDelegateIPositionListenerProxy_0))]
  private static void SwigDirectoronPositionUpdate(IntPtr intPtr, IntPtr positioningObservationUpdate) {
    // The handler runs after the map lock is released.
    IPositionListenerProxy target;
    lock (directorMap0) {
      target = (IPositionListenerProxy)directorMap0[intPtr].Target;
    }
    // Target is null once the weakly referenced wrapper has been collected.
    if (target == null) return;
    // The update wrapper does not own its native object, so nothing is deleted from managed code
    // here.
    target.onPositionUpdate(new PositioningObservationUpdateProxy(positioningObservationUpdate, false));
  }

  /// <summary>
  /// The static field keeps the delegate given to native code reachable for the life of the type.
  /// </summary>
  private static SwigDelegateIPositionListenerProxy_0 swigDelegate0 = new SwigDelegateIPositionListenerProxy_0(SwigDirectoronPositionUpdate);
  private static System.Type[] swigMethodTypes0 = new System.Type[] { typeof(PositioningObservationUpdateProxy) };

  private System.Runtime.InteropServices.GCHandle gcHandle;
  /// <summary>
  /// Shared by all instances and guarded by locking on itself. It maps a native listener address to
  /// the weak handle of its managed wrapper.
  /// </summary>
  private static System.Collections.Generic.Dictionary<System.IntPtr, System.Runtime.InteropServices.GCHandle> directorMap0 = new System.Collections.Generic.Dictionary<IntPtr, System.Runtime.InteropServices.GCHandle>();

  /// <summary>
  /// Holds the attribute types applied to the delegate and the callback above; the types carry no
  /// behaviour of their own.
  /// </summary>
  public class ObjCRuntime {
    public ObjCRuntime() {
    }

    public class MonoPInvokeCallbackAttribute : global::System.Attribute {
      private global::System.Type type;
      public MonoPInvokeCallbackAttribute(global::System.Type t) { type = t; }
    }

    public class MonoNativeFunctionWrapperAttribute : global::System.Attribute {
      public MonoNativeFunctionWrapperAttribute() {
      }
    }
  }
}

}
