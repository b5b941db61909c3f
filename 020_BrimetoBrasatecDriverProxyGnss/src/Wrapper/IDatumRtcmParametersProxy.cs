/*
 * Wraps a native datum-parameter object behind a managed handle and exposes its fields as
 * read-only getters. Each getter passes the stored HandleRef to its own native entry point, then
 * checks the shared pending-exception slot and rethrows anything the call left there, so values
 * are fetched on every call and never cached. Ownership is fixed at construction: only an owning
 * proxy deletes the native object, once, from Dispose or the finalizer. Equality and hashing
 * follow the native pointer, not the managed instance.
 */
namespace Brimeto.Brasatec.DriverProxy.Gnss.Wrapper {

using System;
using System.Runtime.InteropServices;

public class IDatumRtcmParametersProxy : IDisposable {
  /// <summary>
  /// Native pointer paired with this wrapper. HandleRef keeps the wrapper reachable for the length
  /// of each P/Invoke call, so the finalizer cannot delete the native object while a call is still
  /// using it. Dispose resets it to a zero handle.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// True when this proxy must delete the native object. It is cleared before the delete, so a
  /// second Dispose (for example, the finalizer after an explicit call) skips the delete. It is
  /// protected, so derived proxies share it.
  /// </summary>
  protected bool swigCMemOwn;

  /// <summary>
  /// Only code in this assembly can wrap an existing pointer. Pass cMemoryOwn false when something
  /// else owns the native object, so disposing this wrapper leaves that object alive.
  /// </summary>
  internal IDatumRtcmParametersProxy(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// Unwraps a proxy for native calls. A null proxy maps to a zero handle instead of throwing, so
  /// callers can pass null through to native code.
  /// </summary>
  internal static HandleRef getCPtr(IDatumRtcmParametersProxy obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Runs only if Dispose was never called, because Dispose suppresses finalization.
  /// </summary>
  ~IDatumRtcmParametersProxy() {
    Dispose();
  }

  /// <summary>
  /// The lock serializes Dispose calls on one instance. The native object is deleted only when the
  /// handle is non-zero and owned, and the flag is cleared first. The handle is then zeroed whether
  /// or not a delete happened, so a non-owning proxy also lets go of the pointer. A second call
  /// finds a zero handle and does nothing more.
  /// </summary>
  public virtual void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero && swigCMemOwn) {
        swigCMemOwn = false;
        BrimetoBrasatecGnssPINVOKE.delete_IDatumRtcmParametersProxy(swigCPtr);
      }
      swigCPtr = new HandleRef(null, IntPtr.Zero);
      GC.SuppressFinalize(this);
    }
  }

  /// <summary>
  /// Two distinct wrappers around the same native pointer are equal, and any other object,
  /// including null, is unequal. After Dispose every proxy holds a zero handle, so two disposed
  /// proxies compare equal.
  /// </summary>
  public override bool Equals(object obj) {
    bool equal = false;
    if (obj is IDatumRtcmParametersProxy) {
      equal = (((IDatumRtcmParametersProxy)obj).swigCPtr.Handle == this.swigCPtr.Handle);
    }
    return equal;
  }

  /// <summary>
  /// Casts the 64-bit pointer value to int in the default unchecked context, which keeps the low 32
  /// bits. For example, a handle of 0x100000010 (4294967312) hashes to 16. Equal proxies share a
  /// handle, so their hashes agree.
  /// </summary>
  public override int GetHashCode() {
    return (int)this.swigCPtr.Handle.ToInt64();
  }

  /// <summary>
  /// The return value is read first but dropped if the native call recorded an exception. Retrieve
  /// then rethrows that exception here, so a native failure surfaces as a managed exception in the
  /// caller. Every getter below follows this same order.
  /// </summary>
  public virtual int getMessageNumber() {
    int ret = BrimetoBrasatecGnssPINVOKE.IDatumRtcmParametersProxy_getMessageNumber(swigCPtr);
    if (BrimetoBrasatecGnssPINVOKE.SWIGPendingException.Pending) throw BrimetoBrasatecGnssPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual int getSourceNameCounter() {
    int ret = BrimetoBrasatecGnssPINVOKE.IDatumRtcmParametersProxy_getSourceNameCounter(swigCPtr);
    if (BrimetoBrasatecGnssPINVOKE.SWIGPendingException.Pending) throw BrimetoBrasatecGnssPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The string comes from the marshalling declared on the P/Invoke entry point. This method adds
  /// only the pending-exception check.
  /// </summary>
  public virtual string getSourceName() {
    string ret = BrimetoBrasatecGnssPINVOKE.IDatumRtcmParametersProxy_getSourceName(swigCPtr);
    if (BrimetoBrasatecGnssPINVOKE.SWIGPendingException.Pending) throw BrimetoBrasatecGnssPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual string getSourceKey() {
    string ret = BrimetoBrasatecGnssPINVOKE.IDatumRtcmParametersProxy_getSourceKey(swigCPtr);
    if (BrimetoBrasatecGnssPINVOKE.SWIGPendingException.Pending) throw BrimetoBrasatecGnssPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual int getTargetNameCounter() {
    int ret = BrimetoBrasatecGnssPINVOKE.IDatumRtcmParametersProxy_getTargetNameCounter(swigCPtr);
    if (BrimetoBrasatecGnssPINVOKE.SWIGPendingException.Pending) throw BrimetoBrasatecGnssPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual string getTargetName() {
    string ret = BrimetoBrasatecGnssPINVOKE.IDatumRtcmParametersProxy_getTargetName(swigCPtr);
    if (BrimetoBrasatecGnssPINVOKE.SWIGPendingException.Pending) throw BrimetoBrasatecGnssPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual string getTargetKey() {
    string ret = BrimetoBrasatecGnssPINVOKE.IDatumRtcmParametersProxy_getTargetKey(swigCPtr);
    if (BrimetoBrasatecGnssPINVOKE.SWIGPendingException.Pending) throw BrimetoBrasatecGnssPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual int getSystemIDNumber() {
    int ret = BrimetoBrasatecGnssPINVOKE.IDatumRtcmParametersProxy_getSystemIDNumber(swigCPtr);
    if (BrimetoBrasatecGnssPINVOKE.SWIGPendingException.Pending) throw BrimetoBrasatecGnssPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual int getInvolvedTransformationMessages() {
    int ret = BrimetoBrasatecGnssPINVOKE.IDatumRtcmParametersProxy_getInvolvedTransformationMessages(swigCPtr);
    if (BrimetoBrasatecGnssPINVOKE.SWIGPendingException.Pending) throw BrimetoBrasatecGnssPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual int getPlateNumber() {
    int ret = BrimetoBrasatecGnssPINVOKE.IDatumRtcmParametersProxy_getPlateNumber(swigCPtr);
    if (BrimetoBrasatecGnssPINVOKE.SWIGPendingException.Pending) throw BrimetoBrasatecGnssPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The native int is cast straight to the enum without validation, so a value with no named
  /// member still comes back as that raw number.
  /// </summary>
  public virtual RtcmDatumCalculationTypeProxy getComputationIndicator() {
    RtcmDatumCalculationTypeProxy ret = (RtcmDatumCalculationTypeProxy)BrimetoBrasatecGnssPINVOKE.IDatumRtcmParametersProxy_getComputationIndicator(swigCPtr);
    if (BrimetoBrasatecGnssPINVOKE.SWIGPendingException.Pending) throw BrimetoBrasatecGnssPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Uses the same unvalidated int-to-enum cast as getComputationIndicator.
  /// </summary>
  public virtual RtcmHeightIndicationTypeProxy getHeightIndicator() {
    RtcmHeightIndicationTypeProxy ret = (RtcmHeightIndicationTypeProxy)BrimetoBrasatecGnssPINVOKE.IDatumRtcmParametersProxy_getHeightIndicator(swigCPtr);
    if (BrimetoBrasatecGnssPINVOKE.SWIGPendingException.Pending) throw BrimetoBrasatecGnssPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// This and the remaining double getters return the native value unchanged, with no unit
  /// conversion or range check on the managed side.
  /// </summary>
  public virtual double getValidAreaLatOrigin() {
    double ret = BrimetoBrasatecGnssPINVOKE.IDatumRtcmParametersProxy_getValidAreaLatOrigin(swigCPtr);
    if (BrimetoBrasatecGnssPINVOKE.SWIGPendingException.Pending) throw BrimetoBrasatecGnssPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual double getValidAreaLongOrigin() {
    double ret = BrimetoBrasatecGnssPINVOKE.IDatumRtcmParametersProxy_getValidAreaLongOrigin(swigCPtr);
    if (BrimetoBrasatecGnssPINVOKE.SWIGPendingException.Pending) throw BrimetoBrasatecGnssPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual double getValidAreaLatExtents() {
    double ret = BrimetoBrasatecGnssPINVOKE.IDatumRtcmParametersProxy_getValidAreaLatExtents(swigCPtr);
    if (BrimetoBrasatecGnssPINVOKE.SWIGPendingException.Pending) throw BrimetoBrasatecGnssPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual double getValidAreaLongExtents() {
    double ret = BrimetoBrasatecGnssPINVOKE.IDatumRtcmParametersProxy_getValidAreaLongExtents(swigCPtr);
    if (BrimetoBrasatecGnssPINVOKE.SWIGPendingException.Pending) throw BrimetoBrasatecGnssPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual double getDX() {
    double ret = BrimetoBrasatecGnssPINVOKE.IDatumRtcmParametersProxy_getDX(swigCPtr);
    if (BrimetoBrasatecGnssPINVOKE.SWIGPendingException.Pending) throw BrimetoBrasatecGnssPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual double getDY() {
    double ret = BrimetoBrasatecGnssPINVOKE.IDatumRtcmParametersProxy_getDY(swigCPtr);
    if (BrimetoBrasatecGnssPINVOKE.SWIGPendingException.Pending) throw BrimetoBrasatecGnssPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual double getDZ() {
    double ret = BrimetoBrasatecGnssPINVOKE.IDatumRtcmParametersProxy_getDZ(swigCPtr);
    if (BrimetoBrasatecGnssPINVOKE.SWIGPendingException.Pending) throw BrimetoBrasatecGnssPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual double getRX() {
    double ret = BrimetoBrasatecGnssPINVOKE.IDatumRtcmParametersProxy_getRX(swigCPtr);
    if (BrimetoBrasatecGnssPINVOKE.SWIGPendingException.Pending) throw BrimetoBrasatecGnssPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual double getRY() {
    double ret = BrimetoBrasatecGnssPINVOKE.IDatumRtcmParametersProxy_getRY(swigCPtr);
    if (BrimetoBrasatecGnssPINVOKE.SWIGPendingException.Pending) throw BrimetoBrasatecGnssPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual double getRZ() {
    double ret = BrimetoBrasatecGnssPINVOKE.IDatumRtcmParametersProxy_getRZ(swigCPtr);
    if (BrimetoBrasatecGnssPINVOKE.SWIGPendingException.Pending) throw BrimetoBrasatecGnssPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual double getSF() {
    double ret = BrimetoBrasatecGnssPINVOKE.IDatumRtcmParametersProxy_getSF(swigCPtr);
    if (BrimetoBrasatecGnssPINVOKE.SWIGPendingException.Pending) throw BrimetoBrasatecGnssPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual double getMoloBadekasX() {
    double ret = BrimetoBrasatecGnssPINVOKE.IDatumRtcmParametersProxy_getMoloBadekasX(swigCPtr);
    if (BrimetoBrasatecGnssPINVOKE.SWIGPendingException.Pending) throw BrimetoBrasatecGnssPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual double getMoloBadekasY() {
    double ret = BrimetoBrasatecGnssPINVOKE.IDatumRtcmParametersProxy_getMoloBadekasY(swigCPtr);
    if (BrimetoBrasatecGnssPINVOKE.SWIGPendingException.Pending) throw BrimetoBrasatecGnssPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual double getMoloBadekasZ() {
    double ret = BrimetoBrasatecGnssPINVOKE.IDatumRtcmParametersProxy_getMoloBadekasZ(swigCPtr);
    if (BrimetoBrasatecGnssPINVOKE.SWIGPendingException.Pending) throw BrimetoBrasatecGnssPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Source and target axes each need their own native call, so reading all four values crosses
  /// into native code four times.
  /// </summary>
  public virtual double getSourceSemiMajorAxis() {
    double ret = BrimetoBrasatecGnssPINVOKE.IDatumRtcmParametersProxy_getSourceSemiMajorAxis(swigCPtr);
    if (BrimetoBrasatecGnssPINVOKE.SWIGPendingException.Pending) throw BrimetoBrasatecGnssPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual double getSourceSemiMinorAxis() {
    double ret = BrimetoBrasatecGnssPINVOKE.IDatumRtcmParametersProxy_getSourceSemiMinorAxis(swigCPtr);
    if (BrimetoBrasatecGnssPINVOKE.SWIGPendingException.Pending) throw BrimetoBrasatecGnssPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual double getTargetSemiMajorAxis() {
    double ret = BrimetoBrasatecGnssPINVOKE.IDatumRtcmParametersProxy_getTargetSemiMajorAxis(swigCPtr);
    if (BrimetoBrasatecGnssPINVOKE.SWIGPendingException.Pending) throw BrimetoBrasatecGnssPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual double getTargetSemiMinorAxis() {
    double ret = BrimetoBrasatecGnssPINVOKE.IDatumRtcmParametersProxy_getTargetSemiMinorAxis(swigCPtr);
    if (BrimetoBrasatecGnssPINVOKE.SWIGPendingException.Pending) throw BrimetoBrasatecGnssPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Both quality indicators come back as raw ints, unlike the two indicator getters above, which
  /// are cast to enums.
  /// </summary>
  public virtual int getHorz7PQualityIndicator() {
    int ret = BrimetoBrasatecGnssPINVOKE.IDatumRtcmParametersProxy_getHorz7PQualityIndicator(swigCPtr);
    if (BrimetoBrasatecGnssPINVOKE.SWIGPendingException.Pending) throw BrimetoBrasatecGnssPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual int getVert7PQualityIndicator() {
    int ret = BrimetoBrasatecGnssPINVOKE.IDatumRtcmParametersProxy_getVert7PQualityIndicator(swigCPtr);
    if (BrimetoBrasatecGnssPINVOKE.SWIGPendingException.Pending) throw BrimetoBrasatecGnssPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }
}
}
