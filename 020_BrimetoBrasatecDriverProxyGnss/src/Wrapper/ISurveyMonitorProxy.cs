/*
 * Wraps a native survey-monitor object behind a managed handle and lets subclasses override
 * setLastPosition and checkEnvironment so that native code calls back into them. The public
 * constructor creates the native object, then SetupDirectorMethods finds which of the two methods
 * a subclass redefines. It registers the instance in static dictionaries keyed by native pointer
 * and hands the matching static delegates to native code. Each callback looks the instance up by
 * that pointer and runs its override. Dispose deletes the native object only when this wrapper
 * owns it, then unregisters the instance and frees its GCHandle.
 */
using System;
using System.Linq;
using System.Runtime.InteropServices;

namespace Brimeto.Brasatec.DriverProxy.Gnss.Wrapper {

public class ISurveyMonitorProxy : IDisposable {
  private HandleRef swigCPtr;
  /// <summary>
  /// True when this wrapper must delete the native object; it is cleared before the delete so a
  /// second Dispose or the finalizer cannot delete it twice.
  /// </summary>
  protected bool swigCMemOwn;

  internal ISurveyMonitorProxy(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(ISurveyMonitorProxy obj) {
    // A null wrapper becomes a zero pointer for native calls.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~ISurveyMonitorProxy() {
    Dispose();
  }

  public virtual void Dispose() {
	lock(this) {
	  if (swigCPtr.Handle != IntPtr.Zero) {
		if (swigCMemOwn) {
		  swigCMemOwn = false;
			GnssProxyPINVOKE.delete_ISurveyMonitorProxy(swigCPtr);
		  // Runs before swigCPtr is reset, because the dictionaries are keyed by swigCPtr.Handle
		  // and a zeroed handle would match no entry.
		  SwigDirectorEmitDisconnect();
		}
	    swigCPtr = new HandleRef(null, IntPtr.Zero);
	  }
	  GC.SuppressFinalize(this);
	}
  }

  public override bool Equals(object obj) {
    bool equal = false;
    // Equality compares native addresses, so two wrappers over the same native object are equal.
    equal = (!(obj is ISurveyMonitorProxy)) ? false : ((((ISurveyMonitorProxy)obj).swigCPtr.Handle.ToInt64() == this.swigCPtr.Handle.ToInt64()));
    return equal;
  }

  public override int GetHashCode() {
    // Truncates the 64-bit address to int, so equal wrappers still get equal hashes.
    return (int)this.swigCPtr.Handle.ToInt64();
  }

  public virtual void setLastPosition(CoordinatesProxy coordinates) {
      GnssProxyPINVOKE.ISurveyMonitorProxy_setLastPosition(swigCPtr, CoordinatesProxy.getCPtr(coordinates)); 
    // Native errors are stored as pending and rethrown here as managed exceptions.
    if (GnssProxyPINVOKE.SWIGPendingException.Pending) throw GnssProxyPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual SurveyMonitorResultProxy checkEnvironment(string user, string pswd) {
    int ret = (int)GnssProxyPINVOKE.ISurveyMonitorProxy_checkEnvironment(swigCPtr, user, pswd);
    if (GnssProxyPINVOKE.SWIGPendingException.Pending) throw GnssProxyPINVOKE.SWIGPendingException.Retrieve();
    // The native int is cast to the enum without a range check.
    return (SurveyMonitorResultProxy)ret;
  }

  public ISurveyMonitorProxy() : this(GnssProxyPINVOKE.new_ISurveyMonitorProxy(), true) {
    if (GnssProxyPINVOKE.SWIGPendingException.Pending) throw GnssProxyPINVOKE.SWIGPendingException.Retrieve();
    // Needs swigCPtr, which the chained constructor has already set.
    SetupDirectorMethods();
  }

  private bool IsMethodRedefined(string methodName, Type[] methodTypes) {
    System.Reflection.MethodInfo method = GetType().GetMethods(System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance).Where(m => (m.Name == methodName)).Where(m => (m.GetParameters() != null)).Where(m => (m.GetParameters().Length == methodTypes.Length)).Where(m => {bool methodsMatching = true;for (int argNr=0; argNr < m.GetParameters().Length; argNr++) {if (m.GetParameters()[argNr].ParameterType != methodTypes[argNr]) {methodsMatching = false;break;}}return methodsMatching;}).FirstOrDefault();
    // Counts only a method declared in a subclass, so the base class's own declaration gives
    // false.
    return (method != null && method.DeclaringType.IsSubclassOf(typeof(ISurveyMonitorProxy)));
  }

  private global::System.Runtime.InteropServices.GCHandle swigDirectorEmitHandle;
  private static Type[] swigMethodTypes0 = new Type[] { typeof(CoordinatesProxy) };
  private static Type[] swigMethodTypes1 = new Type[] { typeof(string), typeof(string) };
  private static global::System.Collections.Generic.Dictionary<System.IntPtr, global::System.Runtime.InteropServices.GCHandle> swigRegisteredEmitInstances = new global::System.Collections.Generic.Dictionary<System.IntPtr, global::System.Runtime.InteropServices.GCHandle>();
  /// <summary>
  /// Static fields keep these delegate objects reachable while native code holds them.
  /// </summary>
  private static SwigDelegateISurveyMonitorProxy_0 swigDelegate0 = new SwigDelegateISurveyMonitorProxy_0(SwigDirectorSetLastPosition);
  private static global::System.Collections.Generic.Dictionary<System.IntPtr, global::System.Runtime.InteropServices.GCHandle> swigRegisteredCheckEnvironmentInstances = new global::System.Collections.Generic.Dictionary<System.IntPtr, global::System.Runtime.InteropServices.GCHandle>();
  private static SwigDelegateISurveyMonitorProxy_1 swigDelegate1 = new SwigDelegateISurveyMonitorProxy_1(SwigDirectorCheckEnvironment);

  private void SetupDirectorMethods() {
    // One handle is shared by both dictionaries and freed once in SwigDirectorEmitDisconnect.
    global::System.Runtime.InteropServices.GCHandle swigAllocEmitDelegate = global::System.Runtime.InteropServices.GCHandle.Alloc(this);
    bool hasDerivedMethod0 = IsMethodRedefined("setLastPosition", swigMethodTypes0);
    if (hasDerivedMethod0) {
      lock (swigRegisteredEmitInstances) {
        // Dictionary.Add throws if this pointer is already registered.
        swigRegisteredEmitInstances.Add(swigCPtr.Handle, swigAllocEmitDelegate);
      }
    }
    bool hasDerivedMethod1 = IsMethodRedefined("checkEnvironment", swigMethodTypes1);
    if (hasDerivedMethod1) {
      lock (swigRegisteredCheckEnvironmentInstances) {
        swigRegisteredCheckEnvironmentInstances.Add(swigCPtr.Handle, swigAllocEmitDelegate);
      }
    }
    swigDirectorEmitHandle = swigAllocEmitDelegate;
    // Passes a delegate only for a redefined method and null otherwise.
    GnssProxyPINVOKE.ISurveyMonitorProxy_director_connect(swigCPtr, hasDerivedMethod0 ? swigDelegate0 : null, hasDerivedMethod1 ? swigDelegate1 : null); 
  }

  private void SwigDirectorEmitDisconnect() {
    lock (swigRegisteredEmitInstances) {
      swigRegisteredEmitInstances.Remove(swigCPtr.Handle);
    }
    lock (swigRegisteredCheckEnvironmentInstances) {
      swigRegisteredCheckEnvironmentInstances.Remove(swigCPtr.Handle);
    }
    if (swigDirectorEmitHandle.IsAllocated) {
      swigDirectorEmitHandle.Free();
    }
  }

  public delegate void SwigDelegateISurveyMonitorProxy_0(IntPtr intPtr, IntPtr coordinates);
  public delegate int SwigDelegateISurveyMonitorProxy_1(IntPtr intPtr, string user, string pswd);

  private static void SwigDirectorSetLastPosition(IntPtr intPtr, IntPtr coordinates) {
    ISurveyMonitorProxy instance = null;
    lock (swigRegisteredEmitInstances) {
      instance = (ISurveyMonitorProxy)swigRegisteredEmitInstances[intPtr].Target;
    }
    // Wraps the native coordinates with ownership false, so this wrapper never deletes them.
    instance.setLastPosition(new CoordinatesProxy(coordinates, false));
  }

  private static int SwigDirectorCheckEnvironment(IntPtr intPtr, string user, string pswd) {
    ISurveyMonitorProxy instance = null;
    lock (swigRegisteredCheckEnvironmentInstances) {
      // The managed override runs after the lock is released.
      instance = (ISurveyMonitorProxy)swigRegisteredCheckEnvironmentInstances[intPtr].Target;
    }
    // The enum result is cast back to int for the native caller.
    return (int)instance.checkEnvironment(user, pswd);
  }
}

}
