/*
 * Holds a native log-settings object created for a session type, and lets callers read or change
 * that type and look up, test for or add log parameters keyed by LogParameterTypeProxy. Each
 * method passes swigCPtr, with enum arguments converted to int, to BrimetoBrasatecGnssPINVOKE and
 * then rethrows a pending native exception. Equality and hashing follow the native address, so two
 * wrappers around the same native object compare equal.
 */
using System;
using System.Runtime.InteropServices;

namespace Brimeto.Brasatec.DriverProxy.Gnss.Wrapper {

public class LogSettingsProxy : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  internal LogSettingsProxy(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(LogSettingsProxy obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~LogSettingsProxy() {
    Dispose();
  }

  public virtual void Dispose() {
    lock (this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          BrimetoBrasatecGnssPINVOKE.delete_LogSettingsProxy(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }

  public override bool Equals(object obj) {
    bool equals = false;
    if (obj is LogSettingsProxy) {
      // Both sides are compared as 64-bit addresses; after Dispose the handle is zero, so any two
      // disposed LogSettingsProxy instances compare equal.
      equals = (((System.IntPtr)((LogSettingsProxy)obj).swigCPtr.Handle).ToInt64() == ((System.IntPtr)swigCPtr.Handle).ToInt64());
    }
    return equals;
  }
  

  public override int GetHashCode() {
    // For 64-bit addresses the cast keeps only the low 32 bits; hashes may then collide, but
    // Equals still compares the full address.
    return (int)(((System.IntPtr)swigCPtr.Handle).ToInt64());
  }


  public SurveyLogSessionTypeProxy getLogSessionType() {
    int ret = BrimetoBrasatecGnssPINVOKE.LogSettingsProxy_getLogSessionType(swigCPtr);
    if (BrimetoBrasatecGnssPINVOKE.SWIGPendingException.Pending) throw BrimetoBrasatecGnssPINVOKE.SWIGPendingException.Retrieve();
    return (SurveyLogSessionTypeProxy)ret;
  }

  public void setLogSessionType(SurveyLogSessionTypeProxy logSessionType) {
    BrimetoBrasatecGnssPINVOKE.LogSettingsProxy_setLogSessionType(swigCPtr, (int)logSessionType);
    if (BrimetoBrasatecGnssPINVOKE.SWIGPendingException.Pending) throw BrimetoBrasatecGnssPINVOKE.SWIGPendingException.Retrieve();
  }

  public LogSettingsProxy(SurveyLogSessionTypeProxy logSessionType) : this(BrimetoBrasatecGnssPINVOKE.new_LogSettingsProxy((int)logSessionType), true) {
    if (BrimetoBrasatecGnssPINVOKE.SWIGPendingException.Pending) throw BrimetoBrasatecGnssPINVOKE.SWIGPendingException.Retrieve();
  }

  public ILogParameterProxy getLogParameter(LogParameterTypeProxy logParameterType) {
    IntPtr cPtr = BrimetoBrasatecGnssPINVOKE.LogSettingsProxy_getLogParameter(swigCPtr, (int)logParameterType);
    // A zero pointer gives null; otherwise the parameter wrapper is created with cMemoryOwn false,
    // so disposing it leaves the native parameter owned by these settings.
    ILogParameterProxy ret = (cPtr == IntPtr.Zero) ? null : new ILogParameterProxy(cPtr, false);
    if (BrimetoBrasatecGnssPINVOKE.SWIGPendingException.Pending) throw BrimetoBrasatecGnssPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool hasLogParameter(LogParameterTypeProxy logParameterType) {
    bool ret = BrimetoBrasatecGnssPINVOKE.LogSettingsProxy_hasLogParameter(swigCPtr, (int)logParameterType);
    if (BrimetoBrasatecGnssPINVOKE.SWIGPendingException.Pending) throw BrimetoBrasatecGnssPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void add(ILogParameterProxy logParameter) {
    // getCPtr turns a null argument into a zero handle, so null reaches the native add as a zero
    // pointer instead of failing here.
    BrimetoBrasatecGnssPINVOKE.LogSettingsProxy_add(swigCPtr, ILogParameterProxy.getCPtr(logParameter));
    if (BrimetoBrasatecGnssPINVOKE.SWIGPendingException.Pending) throw BrimetoBrasatecGnssPINVOKE.SWIGPendingException.Retrieve();
  }

}

}
