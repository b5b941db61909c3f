/*
 * Gives read-only access to a native datum grid residuals record: message and system numbers,
 * shift and interpolation indicators, grid origin and spacing, mean offsets and per-cell offset
 * vectors. Unlike the correction source wrappers, this class is the root of its own hierarchy, so
 * it stores the ownership flag itself and its Dispose does no base cleanup. Every getter reads the
 * native object through swigCPtr and checks SWIGPendingException before returning, so native
 * errors surface as managed exceptions. The three offset getters return new DoubleVectorGNSS
 * wrappers that the caller should dispose.
 */
namespace Brimeto.Brasatec.DriverProxy.Gnss.Wrapper {

using System;
using System.Runtime.InteropServices;

public class IDatumRtcmGridResidualsProxy : IDisposable {
  private HandleRef swigCPtr;
  /// <summary>
  /// The flag is protected so that subclasses' Dispose methods can read and clear it; true means
  /// this wrapper deletes the native object.
  /// </summary>
  protected bool swigCMemOwn;

  /// <summary>
  /// A false cMemoryOwn makes the wrapper a view that never deletes the native object it points to.
  /// </summary>
  internal IDatumRtcmGridResidualsProxy(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// A null wrapper gives a zero handle, so native code receives a null pointer instead of a
  /// managed error being raised.
  /// </summary>
  internal static HandleRef getCPtr(IDatumRtcmGridResidualsProxy obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~IDatumRtcmGridResidualsProxy() {
    Dispose();
  }

  /// <summary>
  /// Dispose is virtual so subclasses can release their own pointers first and then call this
  /// method.
  /// </summary>
  public virtual void Dispose() {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          // The flag is cleared before delete_IDatumRtcmGridResidualsProxy, so repeated Dispose
          // calls, or the finalizer after an explicit Dispose, cannot delete twice.
          swigCMemOwn = false;
          BrimetoBrasatecGnssPINVOKE.delete_IDatumRtcmGridResidualsProxy(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      // Once the native object is released, GC.SuppressFinalize removes the finalizer's work; the
      // call runs even when the handle was already zero.
      GC.SuppressFinalize(this);
    }
  }

  public override bool Equals(object obj) {
    bool equal = false;
    if (obj is IDatumRtcmGridResidualsProxy) {
      // Equality compares native addresses only, and all disposed instances share a zero address.
      equal = (((IDatumRtcmGridResidualsProxy)obj).swigCPtr.Handle == this.swigCPtr.Handle);
    }
    return equal;
  }

  public override int GetHashCode() {
    // The address is truncated to int, so distinct addresses can collide, but equal addresses
    // always hash the same.
    return (int)this.swigCPtr.Handle.ToInt64();
  }

  /// <summary>
  /// The integer fields are returned exactly as native code reports them, and no enum mapping is
  /// applied in this class.
  /// </summary>
  public virtual int getMessageNumber() {
    int ret = BrimetoBrasatecGnssPINVOKE.IDatumRtcmGridResidualsProxy_getMessageNumber(swigCPtr);
    if (BrimetoBrasatecGnssPINVOKE.SWIGPendingException.Pending) throw BrimetoBrasatecGnssPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual int getSystemIDNumber() {
    int ret = BrimetoBrasatecGnssPINVOKE.IDatumRtcmGridResidualsProxy_getSystemIDNumber(swigCPtr);
    if (BrimetoBrasatecGnssPINVOKE.SWIGPendingException.Pending) throw BrimetoBrasatecGnssPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual int getHorizontalShiftIndicator() {
    int ret = BrimetoBrasatecGnssPINVOKE.IDatumRtcmGridResidualsProxy_getHorizontalShiftIndicator(swigCPtr);
    if (BrimetoBrasatecGnssPINVOKE.SWIGPendingException.Pending) throw BrimetoBrasatecGnssPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual int getVerticalShiftIndicator() {
    int ret = BrimetoBrasatecGnssPINVOKE.IDatumRtcmGridResidualsProxy_getVerticalShiftIndicator(swigCPtr);
    if (BrimetoBrasatecGnssPINVOKE.SWIGPendingException.Pending) throw BrimetoBrasatecGnssPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Origins, spacings and mean offsets come back as doubles without any unit conversion in this
  /// wrapper.
  /// </summary>
  public virtual double getGridAreaLatOrigin() {
    double ret = BrimetoBrasatecGnssPINVOKE.IDatumRtcmGridResidualsProxy_getGridAreaLatOrigin(swigCPtr);
    if (BrimetoBrasatecGnssPINVOKE.SWIGPendingException.Pending) throw BrimetoBrasatecGnssPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual double getGridAreaLongOrigin() {
    double ret = BrimetoBrasatecGnssPINVOKE.IDatumRtcmGridResidualsProxy_getGridAreaLongOrigin(swigCPtr);
    if (BrimetoBrasatecGnssPINVOKE.SWIGPendingException.Pending) throw BrimetoBrasatecGnssPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual double getGridAreaLatSpacing() {
    double ret = BrimetoBrasatecGnssPINVOKE.IDatumRtcmGridResidualsProxy_getGridAreaLatSpacing(swigCPtr);
    if (BrimetoBrasatecGnssPINVOKE.SWIGPendingException.Pending) throw BrimetoBrasatecGnssPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual double getGridAreaLongSpacing() {
    double ret = BrimetoBrasatecGnssPINVOKE.IDatumRtcmGridResidualsProxy_getGridAreaLongSpacing(swigCPtr);
    if (BrimetoBrasatecGnssPINVOKE.SWIGPendingException.Pending) throw BrimetoBrasatecGnssPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual double getMeanLatOffset() {
    double ret = BrimetoBrasatecGnssPINVOKE.IDatumRtcmGridResidualsProxy_getMeanLatOffset(swigCPtr);
    if (BrimetoBrasatecGnssPINVOKE.SWIGPendingException.Pending) throw BrimetoBrasatecGnssPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual double getMeanLongOffset() {
    double ret = BrimetoBrasatecGnssPINVOKE.IDatumRtcmGridResidualsProxy_getMeanLongOffset(swigCPtr);
    if (BrimetoBrasatecGnssPINVOKE.SWIGPendingException.Pending) throw BrimetoBrasatecGnssPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual double getMeanAltOffset() {
    double ret = BrimetoBrasatecGnssPINVOKE.IDatumRtcmGridResidualsProxy_getMeanAltOffset(swigCPtr);
    if (BrimetoBrasatecGnssPINVOKE.SWIGPendingException.Pending) throw BrimetoBrasatecGnssPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual DoubleVectorGNSS getLatOffsets() {
    // Each call wraps a fresh native pointer and passes true, the same flag that cMemoryOwn plays
    // in this class, so the returned vector is treated as owning its native storage; dispose it
    // when done.
    DoubleVectorGNSS ret = new DoubleVectorGNSS(BrimetoBrasatecGnssPINVOKE.IDatumRtcmGridResidualsProxy_getLatOffsets(swigCPtr), true);
    if (BrimetoBrasatecGnssPINVOKE.SWIGPendingException.Pending) throw BrimetoBrasatecGnssPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual DoubleVectorGNSS getLongOffsets() {
    // This follows the same ownership rule as getLatOffsets, and each call returns a separate
    // wrapper.
    DoubleVectorGNSS ret = new DoubleVectorGNSS(BrimetoBrasatecGnssPINVOKE.IDatumRtcmGridResidualsProxy_getLongOffsets(swigCPtr), true);
    if (BrimetoBrasatecGnssPINVOKE.SWIGPendingException.Pending) throw BrimetoBrasatecGnssPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual DoubleVectorGNSS getAltOffsets() {
    // This also follows the getLatOffsets pattern; nothing here checks that the three vectors have
    // the same length.
    DoubleVectorGNSS ret = new DoubleVectorGNSS(BrimetoBrasatecGnssPINVOKE.IDatumRtcmGridResidualsProxy_getAltOffsets(swigCPtr), true);
    if (BrimetoBrasatecGnssPINVOKE.SWIGPendingException.Pending) throw BrimetoBrasatecGnssPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The interpolation method and grid quality codes are raw ints, and any meaning they carry is
  /// defined on the native side.
  /// </summary>
  public virtual int getHorizontalInterpolationMethod() {
    int ret = BrimetoBrasatecGnssPINVOKE.IDatumRtcmGridResidualsProxy_getHorizontalInterpolationMethod(swigCPtr);
    if (BrimetoBrasatecGnssPINVOKE.SWIGPendingException.Pending) throw BrimetoBrasatecGnssPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual int getVerticalInterpolationMethod() {
    int ret = BrimetoBrasatecGnssPINVOKE.IDatumRtcmGridResidualsProxy_getVerticalInterpolationMethod(swigCPtr);
    if (BrimetoBrasatecGnssPINVOKE.SWIGPendingException.Pending) throw BrimetoBrasatecGnssPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual int getHorizontalGridQualityIndicator() {
    int ret = BrimetoBrasatecGnssPINVOKE.IDatumRtcmGridResidualsProxy_getHorizontalGridQualityIndicator(swigCPtr);
    if (BrimetoBrasatecGnssPINVOKE.SWIGPendingException.Pending) throw BrimetoBrasatecGnssPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual int getVerticalGridQualityIndicator() {
    int ret = BrimetoBrasatecGnssPINVOKE.IDatumRtcmGridResidualsProxy_getVerticalGridQualityIndicator(swigCPtr);
    if (BrimetoBrasatecGnssPINVOKE.SWIGPendingException.Pending) throw BrimetoBrasatecGnssPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The modified Julian date is an integer day count, so any time of day is not included in this
  /// value.
  /// </summary>
  public virtual int getModifiedJulianDate() {
    int ret = BrimetoBrasatecGnssPINVOKE.IDatumRtcmGridResidualsProxy_getModifiedJulianDate(swigCPtr);
    if (BrimetoBrasatecGnssPINVOKE.SWIGPendingException.Pending) throw BrimetoBrasatecGnssPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }
}

}
