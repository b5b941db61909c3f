/*
 * Lets managed code both call and implement a native delete-progress listener. The public
 * constructor creates and owns a native object and then connects it. If a subclass overrides
 * onDeleteProgressUpdate, a weak handle to the instance goes into a static map keyed by the native
 * pointer, and a static delegate is handed to native code. Native callbacks then route through
 * SwigDirectoronDeleteProgressUpdate to the override. Dispose deletes an owned native object and
 * removes its map entry.
 */
namespace Brimeto.Brasatec.DriverProxy.Gnss.Wrapper {

using System;
using System.Runtime.InteropServices;

public class IDeleteFilesProgressListenerProxy : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;
  /// <summary>
  /// This handle is weak, so the static map does not keep the listener alive. The caller must hold
  /// its own reference, or callbacks stop reaching the override once the instance is collected.
  /// </summary>
  private GCHandle _gcHandle;

  internal IDeleteFilesProgressListenerProxy(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(IDeleteFilesProgressListenerProxy obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~IDeleteFilesProgressListenerProxy() {
    Dispose();
  }

  public virtual void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero && swigCMemOwn) {
        swigCMemOwn = false;
        BrimetoBrasatecGnssPINVOKE.delete_IDeleteFilesProgressListenerProxy(swigCPtr);
        // This must run before the next line zeroes swigCPtr, because the map key is read from
        // swigCPtr.Handle.
        SwigDirectorDisconnect();
      }
      swigCPtr = new HandleRef(null, IntPtr.Zero);
      GC.SuppressFinalize(this);
    }
  }

  public override bool Equals(object obj) {
    bool equal = false;
    if (obj is IDeleteFilesProgressListenerProxy) {
      equal = (((IDeleteFilesProgressListenerProxy)obj).swigCPtr.Handle == this.swigCPtr.Handle);
    }
    return equal;
  }

  public override int GetHashCode() {
    return (int)this.swigCPtr.Handle.ToInt64();
  }

  public virtual void onDeleteProgressUpdate(DeleteFilesProgressProxy deleteProgress) {
    BrimetoBrasatecGnssPINVOKE.IDeleteFilesProgressListenerProxy_onDeleteProgressUpdate(swigCPtr, DeleteFilesProgressProxy.getCPtr(deleteProgress));
    if (BrimetoBrasatecGnssPINVOKE.SWIGPendingException.Pending) throw BrimetoBrasatecGnssPINVOKE.SWIGPendingException.Retrieve();
  }

  public IDeleteFilesProgressListenerProxy() : this(BrimetoBrasatecGnssPINVOKE.new_IDeleteFilesProgressListenerProxy(), true) {
    if (BrimetoBrasatecGnssPINVOKE.SWIGPendingException.Pending) throw BrimetoBrasatecGnssPINVOKE.SWIGPendingException.Retrieve();
    SwigDirectorConnect();
  }

  private void SwigDirectorConnect() {
    _gcHandle = GCHandle.Alloc(this, GCHandleType.Weak);
    bool hasDerivedMethod = SwigDerivedClassHasMethod("onDeleteProgressUpdate", swigMethodTypes0);
    if (hasDerivedMethod)
      lock(directorMap0) {
        directorMap0.Add(swigCPtr.Handle, _gcHandle);
      }
    // Without an override, native code receives a null callback instead of the delegate.
    BrimetoBrasatecGnssPINVOKE.IDeleteFilesProgressListenerProxy_director_connect(swigCPtr, hasDerivedMethod ? swigDelegate0 : null);
  }

  private void SwigDirectorDisconnect() {
    lock(directorMap0) {
      directorMap0.Remove(swigCPtr.Handle);
    }
  }

  /// <summary>
  /// Scans public and non-public instance methods for the first one with the given name and exactly
  /// matching parameter types. IsSubclassOf is false for the class itself, so the base class's own
  /// onDeleteProgressUpdate gives false, and only a method declared in a derived type counts.
  /// </summary>
  private bool SwigDerivedClassHasMethod(string methodName, Type[] methodTypes) {
    System.Reflection.MethodInfo methodInfo = null;
    System.Reflection.MethodInfo[] methodInfos = this.GetType().GetMethods(System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance);
    foreach (System.Reflection.MethodInfo mInfo in methodInfos) {
      if (mInfo.Name == methodName) {
        System.Reflection.ParameterInfo [] parameters = mInfo.GetParameters();
        if (parameters != null && parameters.Length == methodTypes.Length) {
        bool parametersMatch = true;
          for (int i = 0; i < parameters.Length; i++) {
            if (parameters[i].ParameterType != methodTypes[i]) {
              parametersMatch = false;
              break;
            }
          }
          if (parametersMatch) {
            methodInfo = mInfo;
            break;
          }
        }
      }
    }
    return methodInfo != null && methodInfo.DeclaringType.IsSubclassOf(typeof(IDeleteFilesProgressListenerProxy));
  }
  /// <summary>
  /// Native code calls this with the listener pointer. The map is indexed directly, so that pointer
  /// must have been registered. The progress argument is wrapped without ownership, so the
  /// temporary proxy never deletes the native object.
  /// </summary>
  [ObjCRuntime.MonoPInvokeCallback (typeof(SwigDelegateIDeleteFilesProgressListenerProxy_0))]
  private static void SwigDirectoronDeleteProgressUpdate(IntPtr intPtr, IntPtr deleteProgress) {
    IDeleteFilesProgressListenerProxy obj;
    lock(directorMap0) {
      // User code runs after the lock is released.
      obj = (IDeleteFilesProgressListenerProxy)directorMap0[intPtr].Target;
    }
    if (obj == null) return;
    obj.onDeleteProgressUpdate(new DeleteFilesProgressProxy(deleteProgress, false));
  }

  static SwigDelegateIDeleteFilesProgressListenerProxy_0 swigDelegate0 = new SwigDelegateIDeleteFilesProgressListenerProxy_0(SwigDirectoronDeleteProgressUpdate);

  static Type[] swigMethodTypes0 = new Type[] { typeof(DeleteFilesProgressProxy) };

  static System.Collections.Generic.Dictionary<IntPtr, GCHandle> directorMap0 = new System.Collections.Generic.Dictionary<IntPtr, GCHandle>();
  public class ObjCRuntime
  {

    public class MonoPInvokeCallbackAttribute : Attribute {
      private Type type;
      public MonoPInvokeCallbackAttribute (Type t) { type = t;}
    }
    public class MonoNativeFunctionWrapperAttribute : Attribute {
    }
  }

  [ObjCRuntime.MonoNativeFunctionWrapper] public
  delegate void SwigDelegateIDeleteFilesProgressListenerProxy_0(IntPtr intPtr, IntPtr deleteProgress);
}
}
