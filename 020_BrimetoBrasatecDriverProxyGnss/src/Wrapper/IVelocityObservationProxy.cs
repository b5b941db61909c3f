/*
 * Wraps a native velocity observation in a managed class derived from the GNSS observation
 * wrapper, so each getter passes the stored pointer to a P/Invoke entry point and rethrows any
 * exception the native call left pending. The constructor gives the base the upcast pointer and
 * keeps the original for its own calls. Dispose deletes the native object at most once and then
 * lets the base reset its own handle.
 */
namespace Brimeto.Brasatec.DriverProxy.Gnss.Wrapper {

using System;
using System.Runtime.InteropServices;

public class IVelocityObservationProxy : IGNSSObservationProxy {
  private HandleRef swigCPtr;

  /// <summary>
  /// The base receives the pointer converted to the base type, while this class keeps the
  /// unconverted one; both must refer to the same native object.
  /// </summary>
  internal IVelocityObservationProxy(IntPtr cPtr, bool cMemoryOwn) : base(BrimetoBrasatecGnssPINVOKE.IVelocityObservationProxy_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(IVelocityObservationProxy obj) {
    if (obj != null)
      return obj.swigCPtr;
    else
      return new HandleRef(null, IntPtr.Zero);
  }

  ~IVelocityObservationProxy() {
    Dispose();
  }

  public override void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        // The ownership flag is inherited, so clearing it before the delete keeps base.Dispose
        // from deleting the same object again.
        if(swigCMemOwn) {
          swigCMemOwn = false;
          BrimetoBrasatecGnssPINVOKE.delete_IVelocityObservationProxy(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  public override bool Equals(object obj) {
    bool equal = false;
    if (obj is IVelocityObservationProxy) 
    {
        equal = (((IVelocityObservationProxy)obj).swigCPtr.Handle.ToInt64() == this.swigCPtr.Handle.ToInt64());
    }
    return equal;
  }

  public override int GetHashCode() {
    // Only the low 32 bits of the address are kept, so equal handles still give equal hashes, as
    // Equals requires.
    return (int) this.swigCPtr.Handle.ToInt64();
  }

  public virtual double getHeading() {
    double ret = BrimetoBrasatecGnssPINVOKE.IVelocityObservationProxy_getHeading(swigCPtr);
    if (BrimetoBrasatecGnssPINVOKE.SWIGPendingException.Pending) throw BrimetoBrasatecGnssPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual double getHorizontal() {
    double ret = BrimetoBrasatecGnssPINVOKE.IVelocityObservationProxy_getHorizontal(swigCPtr);
    if (BrimetoBrasatecGnssPINVOKE.SWIGPendingException.Pending) throw BrimetoBrasatecGnssPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual double getVertical() {
    double ret = BrimetoBrasatecGnssPINVOKE.IVelocityObservationProxy_getVertical(swigCPtr);
    if (BrimetoBrasatecGnssPINVOKE.SWIGPendingException.Pending) throw BrimetoBrasatecGnssPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }
}

}
