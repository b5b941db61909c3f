/*
 * Exposes the NMEA output settings of a native object as typed get and set calls. Each accessor
 * passes the native pointer to a matching native function, then checks for a pending native
 * exception and rethrows it as a managed one before any result is returned. Enumerations cross the
 * boundary as plain ints: getters cast the returned int to NmeaDevicePortProxy or OutputRateProxy,
 * and setters cast the enum back. The ownership flag given at construction decides whether Dispose
 * deletes the native object.
 */
namespace Brimeto.Brasatec.DriverProxy.Gnss.Wrapper {

using global::System;
using global::System.Runtime.InteropServices;

public class INmeaOutputSettingsProxy : IDisposable {
  private HandleRef swigCPtr;
  /// <summary>
  /// True only when this wrapper must delete the native object. Subclasses read and clear this flag
  /// so that one native object is deleted once.
  /// </summary>
  protected bool swigCMemOwn;

  internal INmeaOutputSettingsProxy(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// A null wrapper maps to a zero pointer, so the native function receives null rather than a
  /// managed exception being raised here.
  /// </summary>
  internal static HandleRef getCPtr(INmeaOutputSettingsProxy obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// The finalizer falls back to Dispose, so an owned native object is released even if Dispose is
  /// never called.
  /// </summary>
  ~INmeaOutputSettingsProxy() {
    Dispose();
  }

  /// <summary>
  /// Runs under a lock and can be called again: after the first call the handle is zero, so nothing
  /// is deleted twice. A wrapper that does not own its object only forgets the pointer.
  /// </summary>
  public virtual void Dispose() {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          BrimetoBrasatecGnssPINVOKE.delete_INmeaOutputSettingsProxy(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }

  /// <summary>
  /// Compares native addresses, so two wrappers around the same settings object are equal even if
  /// they are different managed instances.
  /// </summary>
  public override bool Equals(object obj) {
    bool equal = false;
    if (obj is INmeaOutputSettingsProxy)
      equal = (((global::System.IntPtr)((INmeaOutputSettingsProxy)obj).swigCPtr.Handle).ToInt64() == ((global::System.IntPtr)swigCPtr.Handle).ToInt64());
    return equal;
  }

  /// <summary>
  /// The 64-bit address is truncated to int. Equal wrappers still hash alike because Equals
  /// compares the same addresses.
  /// </summary>
  public override int GetHashCode() {
    return (int)((global::System.IntPtr)swigCPtr.Handle).ToInt64();
  }

	/// <summary>
	/// The cast does no range check: if the native side returns an int that is not one of the named
	/// values, the result is an unnamed NmeaDevicePortProxy value.
	/// </summary>
	public virtual NmeaDevicePortProxy getDevicePort() {
    int ret = BrimetoBrasatecGnssPINVOKE.INmeaOutputSettingsProxy_getDevicePort(swigCPtr);
    // The check runs after the call and before the cast, so a failed native call throws instead of
    // returning a meaningless value.
    if (BrimetoBrasatecGnssPINVOKE.SWIGPendingException.Pending) throw BrimetoBrasatecGnssPINVOKE.SWIGPendingException.Retrieve();
    return (NmeaDevicePortProxy)ret;
  }

	public virtual void setDevicePort(NmeaDevicePortProxy port) {
    // The enum is sent as its underlying int, and the native side receives whatever number the
    // value holds.
    BrimetoBrasatecGnssPINVOKE.INmeaOutputSettingsProxy_setDevicePort(swigCPtr, (int)port);
    if (BrimetoBrasatecGnssPINVOKE.SWIGPendingException.Pending) throw BrimetoBrasatecGnssPINVOKE.SWIGPendingException.Retrieve();
  }

	/// <summary>
	/// Each rate getter below follows the same path: native call, pending-exception check, then a
	/// cast of the int to OutputRateProxy.
	/// </summary>
	public virtual OutputRateProxy getGGAOutputRate() {
    int ret = BrimetoBrasatecGnssPINVOKE.INmeaOutputSettingsProxy_getGGAOutputRate(swigCPtr);
    if (BrimetoBrasatecGnssPINVOKE.SWIGPendingException.Pending) throw BrimetoBrasatecGnssPINVOKE.SWIGPendingException.Retrieve();
    return (OutputRateProxy)ret;
  }

	/// <summary>
	/// Each rate setter passes the rate for its own sentence type only, so changing several
	/// sentence types takes one call each.
	/// </summary>
	public virtual void setGGAOutputRate(OutputRateProxy rate) {
    BrimetoBrasatecGnssPINVOKE.INmeaOutputSettingsProxy_setGGAOutputRate(swigCPtr, (int)rate);
    if (BrimetoBrasatecGnssPINVOKE.SWIGPendingException.Pending) throw BrimetoBrasatecGnssPINVOKE.SWIGPendingException.Retrieve();
  }

	public virtual OutputRateProxy getGSTOutputRate() {
    int ret = BrimetoBrasatecGnssPINVOKE.INmeaOutputSettingsProxy_getGSTOutputRate(swigCPtr);
    if (BrimetoBrasatecGnssPINVOKE.SWIGPendingException.Pending) throw BrimetoBrasatecGnssPINVOKE.SWIGPendingException.Retrieve();
    return (OutputRateProxy)ret;
  }

	public virtual void setGSTOutputRate(OutputRateProxy rate) {
    BrimetoBrasatecGnssPINVOKE.INmeaOutputSettingsProxy_setGSTOutputRate(swigCPtr, (int)rate);
    if (BrimetoBrasatecGnssPINVOKE.SWIGPendingException.Pending) throw BrimetoBrasatecGnssPINVOKE.SWIGPendingException.Retrieve();
  }

	public virtual OutputRateProxy getGSVOutputRate() {
    int ret = BrimetoBrasatecGnssPINVOKE.INmeaOutputSettingsProxy_getGSVOutputRate(swigCPtr);
    if (BrimetoBrasatecGnssPINVOKE.SWIGPendingException.Pending) throw BrimetoBrasatecGnssPINVOKE.SWIGPendingException.Retrieve();
    return (OutputRateProxy)ret;
  }

	public virtual void setGSVOutputRate(OutputRateProxy rate) {
    BrimetoBrasatecGnssPINVOKE.INmeaOutputSettingsProxy_setGSVOutputRate(swigCPtr, (int)rate);
    if (BrimetoBrasatecGnssPINVOKE.SWIGPendingException.Pending) throw BrimetoBrasatecGnssPINVOKE.SWIGPendingException.Retrieve();
  }

	public virtual OutputRateProxy getRMCOutputRate() {
    int ret = BrimetoBrasatecGnssPINVOKE.INmeaOutputSettingsProxy_getRMCOutputRate(swigCPtr);
    if (BrimetoBrasatecGnssPINVOKE.SWIGPendingException.Pending) throw BrimetoBrasatecGnssPINVOKE.SWIGPendingException.Retrieve();
    return (OutputRateProxy)ret;
  }

	public virtual void setRMCOutputRate(OutputRateProxy rate) {
    BrimetoBrasatecGnssPINVOKE.INmeaOutputSettingsProxy_setRMCOutputRate(swigCPtr, (int)rate);
    if (BrimetoBrasatecGnssPINVOKE.SWIGPendingException.Pending) throw BrimetoBrasatecGnssPINVOKE.SWIGPendingException.Retrieve();
  }

	/// <summary>
	/// Which sentence type is read is chosen only by the native function name; a new getter copied
	/// from this one must change that name as well as the method name.
	/// </summary>
	public virtual OutputRateProxy getGGKOutputRate() {
    int ret = BrimetoBrasatecGnssPINVOKE.INmeaOutputSettingsProxy_getGGKOutputRate(swigCPtr);
    if (BrimetoBrasatecGnssPINVOKE.SWIGPendingException.Pending) throw BrimetoBrasatecGnssPINVOKE.SWIGPendingException.Retrieve();
    return (OutputRateProxy)ret;
  }

	public virtual void setGGKOutputRate(OutputRateProxy rate) {
    BrimetoBrasatecGnssPINVOKE.INmeaOutputSettingsProxy_setGGKOutputRate(swigCPtr, (int)rate);
    if (BrimetoBrasatecGnssPINVOKE.SWIGPendingException.Pending) throw BrimetoBrasatecGnssPINVOKE.SWIGPendingException.Retrieve();
  }

	/// <summary>
	/// Same pattern as the other getters: the native result is cast to OutputRateProxy without
	/// checking that it is a named value.
	/// </summary>
	public virtual OutputRateProxy getVTGOutputRate() {
    int ret = BrimetoBrasatecGnssPINVOKE.INmeaOutputSettingsProxy_getVTGOutputRate(swigCPtr);
    if (BrimetoBrasatecGnssPINVOKE.SWIGPendingException.Pending) throw BrimetoBrasatecGnssPINVOKE.SWIGPendingException.Retrieve();
    return (OutputRateProxy)ret;
  }

	public virtual void setVTGOutputRate(OutputRateProxy rate) {
    BrimetoBrasatecGnssPINVOKE.INmeaOutputSettingsProxy_setVTGOutputRate(swigCPtr, (int)rate);
    if (BrimetoBrasatecGnssPINVOKE.SWIGPendingException.Pending) throw BrimetoBrasatecGnssPINVOKE.SWIGPendingException.Retrieve();
  }

	/// <summary>
	/// Returns only after the pending-exception check, so a native failure surfaces here as an
	/// exception rather than as a rate.
	/// </summary>
	public virtual OutputRateProxy getZDAOutputRate() {
    int ret = BrimetoBrasatecGnssPINVOKE.INmeaOutputSettingsProxy_getZDAOutputRate(swigCPtr);
    if (BrimetoBrasatecGnssPINVOKE.SWIGPendingException.Pending) throw BrimetoBrasatecGnssPINVOKE.SWIGPendingException.Retrieve();
    return (OutputRateProxy)ret;
  }

	public virtual void setZDAOutputRate(OutputRateProxy rate) {
    BrimetoBrasatecGnssPINVOKE.INmeaOutputSettingsProxy_setZDAOutputRate(swigCPtr, (int)rate);
    if (BrimetoBrasatecGnssPINVOKE.SWIGPendingException.Pending) throw BrimetoBrasatecGnssPINVOKE.SWIGPendingException.Retrieve();
  }

	/// <summary>
	/// Same three steps as every getter in this class: native read, exception check, enum cast.
	/// </summary>
	public virtual OutputRateProxy getGLLOutputRate() {
    int ret = BrimetoBrasatecGnssPINVOKE.INmeaOutputSettingsProxy_getGLLOutputRate(swigCPtr);
    if (BrimetoBrasatecGnssPINVOKE.SWIGPendingException.Pending) throw BrimetoBrasatecGnssPINVOKE.SWIGPendingException.Retrieve();
    return (OutputRateProxy)ret;
  }

	public virtual void setGLLOutputRate(OutputRateProxy rate) {
    BrimetoBrasatecGnssPINVOKE.INmeaOutputSettingsProxy_setGLLOutputRate(swigCPtr, (int)rate);
    if (BrimetoBrasatecGnssPINVOKE.SWIGPendingException.Pending) throw BrimetoBrasatecGnssPINVOKE.SWIGPendingException.Retrieve();
  }

	public virtual OutputRateProxy getGNSOutputRate() {
    int ret = BrimetoBrasatecGnssPINVOKE.INmeaOutputSettingsProxy_getGNSOutputRate(swigCPtr);
    if (BrimetoBrasatecGnssPINVOKE.SWIGPendingException.Pending) throw BrimetoBrasatecGnssPINVOKE.SWIGPendingException.Retrieve();
    return (OutputRateProxy)ret;
  }

	/// <summary>
	/// Like every setter here, the exception check runs after the native call has returned.
	/// </summary>
	public virtual void setGNSOutputRate(OutputRateProxy rate) {
    BrimetoBrasatecGnssPINVOKE.INmeaOutputSettingsProxy_setGNSOutputRate(swigCPtr, (int)rate);
    if (BrimetoBrasatecGnssPINVOKE.SWIGPendingException.Pending) throw BrimetoBrasatecGnssPINVOKE.SWIGPendingException.Retrieve();
  }

	public virtual OutputRateProxy getGSAOutputRate() {
    int ret = BrimetoBrasatecGnssPINVOKE.INmeaOutputSettingsProxy_getGSAOutputRate(swigCPtr);
    if (BrimetoBrasatecGnssPINVOKE.SWIGPendingException.Pending) throw BrimetoBrasatecGnssPINVOKE.SWIGPendingException.Retrieve();
    return (OutputRateProxy)ret;
  }

	/// <summary>
	/// Same as the other setters: the enum goes out as an int, and any pending native exception is
	/// rethrown once the call returns.
	/// </summary>
	public virtual void setGSAOutputRate(OutputRateProxy rate) {
    BrimetoBrasatecGnssPINVOKE.INmeaOutputSettingsProxy_setGSAOutputRate(swigCPtr, (int)rate);
    if (BrimetoBrasatecGnssPINVOKE.SWIGPendingException.Pending) throw BrimetoBrasatecGnssPINVOKE.SWIGPendingException.Retrieve();
  }

}
}
