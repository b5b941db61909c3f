/*
 * Wraps one native satellite record and exposes it through getters: number, constellation type as
 * both an enum and a character, azimuth, elevation, four signal-to-noise values, and the enabled
 * and used flags. Each getter calls the native object and then rethrows any error recorded during
 * that call. clone returns a new wrapper that owns a native copy. Equality and hashing depend only
 * on the native address, not on field values.
 */
namespace Brimeto.Brasatec.DriverProxy.Gnss.Wrapper {

using System;
using System.Runtime.InteropServices;

public class ISatelliteProxy : global::System.IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  internal ISatelliteProxy(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(ISatelliteProxy obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~ISatelliteProxy() {
    Dispose();
  }

  public virtual void Dispose() {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        // Only an owning wrapper deletes the native record, as with the clones made below.
        // Wrappers created with ownership false only drop their handle.
        if (swigCMemOwn) {
          swigCMemOwn = false;
          BrimetoBrasatecGnssPINVOKE.delete_ISatelliteProxy(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }

  public override bool Equals(object obj) {
    bool equal = false;
    // Two wrappers compare equal when they point at the same native record. Separate records with
    // identical field values, such as a record and its clone, are not equal.
    if (obj is ISatelliteProxy)
      equal = (((ISatelliteProxy)obj).swigCPtr.Handle == swigCPtr.Handle);
    return equal;
  }

  public override int GetHashCode() {
    // The cast keeps the low 32 bits of the address. For example, 0x100000010 and 0x200000010 both
    // hash to 0x10.
    return (int)swigCPtr.Handle.ToInt64();
  }

  public virtual int getNumber() {
    int ret = BrimetoBrasatecGnssPINVOKE.ISatelliteProxy_getNumber(swigCPtr);
    if (BrimetoBrasatecGnssPINVOKE.SWIGPendingException.Pending) throw BrimetoBrasatecGnssPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual SatelliteTypeProxy getSatelliteType() {
    // The enum cast does no range check, so a native value with no named member passes through
    // unchanged.
    SatelliteTypeProxy ret = (SatelliteTypeProxy)BrimetoBrasatecGnssPINVOKE.ISatelliteProxy_getSatelliteType(swigCPtr);
    if (BrimetoBrasatecGnssPINVOKE.SWIGPendingException.Pending) throw BrimetoBrasatecGnssPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual char getSatelliteTypeChar() {
    // This returns the same constellation information as getSatelliteType, as the native side
    // reports it in character form.
    char ret = BrimetoBrasatecGnssPINVOKE.ISatelliteProxy_getSatelliteTypeChar(swigCPtr);
    if (BrimetoBrasatecGnssPINVOKE.SWIGPendingException.Pending) throw BrimetoBrasatecGnssPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual double getAzimuth() {
    double ret = BrimetoBrasatecGnssPINVOKE.ISatelliteProxy_getAzimuth(swigCPtr);
    if (BrimetoBrasatecGnssPINVOKE.SWIGPendingException.Pending) throw BrimetoBrasatecGnssPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual double getElevation() {
    double ret = BrimetoBrasatecGnssPINVOKE.ISatelliteProxy_getElevation(swigCPtr);
    if (BrimetoBrasatecGnssPINVOKE.SWIGPendingException.Pending) throw BrimetoBrasatecGnssPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual double getSNR1() {
    // Each SNR getter reads a separate native value, one per signal. They are not derived from one
    // another on the managed side.
    double ret = BrimetoBrasatecGnssPINVOKE.ISatelliteProxy_getSNR1(swigCPtr);
    if (BrimetoBrasatecGnssPINVOKE.SWIGPendingException.Pending) throw BrimetoBrasatecGnssPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual double getSNR2() {
    double ret = BrimetoBrasatecGnssPINVOKE.ISatelliteProxy_getSNR2(swigCPtr);
    if (BrimetoBrasatecGnssPINVOKE.SWIGPendingException.Pending) throw BrimetoBrasatecGnssPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual double getSNR2C() {
    double ret = BrimetoBrasatecGnssPINVOKE.ISatelliteProxy_getSNR2C(swigCPtr);
    if (BrimetoBrasatecGnssPINVOKE.SWIGPendingException.Pending) throw BrimetoBrasatecGnssPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual double getSNR5() {
    double ret = BrimetoBrasatecGnssPINVOKE.ISatelliteProxy_getSNR5(swigCPtr);
    if (BrimetoBrasatecGnssPINVOKE.SWIGPendingException.Pending) throw BrimetoBrasatecGnssPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual bool getEnabled() {
    bool ret = BrimetoBrasatecGnssPINVOKE.ISatelliteProxy_getEnabled(swigCPtr);
    if (BrimetoBrasatecGnssPINVOKE.SWIGPendingException.Pending) throw BrimetoBrasatecGnssPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual bool getUsed() {
    bool ret = BrimetoBrasatecGnssPINVOKE.ISatelliteProxy_getUsed(swigCPtr);
    if (BrimetoBrasatecGnssPINVOKE.SWIGPendingException.Pending) throw BrimetoBrasatecGnssPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual ISatelliteProxy clone() {
    global::System.IntPtr cPtr = BrimetoBrasatecGnssPINVOKE.ISatelliteProxy_clone(swigCPtr);
    // Unlike borrowed wrappers, the clone is created with ownership true. Disposing it, or letting
    // the finalizer run, deletes the native copy. A zero pointer from the native call gives null.
    ISatelliteProxy ret = (cPtr == global::System.IntPtr.Zero) ? null : new ISatelliteProxy(cPtr, true);
    if (BrimetoBrasatecGnssPINVOKE.SWIGPendingException.Pending) throw BrimetoBrasatecGnssPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
