/*
 * Lets managed code call a native file-import progress listener and, when a subclass overrides
 * onFileImportProgressUpdate, receive that call back from native code. The static callback
 * SwigDirectoronFileImportProgressUpdate is passed to native code for every instance. On each call
 * it looks up the listener in directorMap0 by native pointer and returns silently if there is no
 * entry or the weakly held wrapper has been collected. Dispose deletes an owned native object and
 * then removes the entry and frees the handle.
 */
using Android.Runtime;
using Java.Interop;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Runtime.InteropServices;

namespace Brimeto.Brasatec.DriverProxy.Gnss.Wrapper {
public class IFileImportProgressListenerProxy : IDisposable {
  /// <summary>
  /// Native pointer of the wrapped object and the key in directorMap0; it is reset to zero on
  /// Dispose.
  /// </summary>
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;
  private GCHandle _gcHandle;
  
  internal IFileImportProgressListenerProxy(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(IFileImportProgressListenerProxy obj) {
    // A null wrapper becomes a zero pointer, which native code receives as a null argument.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~IFileImportProgressListenerProxy() {
    Dispose();
  }

  /// <summary>
  /// Only an owning wrapper deletes and disconnects; zeroing the pointer makes any later call, the
  /// finalizer's included, do nothing further.
  /// </summary>
  public virtual void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          BrimetoBrasatecGnssPINVOKE.delete_IFileImportProgressListenerProxy(swigCPtr);
          // Runs while swigCPtr still holds the old pointer, because that pointer is the map key
          // being removed.
          SwigDirectorDisconnect();
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }

  public override bool Equals(object obj) {
    var ret = false;
    var o = obj as IFileImportProgressListenerProxy;
    if (o != null)
    {
        ret = o.swigCPtr.Handle.ToInt64() == swigCPtr.Handle.ToInt64();
    }
    return ret;
  }

  public override int GetHashCode() {
    // Keeps only part of the pointer value; every disposed wrapper hashes to 0.
    return (int)swigCPtr.Handle.ToInt64();
  }

  public virtual void onFileImportProgressUpdate(FileImportProgressProxy fileImportProgress) {
    BrimetoBrasatecGnssPINVOKE.IFileImportProgressListenerProxy_onFileImportProgressUpdate(swigCPtr, FileImportProgressProxy.getCPtr(fileImportProgress));
    if (BrimetoBrasatecGnssPINVOKE.SWIGPendingException.Pending) throw BrimetoBrasatecGnssPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Creates and owns a new native object and checks for a native error before connecting the
  /// director.
  /// </summary>
  public IFileImportProgressListenerProxy() : this(BrimetoBrasatecGnssPINVOKE.new_IFileImportProgressListenerProxy(), true) {
    if (BrimetoBrasatecGnssPINVOKE.SWIGPendingException.Pending) throw BrimetoBrasatecGnssPINVOKE.SWIGPendingException.Retrieve();
    SwigDirectorConnect();
  }

  private void SwigDirectorConnect() {
    // The handle lets callbacks arriving from native code find this wrapper without keeping it alive.
    _gcHandle = GCHandle.Alloc(this, GCHandleType.Weak);
    if (SwigDerivedClassHasMethod("onFileImportProgressUpdate", swigMethodTypes0)) {
      lock(directorMap0) {
        // Dictionary.Add throws if the same native pointer is already registered.
        directorMap0.Add(swigCPtr.Handle, _gcHandle);
      }
    }
    // The delegate is always passed, because the callback itself ignores pointers without a map
    // entry.
    BrimetoBrasatecGnssPINVOKE.IFileImportProgressListenerProxy_director_connect(swigCPtr, swigDelegate0);
  }

  private void SwigDirectorDisconnect() {
    lock(directorMap0) {
      directorMap0.Remove(swigCPtr.Handle);
      // Freeing inside the lock means a concurrent callback cannot read the handle after it is
      // freed.
      if (_gcHandle.IsAllocated) _gcHandle.Free();
    }
  }

  private bool SwigDerivedClassHasMethod(string methodName, Type[] methodTypes) {
    MethodInfo methodInfo = this.GetType().GetMethods(BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Instance)
        .Where(y => y.Name == methodName)
        .Where(y => {
            var parameters = y.GetParameters();
            return (parameters != null && (parameters.Length == methodTypes.Length) && parameters.Select(x => x.ParameterType).SequenceEqual(methodTypes));
        })
        .FirstOrDefault();
    // On a plain instance the match is declared on this class itself, and IsSubclassOf is false
    // for a type compared with itself.
    return methodInfo != null && methodInfo.DeclaringType.IsSubclassOf(typeof(IFileImportProgressListenerProxy));
  }

  /// <summary>
  /// Called by native code; intPtr is the native listener pointer used as the directorMap0 key.
  /// </summary>
  [ObjCRuntime.MonoPInvokeCallback(typeof(SwigDelegateIFileImportProgressListenerProxy_0))]
  private static void SwigDirectoronFileImportProgressUpdate(IntPtr intPtr, IntPtr fileImportProgress)
  {
    IFileImportProgressListenerProxy imp;
    lock (directorMap0)
    {
        // No entry exists when the method is not overridden or the listener was disposed.
        GCHandle gCHandle;
        if (!directorMap0.TryGetValue(intPtr, out gCHandle)) return;
        imp = (IFileImportProgressListenerProxy)gCHandle.Target;
    }
    // A weak handle's Target is null once the wrapper has been collected.
    if (imp == null) return;
    // The progress wrapper does not own its pointer, so disposing it leaves the native object
    // alone. User code runs after the map lock is released.
    imp.onFileImportProgressUpdate(new FileImportProgressProxy(fileImportProgress, false));
  }

  /// <summary>
  /// Local attribute types that let the callback and delegate carry these markers; the callback
  /// attribute only stores the delegate type.
  /// </summary>
  public class ObjCRuntime {
    public class MonoPInvokeCallbackAttribute : Attribute {
      private Type type;
      public MonoPInvokeCallbackAttribute(Type t) {
        type = t;
      }
    }

    public class MonoNativeFunctionWrapperAttribute : Attribute {
    }
  }

  [ObjCRuntime.MonoNativeFunctionWrapper]
  public delegate void SwigDelegateIFileImportProgressListenerProxy_0(IntPtr intPtr, IntPtr fileImportProgress);

  
  /// <summary>
  /// The static field keeps the delegate from being collected while native code may still call
  /// through it.
  /// </summary>
  private static global::Brimeto.Brasatec.DriverProxy.Gnss.Wrapper.IFileImportProgressListenerProxy.SwigDelegateIFileImportProgressListenerProxy_0 swigDelegate0 = new global::Brimeto.Brasatec.DriverProxy.Gnss.Wrapper.IFileImportProgressListenerProxy.SwigDelegateIFileImportProgressListenerProxy_0(SwigDirectoronFileImportProgressUpdate);
  private static Type[] swigMethodTypes0 = new Type[] { typeof(FileImportProgressProxy) };

  /// <summary>
  /// Shared by all instances and locked on every access.
  /// </summary>
  private static Dictionary<IntPtr, GCHandle> directorMap0 = new Dictionary<IntPtr, GCHandle>();
}

}
