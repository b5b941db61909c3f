/*
 * Lets managed code receive reference-station updates from native code. The public constructor
 * creates an owned native listener and connects it. When a subclass overrides
 * onReferenceStationUpdate, the instance is registered in a static map from native pointer to GC
 * handle. Native calls then arrive through a static delegate, which finds the listener by pointer
 * and invokes its override. Dispose deletes the native listener first and then disconnects, which
 * removes the map entry and frees the GC handle.
 */
using System;
using System.Runtime.InteropServices;
using Brimeto.Brasatec.DriverProxy.Gnss.Wrapper;
using System.Collections.Generic;

namespace Brimeto.Brasatec.DriverProxy.Gnss.Wrapper {

public class IReferenceStationListenerProxy : IDisposable {
  private HandleRef swigCPtr;
  /// <summary>
  /// This flag is true for listeners made through the public constructor and for internal ones
  /// created with cMemoryOwn set.
  /// </summary>
  protected bool swigCMemOwn;

  internal IReferenceStationListenerProxy(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(IReferenceStationListenerProxy obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~IReferenceStationListenerProxy() {
    Dispose();
  }

  public virtual void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if(swigCMemOwn) {
          swigCMemOwn = false;
          BrimetoBrasatecGnssPINVOKE.delete_IReferenceStationListenerProxy(swigCPtr);
	  // Disconnect happens only for owning wrappers and only after the native delete, so the map
	  // entry and GC handle stay valid for as long as the native object exists.
	  SwigDirectorDisconnect();
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }

  public override bool Equals(object obj)
  {
    bool equalsReturn = false;
    if (obj is IReferenceStationListenerProxy)
      equalsReturn = (((IReferenceStationListenerProxy)obj).swigCPtr.Handle.ToInt64() == this.swigCPtr.Handle.ToInt64());
    return equalsReturn;
  }
  public override int GetHashCode()
  {
    return (int)this.swigCPtr.Handle.ToInt64();
  }

  /// <summary>
  /// The base implementation forwards the update to the native listener. A null update is passed as
  /// a zero pointer.
  /// </summary>
  public virtual void onReferenceStationUpdate(ReferenceStationUpdateProxy referenceStationUpdate) {
    BrimetoBrasatecGnssPINVOKE.IReferenceStationListenerProxy_onReferenceStationUpdate(swigCPtr, ReferenceStationUpdateProxy.getCPtr(referenceStationUpdate));
    if (BrimetoBrasatecGnssPINVOKE.SWIGPendingException.Pending) throw BrimetoBrasatecGnssPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Creates the native listener and owns it. The pending-exception check comes before
  /// SwigDirectorConnect, so a failed creation is never connected or registered.
  /// </summary>
  public IReferenceStationListenerProxy() : this(BrimetoBrasatecGnssPINVOKE.new_IReferenceStationListenerProxy(), true) {
    if (BrimetoBrasatecGnssPINVOKE.SWIGPendingException.Pending) throw BrimetoBrasatecGnssPINVOKE.SWIGPendingException.Retrieve();
    SwigDirectorConnect();
  }

   /// <summary>
   /// This is a normal (strong) GC handle, so while it is allocated it keeps this listener
   /// reachable even with no other managed reference. Such a listener is released only by an
   /// explicit Dispose, never by the finalizer.
   /// </summary>
   private GCHandle _gcHandle;

   private void SwigDirectorConnect()
   {
      _gcHandle = GCHandle.Alloc(this);
      // Registration needs a method with this exact name and parameter list on the runtime type,
      // declared on a subclass.
      bool hasDerivedMethod = SwigDerivedClassHasMethod("onReferenceStationUpdate", swigMethodTypes0);
      if (hasDerivedMethod)
        lock (directorMap0) {
          // Dictionary.Add throws ArgumentException if the same native pointer is already
          // registered.
          directorMap0.Add(swigCPtr.Handle, _gcHandle);
        }
      BrimetoBrasatecGnssPINVOKE.IReferenceStationListenerProxy_director_connect(swigCPtr, hasDerivedMethod ? swigDelegate0 : null);
    }

  private void SwigDirectorDisconnect() {
    lock (directorMap0) {
      directorMap0.Remove(swigCPtr.Handle);
    }
    // Guards the release, because GCHandle.Free throws InvalidOperationException on a handle that
    // is not allocated.
    if (_gcHandle.IsAllocated) {
      _gcHandle.Free();
    }
  }

  /// <summary>
  /// Finds the first public or non-public instance method on the runtime type with the given name
  /// and exactly matching parameter types, then accepts it only if a subclass declares it. A class
  /// that overrides onReferenceStationUpdate(ReferenceStationUpdateProxy) yields true. A plain
  /// IReferenceStationListenerProxy yields false, because IsSubclassOf is false for the class
  /// itself.
  /// </summary>
  private bool SwigDerivedClassHasMethod(string methodName, Type[] methodTypes) {
    System.Reflection.MethodInfo[] methodInfos = this.GetType().GetMethods(System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance);
    System.Reflection.MethodInfo methodInfo = null;
    foreach (System.Reflection.MethodInfo mi in methodInfos) {
      if (mi.Name == methodName) {
        System.Reflection.ParameterInfo[] parameterInfos = mi.GetParameters();
        if (parameterInfos != null && parameterInfos.Length == methodTypes.Length) {
          bool parametersMatch = true;
          for (int i = 0; i < parameterInfos.Length; i++) {
            // Parameter types must match exactly, so a method taking a base or derived type of
            // ReferenceStationUpdateProxy does not count.
            if (parameterInfos[i].ParameterType != methodTypes[i]) {
              parametersMatch = false;
              break;
            }
          }
          if (parametersMatch) {
            methodInfo = mi;
            break;
          }
        }
      }
    }
    return methodInfo != null && methodInfo.DeclaringType.IsSubclassOf(typeof(IReferenceStationListenerProxy));
  }

  [ObjCRuntime.MonoPInvokeCallbackAttribute(typeof(SwigDelegateIReferenceStationListenerProxy_0))]
  private static void SwigDirectoronReferenceStationUpdate(IntPtr intPtr, IntPtr referenceStationUpdate) {
    // Finds the listener by its native pointer, under the same lock used by connect and
    // disconnect. The update wrapper does not own the native update, so the managed side never
    // frees it. The listener is called after the lock is released.
    IReferenceStationListenerProxy target;
    lock (directorMap0) {
        // The indexer throws KeyNotFoundException for a pointer that was never registered or has
        // already been disconnected.
        target = (IReferenceStationListenerProxy)directorMap0[intPtr].Target;
    }
    target.onReferenceStationUpdate(new ReferenceStationUpdateProxy(referenceStationUpdate, false));
  }

  [ObjCRuntime.MonoNativeFunctionWrapperAttribute]
  public delegate void SwigDelegateIReferenceStationListenerProxy_0(IntPtr intPtr, IntPtr referenceStationUpdate);
  /// <summary>
  /// Kept in a static field, so the delegate stays reachable for the whole life of the process
  /// while native code may hold it.
  /// </summary>
  private static SwigDelegateIReferenceStationListenerProxy_0 swigDelegate0 = new SwigDelegateIReferenceStationListenerProxy_0(SwigDirectoronReferenceStationUpdate);
  /// <summary>
  /// This is the parameter list that SwigDerivedClassHasMethod compares against when it looks for
  /// onReferenceStationUpdate.
  /// </summary>
  private static Type[] swigMethodTypes0 = new Type[] { typeof(ReferenceStationUpdateProxy) };
  /// <summary>
  /// Shared by all listeners and guarded by locking on itself. Keys are native listener pointers,
  /// and values are the handles that lead back to the managed instances.
  /// </summary>
  private static Dictionary<IntPtr, GCHandle> directorMap0 = new Dictionary<IntPtr, GCHandle>();

  /// <summary>
  /// Local attribute types that let the callback markers compile. They add no behavior here, and
  /// the callback attribute only stores the delegate type.
  /// </summary>
  public class ObjCRuntime
  {
    public class MonoPInvokeCallbackAttribute : Attribute 
    {
      private Type type;
      public MonoPInvokeCallbackAttribute (Type t) { type = t; }
    }

    public class MonoNativeFunctionWrapperAttribute : Attribute
    {
    }
  }
}

}
