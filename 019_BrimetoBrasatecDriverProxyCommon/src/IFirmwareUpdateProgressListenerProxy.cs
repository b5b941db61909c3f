/*
 * Wraps a native progress-listener object so managed code can call it and, by subclassing, receive
 * its progress callbacks. The default constructor creates a native object that this wrapper owns
 * and then connects it. If the runtime type overrides onFirmwareUpdateProgress(int), the instance
 * is registered in a static map keyed by native address, and a static delegate is handed to the
 * native side. A native callback enters through that delegate, finds the wrapper in the map and
 * calls the virtual method, which dispatches to the override. Dispose deletes an owned native
 * object and removes its map entry; the pointer constructor never connects.
 */
namespace Brimeto.Brasatec.DriverProxy.Common.Wrapper {

using global::System;
using global::System.Runtime.InteropServices;

public class IFirmwareUpdateProgressListenerProxy : IDisposable {
  /// <summary>
  /// Native address of the wrapped object; Dispose sets it to zero, which turns any later Dispose
  /// into a no-op.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// True while this wrapper must delete the native object; Dispose clears it before deleting, so
  /// the delete happens at most once.
  /// </summary>
  protected bool swigCMemOwn;
  /// <summary>
  /// Weak handle stored in directorMap0; being weak, it does not keep this wrapper alive on its
  /// own.
  /// </summary>
  private GCHandle _gcHandle;

  [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Usage", "CA2225:OperatorOverloadsHaveNamedAlternates")]
  [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Interoperability", "CA1404:CallGetLastErrorImmediatelyAfterPInvoke")]
  public IFirmwareUpdateProgressListenerProxy(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    // HandleRef keeps this wrapper reachable until a platform call that receives it returns.
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(IFirmwareUpdateProgressListenerProxy obj) {
    // A null wrapper maps to a zero pointer, so passing null to a native call passes a null native
    // pointer.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Interoperability", "CA1404:CallGetLastErrorImmediatelyAfterPInvoke")]
  ~IFirmwareUpdateProgressListenerProxy() {
    // Runs the same cleanup as an explicit Dispose when the wrapper is collected without being
    // disposed.
    Dispose();
  }

  public virtual void Dispose() {
    // Locking the instance serializes an explicit Dispose against the finalizer or another thread.
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          BrimetoBrasatecCommonPINVOKE.delete_IFirmwareUpdateProgressListenerProxy(swigCPtr);
          // Disconnect must run before the handle is cleared below, because the map entry is keyed
          // by that address.
          SwigDirectorDisconnect();
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      // Reached on every path, so a disposed wrapper is not finalized again.
      GC.SuppressFinalize(this);
    }
  }

  public override bool Equals(object obj)
  {
    bool equal = false;
    // Equality is identity of the native address, so two separate wrappers around one native
    // object compare equal.
    if (obj is IFirmwareUpdateProgressListenerProxy)
      equal = (((IFirmwareUpdateProgressListenerProxy)obj).swigCPtr.Handle.ToInt64() == this.swigCPtr.Handle.ToInt64());
    return equal;
  }

  public override int GetHashCode()
  {
    // On 64-bit the cast keeps only the low 32 bits of the address; equal wrappers still get equal
    // hashes.
    return (int)(this.swigCPtr.Handle.ToInt64());
  }

  [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Interoperability", "CA1404:CallGetLastErrorImmediatelyAfterPInvoke")]
  public virtual void onFirmwareUpdateProgress(int progress) {
    // On this class the call goes to native code; the director callback reaches a subclass
    // override through virtual dispatch instead.
    BrimetoBrasatecCommonPINVOKE.IFirmwareUpdateProgressListenerProxy_onFirmwareUpdateProgress(swigCPtr, progress);
    // Errors raised on the native side are stored as pending and are rethrown here as managed
    // exceptions.
    if (BrimetoBrasatecCommonPINVOKE.SWIGPendingException.Pending) throw BrimetoBrasatecCommonPINVOKE.SWIGPendingException.Retrieve();
  }

  public IFirmwareUpdateProgressListenerProxy() : this(BrimetoBrasatecCommonPINVOKE.new_IFirmwareUpdateProgressListenerProxy(), true) {
    if (BrimetoBrasatecCommonPINVOKE.SWIGPendingException.Pending) throw BrimetoBrasatecCommonPINVOKE.SWIGPendingException.Retrieve();
    // Connection happens only after the pending-exception check, so a failed native construction
    // never registers the wrapper.
    SwigDirectorConnect();
  }

  [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Interoperability", "CA1404:CallGetLastErrorImmediatelyAfterPInvoke")]
  private void SwigDirectorConnect() {
    _gcHandle = GCHandle.Alloc(this, GCHandleType.Weak);
    // Example: for a subclass that overrides onFirmwareUpdateProgress(int) this is true and
    // callbacks are routed to managed code; for a plain instance it is false.
    bool hasDerivedMethod = SwigDerivedClassHasMethod("onFirmwareUpdateProgress", swigMethodTypes0);
    if (hasDerivedMethod) {
      lock(directorMap0) {
        directorMap0.Add(swigCPtr.Handle, _gcHandle);
      }
    }
    // Passing null instead of the delegate leaves the native side with no managed callback to
    // invoke.
    BrimetoBrasatecCommonPINVOKE.IFirmwareUpdateProgressListenerProxy_director_connect(swigCPtr, hasDerivedMethod ? swigDelegate0 : null);
  }

  [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Interoperability", "CA1404:CallGetLastErrorImmediatelyAfterPInvoke")]
  private void SwigDirectorDisconnect() {
    lock(directorMap0) {
      // Keyed by the address that is still set at this point; Dispose clears it only afterwards.
      directorMap0.Remove(swigCPtr.Handle);
    }
  }

  [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Usage", "CA2209:AssembliesShouldDeclareMinimumSecurity")]
  private bool SwigDerivedClassHasMethod(string methodName, Type[] methodTypes) {
    System.Reflection.MethodInfo methodInfo = null;
    // Public and non-public instance methods are searched, so overrides of any accessibility are
    // found; the first method with the right name and exact parameter types is used.
    foreach (System.Reflection.MethodInfo candidate in GetType().GetMethods(System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance)) {
      if (candidate.Name != methodName) continue;
      System.Reflection.ParameterInfo[] parameters = candidate.GetParameters();
      if (parameters == null || parameters.Length != methodTypes.Length) continue;
      bool typesMatch = true;
      for (int i = 0; i < parameters.Length; i++) {
        if (parameters[i].ParameterType != methodTypes[i]) {
          typesMatch = false;
          break;
        }
      }
      if (typesMatch) {
        methodInfo = candidate;
        break;
      }
    }
    // IsSubclassOf is false for the class itself, so an inherited, non-overridden method yields
    // false.
    bool hasDerivedMethod = methodInfo != null && methodInfo.DeclaringType.IsSubclassOf(typeof(IFirmwareUpdateProgressListenerProxy));
    return hasDerivedMethod;
  }

  [ObjCRuntime.MonoPInvokeCallback(typeof(SwigDelegateIFirmwareUpdateProgressListenerProxy_0))]
  private static void SwigDirectoronFirmwareUpdateProgress(System.IntPtr jarg0, int jarg1) {
    // Lookup throws KeyNotFoundException for a pointer that was never registered or has already
    // been disconnected. The override runs after the lock is released.
    IFirmwareUpdateProgressListenerProxy target;
    lock(directorMap0) {
      target = (IFirmwareUpdateProgressListenerProxy)directorMap0[jarg0].Target;
    }
    // A weak handle whose wrapper has been collected has a null Target, and the callback is then
    // dropped without effect.
    if (target == null) return;
    target.onFirmwareUpdateProgress(jarg1);
  }

  [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Usage", "CA2209:AssembliesShouldDeclareMinimumSecurity")]
  public class ObjCRuntime {
    public ObjCRuntime() {}
    [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Usage", "CA2209:AssembliesShouldDeclareMinimumSecurity")]
    public class MonoPInvokeCallbackAttribute : Attribute {
      private Type type;
      public MonoPInvokeCallbackAttribute(Type t) { type = t; }
    }
    public class MonoNativeFunctionWrapperAttribute : System.Attribute {}
  }

  [ObjCRuntime.MonoNativeFunctionWrapper]
  public delegate void SwigDelegateIFirmwareUpdateProgressListenerProxy_0(System.IntPtr jarg0, int jarg1);

  /// <summary>
  /// Held in a static field so the delegate stays reachable for as long as native code may call it.
  /// </summary>
  private static SwigDelegateIFirmwareUpdateProgressListenerProxy_0 swigDelegate0 = new SwigDelegateIFirmwareUpdateProgressListenerProxy_0(SwigDirectoronFirmwareUpdateProgress);

  /// <summary>
  /// Parameter list that SwigDerivedClassHasMethod must match exactly: a single int.
  /// </summary>
  private static Type[] swigMethodTypes0 = new Type[] { typeof(int) };

  /// <summary>
  /// Shared by all instances and guarded by locking the dictionary itself; each key is the native
  /// address of a connected wrapper.
  /// </summary>
  private static global::System.Collections.Generic.Dictionary<IntPtr, GCHandle> directorMap0 = new global::System.Collections.Generic.Dictionary<IntPtr, GCHandle>();

}

}
