/*
 * Wraps a native record of a tectonic plate, a distance and an inside flag, each with its own
 * native getter and setter. The default constructor, or the one taking all three values, creates a
 * native object this wrapper owns. Dispose, called directly or by the finalizer, deletes that
 * object once. After each native call a pending native error is rethrown as a managed exception,
 * so a failed get or set throws before it returns.
 */
namespace Brimeto.Brasatec.DriverProxy.Gnss.Wrapper {

using System;
using System.Runtime.InteropServices;

public class TectonicPlateInfoProxy : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  internal TectonicPlateInfoProxy(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(TectonicPlateInfoProxy obj) {
    // A null wrapper becomes a zero handle.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~TectonicPlateInfoProxy() {
    Dispose();
  }

  public virtual void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        // Only an owned record is deleted, and clearing the flag first keeps a later call from
        // deleting it again.
        if (swigCMemOwn) {
          swigCMemOwn = false;
          BrimetoBrasatecGnssPINVOKE.delete_TectonicPlateInfoProxy(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }

  public override bool Equals(object obj) {
    bool equal = false;
    if (obj is TectonicPlateInfoProxy) {
      // Equal only when both wrappers share the same native address.
      equal = (((TectonicPlateInfoProxy)obj).swigCPtr.Handle == this.swigCPtr.Handle);
    }
    return equal;
  }

  public override int GetHashCode() {
    // Keeps only the low 32 bits of the address in the default unchecked context.
    return (int)this.swigCPtr.Handle.ToInt64();
  }

  public TectonicPlateInfoProxy() : this(BrimetoBrasatecGnssPINVOKE.new_TectonicPlateInfoProxy__SWIG_0(), true) {
    if (BrimetoBrasatecGnssPINVOKE.SWIGPendingException.Pending) throw BrimetoBrasatecGnssPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The plate is passed as an int, while the distance and the inside flag pass through unchanged.
  /// </summary>
  public TectonicPlateInfoProxy(TectonicPlateProxy tectonicPlate, double distance, bool inside) : this(BrimetoBrasatecGnssPINVOKE.new_TectonicPlateInfoProxy__SWIG_1((int)tectonicPlate, distance, inside), true) {
    if (BrimetoBrasatecGnssPINVOKE.SWIGPendingException.Pending) throw BrimetoBrasatecGnssPINVOKE.SWIGPendingException.Retrieve();
  }

  public TectonicPlateProxy getTectonicPlate() {
    // The native integer is cast back to TectonicPlateProxy.
    TectonicPlateProxy ret = (TectonicPlateProxy)BrimetoBrasatecGnssPINVOKE.TectonicPlateInfoProxy_getTectonicPlate(swigCPtr);
    if (BrimetoBrasatecGnssPINVOKE.SWIGPendingException.Pending) throw BrimetoBrasatecGnssPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void setTectonicPlate(TectonicPlateProxy tectonicPlate) {
    // The plate again crosses as an int, matching the constructor.
    BrimetoBrasatecGnssPINVOKE.TectonicPlateInfoProxy_setTectonicPlate(swigCPtr, (int)tectonicPlate);
    if (BrimetoBrasatecGnssPINVOKE.SWIGPendingException.Pending) throw BrimetoBrasatecGnssPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool getInside() {
    bool ret = BrimetoBrasatecGnssPINVOKE.TectonicPlateInfoProxy_getInside(swigCPtr);
    if (BrimetoBrasatecGnssPINVOKE.SWIGPendingException.Pending) throw BrimetoBrasatecGnssPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void setInside(bool inside) {
    // The flag is written straight into the native record, independent of the stored distance.
    BrimetoBrasatecGnssPINVOKE.TectonicPlateInfoProxy_setInside(swigCPtr, inside);
    if (BrimetoBrasatecGnssPINVOKE.SWIGPendingException.Pending) throw BrimetoBrasatecGnssPINVOKE.SWIGPendingException.Retrieve();
  }

  public double getDistance() {
    double ret = BrimetoBrasatecGnssPINVOKE.TectonicPlateInfoProxy_getDistance(swigCPtr);
    if (BrimetoBrasatecGnssPINVOKE.SWIGPendingException.Pending) throw BrimetoBrasatecGnssPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void setDistance(double distance) {
    // The distance is stored without checks on this side.
    BrimetoBrasatecGnssPINVOKE.TectonicPlateInfoProxy_setDistance(swigCPtr, distance);
    if (BrimetoBrasatecGnssPINVOKE.SWIGPendingException.Pending) throw BrimetoBrasatecGnssPINVOKE.SWIGPendingException.Retrieve();
  }

}

}
