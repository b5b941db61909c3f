/*
 * Lets managed code receive raw messages from native code: a managed subclass overrides
 * onRawMessageUpdate, and native calls reach that override through a static callback. On
 * construction the wrapper stores a weak handle to itself in a static map keyed by its native
 * pointer and hands native code the callback only if a subclass really overrides the method. The
 * callback looks the listener up in that map, copies the native buffer into a fresh byte array and
 * dispatches to the override. Disposal of an owned object deletes the native listener and removes
 * its map entry.
 */
namespace Brimeto.Brasatec.DriverProxy.Common.Wrapper {
using System;
using System.Runtime.InteropServices;

public class IRawMessageListenerProxy : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  public IRawMessageListenerProxy(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(IRawMessageListenerProxy obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~IRawMessageListenerProxy() {
    Dispose();
  }

  public virtual void Dispose() {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          BrimetoBrasatecCommonPINVOKE.delete_IRawMessageListenerProxy(swigCPtr);
          // The map entry is removed while swigCPtr still holds the address used as its key; the
          // pointer is zeroed only afterwards.
          SwigDirectorDisconnect();
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }

  public override bool Equals(object obj) {
    bool returnValue = false;
    if (obj is IRawMessageListenerProxy) {
      returnValue = (((IRawMessageListenerProxy)obj).swigCPtr.Handle).ToInt64() == (swigCPtr.Handle).ToInt64();
    }
    return returnValue;
  }

  public override int GetHashCode() {
    return (int)(swigCPtr.Handle).ToInt64();
  }

  public virtual void onRawMessageUpdate(int type, byte[] data) {
    unsafe {
      // Pinning stops the collector from moving the array while native code reads it; an empty
      // array pins to a null pointer, sent with size 0.
      fixed (byte *pinned_data = data) {
        BrimetoBrasatecCommonPINVOKE.ArrayAndSizeBundle tmpdata = new BrimetoBrasatecCommonPINVOKE.ArrayAndSizeBundle((IntPtr)pinned_data, (uint)data.Length);
        BrimetoBrasatecCommonPINVOKE.IRawMessageListenerProxy_onRawMessageUpdate(swigCPtr, type, tmpdata);
        if (BrimetoBrasatecCommonPINVOKE.SWIGPendingException.Pending) throw BrimetoBrasatecCommonPINVOKE.SWIGPendingException.Retrieve();
      }
    }
  }

  /// <summary>
  /// Creates and owns a new native listener; the pending exception is checked before the director
  /// is connected.
  /// </summary>
  public IRawMessageListenerProxy() : this(BrimetoBrasatecCommonPINVOKE.new_IRawMessageListenerProxy(), true) {
    if (BrimetoBrasatecCommonPINVOKE.SWIGPendingException.Pending) throw BrimetoBrasatecCommonPINVOKE.SWIGPendingException.Retrieve();
    SwigDirectorConnect();
  }

  private void SwigDirectorConnect() {
    // A weak handle, so the map entry does not keep the listener alive; once it is collected the
    // callback finds a null Target and returns.
    _gcHandle = GCHandle.Alloc(this, GCHandleType.Weak);
    // Only an override in a subclass is routed back to managed code; without one, null is passed
    // as the callback and nothing is added to the map.
    bool hasDerivedMethod = SwigDerivedClassHasMethod("onRawMessageUpdate", swigMethodTypes0);
    if (hasDerivedMethod)
      lock(directorMap0) {
        directorMap0.Add(swigCPtr.Handle, _gcHandle);
      }
    BrimetoBrasatecCommonPINVOKE.IRawMessageListenerProxy_director_connect(swigCPtr, hasDerivedMethod ? swigDelegate0 : null);
  }

  private void SwigDirectorDisconnect() {
    lock(directorMap0) {
      directorMap0.Remove(swigCPtr.Handle);
    }
  }

  private bool SwigDerivedClassHasMethod(string methodName, Type[] methodTypes) {
    System.Reflection.MethodInfo[] methodInfos = GetType().GetMethods(
System.Reflection.BindingFlags.Public | 
System.Reflection.BindingFlags.NonPublic | 
System.Reflection.BindingFlags.Instance);
    System.Reflection.MethodInfo methodInfo = null;
    foreach (System.Reflection.MethodInfo candidate in methodInfos) {
      if (candidate.Name != methodName) continue;
      System.Reflection.ParameterInfo[] parameters = candidate.GetParameters();
      if (parameters == null || parameters.Length != methodTypes.Length) continue;
      bool matches = true;
      for (int i = 0; i < parameters.Length && matches; i++) {
        matches = parameters[i].ParameterType == methodTypes[i];
      }
      if (matches) {
        methodInfo = candidate;
        break;
      }
    }
    // GetMethods reports an overridden virtual method with the overriding class as DeclaringType,
    // so this class's own method fails the test and only a real override counts.
    return methodInfo != null && methodInfo.DeclaringType.IsSubclassOf(typeof(IRawMessageListenerProxy));
  }

  [ObjCRuntime.MonoNativeFunctionWrapper]
  public delegate void SwigDelegateIRawMessageListenerProxy_0(System.IntPtr intPtr, int type, BrimetoBrasatecCommonPINVOKE.ArrayAndSizeBundle data);

  /// <summary>
  /// Kept in a static field so the delegate behind the function pointer handed to native code stays
  /// alive.
  /// </summary>
  private static SwigDelegateIRawMessageListenerProxy_0 swigDelegate0 = new SwigDelegateIRawMessageListenerProxy_0(SwigDirectoronRawMessageUpdate);

  [ObjCRuntime.MonoPInvokeCallback(typeof(SwigDelegateIRawMessageListenerProxy_0))]
  private static void SwigDirectoronRawMessageUpdate(IntPtr intPtr, int type, BrimetoBrasatecCommonPINVOKE.ArrayAndSizeBundle data) {
    // The handler runs after this lock is released. intPtr must be in the map.
    IRawMessageListenerProxy target;
    lock (directorMap0) {
      target = (IRawMessageListenerProxy)directorMap0[intPtr].Target;
    }
    if (target == null) return;
    // For example, a native buffer with _size 4 yields a new 4-byte array, so the handler works on
    // a managed copy and never on native memory.
    var tmpdata = new byte[(int)data._size];
    System.Runtime.InteropServices.Marshal.Copy(data._array, tmpdata, 0, (int)data._size);
    target.onRawMessageUpdate(type, tmpdata);
  }

  private static Type[] swigMethodTypes0 = new Type[] { typeof(int), typeof(byte[])  };
  /// <summary>
  /// Defines the attribute types applied to the delegate and the callback above.
  /// </summary>
  public class ObjCRuntime {
    public ObjCRuntime() {
    }

    public class MonoPInvokeCallbackAttribute: Attribute {
      private Type type;
      public MonoPInvokeCallbackAttribute (Type t)
      {
       type = t;
      }
    }

    public class MonoNativeFunctionWrapperAttribute: Attribute {
    }

  }

  private GCHandle _gcHandle;
  /// <summary>
  /// Shared by all instances and guarded by locking on itself; keys are native pointers, values are
  /// weak handles to the listeners.
  /// </summary>
  private static System.Collections.Generic.Dictionary<IntPtr, GCHandle> directorMap0 = new System.Collections.Generic.Dictionary<IntPtr, GCHandle>();
}

}
