/*
 * Wraps a native positioning update built from a GNSSObservationContainerProxy. The constructor
 * hands the container's handle to BrimetoBrasatecGnssPINVOKE and takes ownership of the result.
 * getObservations returns a non-owning container wrapper, and equality and hashing follow the
 * native address.
 */
using System;
using System.Runtime.InteropServices;

namespace Brimeto.Brasatec.DriverProxy.Gnss.Wrapper {

public class PositioningObservationUpdateProxy : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  internal PositioningObservationUpdateProxy(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(PositioningObservationUpdateProxy obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~PositioningObservationUpdateProxy() {
    Dispose();
  }

  public virtual void Dispose() {
    lock (this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          BrimetoBrasatecGnssPINVOKE.delete_PositioningObservationUpdateProxy(swigCPtr);
        }
        // Zeroing the handle happens whether or not this wrapper owned the memory, so later calls
        // pass IntPtr.Zero.
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }

  public override bool Equals(object obj) {
    bool equals = false;
    if (obj is PositioningObservationUpdateProxy) {
      equals = (((System.IntPtr)((PositioningObservationUpdateProxy)obj).swigCPtr.Handle).ToInt64() == ((System.IntPtr)swigCPtr.Handle).ToInt64());
    }
    return equals;
  }
  

  public override int GetHashCode() {
    return (int)(((System.IntPtr)swigCPtr.Handle).ToInt64());
  }


  /// <summary>
  /// getCPtr maps a null observations argument to a zero handle before the native constructor sees
  /// it.
  /// </summary>
  public PositioningObservationUpdateProxy(GNSSObservationContainerProxy observations) : this(BrimetoBrasatecGnssPINVOKE.new_PositioningObservationUpdateProxy(GNSSObservationContainerProxy.getCPtr(observations)), true) {
    if (BrimetoBrasatecGnssPINVOKE.SWIGPendingException.Pending) throw BrimetoBrasatecGnssPINVOKE.SWIGPendingException.Retrieve();
  }

  public GNSSObservationContainerProxy getObservations() {
    // The flag false means disposing the returned container does not delete the observations held
    // by this update.
    GNSSObservationContainerProxy ret = new GNSSObservationContainerProxy(BrimetoBrasatecGnssPINVOKE.PositioningObservationUpdateProxy_getObservations(swigCPtr), false);
    if (BrimetoBrasatecGnssPINVOKE.SWIGPendingException.Pending) throw BrimetoBrasatecGnssPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
