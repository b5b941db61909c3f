/*
 * Lets .NET subclasses supply the connect and disconnect behaviour that native code invokes. The
 * public constructor creates an owned native object, checks for a native error and then connects
 * two static callbacks; a wrapper whose type overrides either method is put in a static map keyed
 * by its native pointer, and each callback finds the wrapper there, calls its virtual method and
 * returns the bool to native code. Dispose deletes the native object and drops the map entry.
 */
namespace Brimeto.Brasatec.DriverProxy.Common.Wrapper {

using System;
using System.Runtime.InteropServices;

public class ITCPCommunicatorProxy : global::System.IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  internal ITCPCommunicatorProxy(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(ITCPCommunicatorProxy obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~ITCPCommunicatorProxy() {
    Dispose();
  }

  public virtual void Dispose() {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          BrimetoBrasatecCommonPINVOKE.delete_ITCPCommunicatorProxy(swigCPtr);
          // Removal happens only on the owning path, after the native delete, and uses the pointer
          // before it is zeroed below.
          SwigDirectorDisconnect();
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }

  public override bool Equals(object obj) {
    bool equal = false;
    if (obj is ITCPCommunicatorProxy)
      equal = (((ITCPCommunicatorProxy)obj).swigCPtr.Handle == swigCPtr.Handle);
    return equal;
  }

  public override int GetHashCode() {
    return (int)swigCPtr.Handle.ToInt64();
  }

  public ITCPCommunicatorProxy() : this(BrimetoBrasatecCommonPINVOKE.new_ITCPCommunicatorProxy(), true) {
    if (BrimetoBrasatecCommonPINVOKE.SWIGPendingException.Pending) throw BrimetoBrasatecCommonPINVOKE.SWIGPendingException.Retrieve();
    SwigDirectorConnect();
  }

  public virtual bool connect() {
    bool ret = BrimetoBrasatecCommonPINVOKE.ITCPCommunicatorProxy_connect(swigCPtr);
    if (BrimetoBrasatecCommonPINVOKE.SWIGPendingException.Pending) throw BrimetoBrasatecCommonPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual bool disconnect() {
    bool ret = BrimetoBrasatecCommonPINVOKE.ITCPCommunicatorProxy_disconnect(swigCPtr);
    if (BrimetoBrasatecCommonPINVOKE.SWIGPendingException.Pending) throw BrimetoBrasatecCommonPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  private void SwigDirectorConnect() {
    _gcHandle = GCHandle.Alloc(this, GCHandleType.Weak);
    // Overriding either method registers the wrapper; the ContainsKey guard stops the second check
    // from adding the same key again, which Dictionary.Add would reject with an exception.
    if (SwigDerivedClassHasMethod("connect", swigMethodTypes0))
      lock(directorMap) {
        if (!directorMap.ContainsKey(swigCPtr.Handle)) directorMap.Add(swigCPtr.Handle, _gcHandle);
      }
    if (SwigDerivedClassHasMethod("disconnect", swigMethodTypes1))
      lock(directorMap) {
        if (!directorMap.ContainsKey(swigCPtr.Handle)) directorMap.Add(swigCPtr.Handle, _gcHandle);
      }
    // Both delegates are passed every time, whether or not any method was overridden.
    BrimetoBrasatecCommonPINVOKE.ITCPCommunicatorProxy_director_connect(swigCPtr, swigDelegate0, swigDelegate1);
  }

  private void SwigDirectorDisconnect() {
    lock(directorMap) {
      directorMap.Remove(swigCPtr.Handle);
    }
  }

  private bool SwigDerivedClassHasMethod(string methodName, Type[] methodTypes) {
    System.Reflection.MethodInfo methodInfo = this.GetType().GetMethod(methodName, System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, methodTypes, null);
    // GetMethod with an empty type array matches only the parameterless overload, and the
    // declaring type must lie below this class for the method to count as an override.
    bool hasDerivedMethod = methodInfo != null && methodInfo.DeclaringType.IsSubclassOf(typeof(ITCPCommunicatorProxy));
    return hasDerivedMethod;
  }

  private GCHandle _gcHandle;

  public delegate bool SwigDelegateITCPCommunicatorProxy_0(IntPtr intPtr);

  private static bool SwigDirectorconnect(IntPtr intPtr) {
    lock (directorMap) {
      // The override runs while the static map lock is held, so callbacks and registrations for
      // every instance wait until it returns.
      return ((ITCPCommunicatorProxy)(directorMap[intPtr].Target)).connect();
    }
  }

  /// <summary>
  /// The static field keeps the delegate alive while native code holds the function pointer made
  /// from it.
  /// </summary>
  private static SwigDelegateITCPCommunicatorProxy_0 swigDelegate0 = new SwigDelegateITCPCommunicatorProxy_0(SwigDirectorconnect);

  private static Type[] swigMethodTypes0 = new Type[] {  };

  public delegate bool SwigDelegateITCPCommunicatorProxy_1(IntPtr intPtr);

  private static bool SwigDirectordisconnect(IntPtr intPtr) {
    lock (directorMap) {
      return ((ITCPCommunicatorProxy)(directorMap[intPtr].Target)).disconnect();
    }
  }

  private static SwigDelegateITCPCommunicatorProxy_1 swigDelegate1 = new SwigDelegateITCPCommunicatorProxy_1(SwigDirectordisconnect);

  private static Type[] swigMethodTypes1 = new Type[] {  };

  private static System.Collections.Generic.Dictionary<IntPtr, GCHandle> directorMap = new System.Collections.Generic.Dictionary<IntPtr, GCHandle>();
}

}
