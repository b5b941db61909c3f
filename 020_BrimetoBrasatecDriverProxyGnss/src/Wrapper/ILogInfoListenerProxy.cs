using System;
using System.Runtime.InteropServices;
using System.Collections.Generic;
using System.Reflection;


namespace Brimeto.Brasatec.DriverProxy.Gnss.Wrapper {
using System;
using System.Runtime.InteropServices;
using System.Reflection;

/// <summary>
/// <para>
///		Interface class definition that defines callback function that the host must provide in order
///		to receive notifications about updated log information from a receiver.
/// </para>
/// </summary>
public class ILogInfoListenerProxy : IDisposable {

  internal ILogInfoListenerProxy(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(ILogInfoListenerProxy obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~ILogInfoListenerProxy() {
    Dispose();
  }

  public virtual void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if(swigCMemOwn) {
          swigCMemOwn = false;
          BrimetoBrasatecGnssPINVOKE.delete_ILogInfoListenerProxy(swigCPtr);
          SwigDirectorDisconnect();
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }


  public override bool Equals(object obj) {
    bool equal = false;
    if (obj is ILogInfoListenerProxy) {
      equal = (((ILogInfoListenerProxy)obj).swigCPtr.Handle == this.swigCPtr.Handle);
    }
    return equal;
  }

  public override int GetHashCode() {
    return (int)this.swigCPtr.Handle.ToInt64();
  }

  /// <summary>
  /// <para>
  ///		An update notification has been received from the receiver
  /// </para>
  /// </summary>
  /// <param name="logInfoUpdate">
  ///		Updated log information
  /// </param>
  public virtual void onLogInfoUpdate(LogInfoUpdateProxy logInfoUpdate) {
    BrimetoBrasatecGnssPINVOKE.ILogInfoListenerProxy_onLogInfoUpdate(swigCPtr, LogInfoUpdateProxy.getCPtr(logInfoUpdate));
    if (BrimetoBrasatecGnssPINVOKE.SWIGPendingException.Pending) throw BrimetoBrasatecGnssPINVOKE.SWIGPendingException.Retrieve();
  }

  public ILogInfoListenerProxy() : this(BrimetoBrasatecGnssPINVOKE.new_ILogInfoListenerProxy(), true) {
    if (BrimetoBrasatecGnssPINVOKE.SWIGPendingException.Pending) throw BrimetoBrasatecGnssPINVOKE.SWIGPendingException.Retrieve();
    SwigDirectorConnect();
  }

  private void SwigDirectorConnect() {
    _gcHandle = GCHandle.Alloc(this, GCHandleType.Weak);
    bool hasDerivedMethod = SwigDerivedClassHasMethod("onLogInfoUpdate", swigMethodTypes0);
    if (hasDerivedMethod)
      lock (directorMap0) {
        directorMap0.Add(swigCPtr.Handle, _gcHandle); 
      }
    BrimetoBrasatecGnssPINVOKE.ILogInfoListenerProxy_director_connect(swigCPtr, hasDerivedMethod ? swigDelegate0 : null);
  }

  private void SwigDirectorDisconnect() {
    lock (directorMap0) {
      directorMap0.Remove(swigCPtr.Handle);
    }
  }

  private bool SwigDerivedClassHasMethod(string methodName, Type[] methodTypes) {
    MethodInfo[] methodInfos = this.GetType().GetMethods(BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance);
    MethodInfo methodInfo = null;
    foreach (MethodInfo candidate in methodInfos) {
      if (candidate.Name != methodName) continue;
      ParameterInfo[] parameters = candidate.GetParameters();
      if (parameters == null || parameters.Length != methodTypes.Length) continue;
      bool matches = true;
      for (int i = 0; i < parameters.Length; i++) {
        if (parameters[i].ParameterType != methodTypes[i]) {
          matches = false;
          break;
        }
      }
      if (matches) {
        methodInfo = candidate;
        break;
      }
    }
    return (methodInfo != null) && methodInfo.DeclaringType.IsSubclassOf(typeof(ILogInfoListenerProxy));
  }

#if !COREIOS && !COREMACOS

  public class ObjCRuntime {

public class MonoPInvokeCallbackAttribute : System.Attribute {
private Type type;
public MonoPInvokeCallbackAttribute (Type t) { type = t; }
}

public class MonoNativeFunctionWrapperAttribute : System.Attribute {
    public MonoNativeFunctionWrapperAttribute () {
    }
}

}
  [ObjCRuntime.MonoPInvokeCallback(typeof(SwigDelegateILogInfoListenerProxy_0))]
#else
  [MonoPInvokeCallback(typeof(SwigDelegateILogInfoListenerProxy_0))]
#endif
  private static void SwigDirectoronLogInfoUpdate(global::System.IntPtr intPtr, global::System.IntPtr logInfoUpdate) {
    ILogInfoListenerProxy target;
    lock (directorMap0) {
      target = (ILogInfoListenerProxy)directorMap0[intPtr].Target;
    }
    if (target == null) return;
    target.onLogInfoUpdate(new LogInfoUpdateProxy(logInfoUpdate, false));
  }

#if !COREIOS && !COREMACOS
  [ObjCRuntime.MonoNativeFunctionWrapperAttribute]
#endif
  public delegate void SwigDelegateILogInfoListenerProxy_0(global::System.IntPtr intPtr, global::System.IntPtr logInfoUpdate);
  private static SwigDelegateILogInfoListenerProxy_0 swigDelegate0 = new SwigDelegateILogInfoListenerProxy_0(SwigDirectoronLogInfoUpdate);
  private static Type[] swigMethodTypes0 = new Type[]{ typeof(LogInfoUpdateProxy) };
  private static Dictionary<IntPtr,GCHandle> directorMap0 = new Dictionary<IntPtr,GCHandle>();
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;
  private GCHandle _gcHandle;

}

}
