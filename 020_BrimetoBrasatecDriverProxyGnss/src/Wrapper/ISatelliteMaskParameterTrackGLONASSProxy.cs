/*
 * Exposes one boolean mask flag of a native satellite-mask parameter object through
 * getTrackGLONASS and setTrackGLONASS. The base class is built from the pointer converted by
 * ISatelliteMaskParameterTrackGLONASSProxy_SWIGUpcast. This class keeps the unconverted pointer
 * for its own calls, so each level addresses the native object as its own type.
 */
namespace Brimeto.Brasatec.DriverProxy.Gnss.Wrapper {

using System;
using System.Runtime.InteropServices;

public class ISatelliteMaskParameterTrackGLONASSProxy : ISatelliteMaskParameterProxy {
  private HandleRef swigCPtr;

  /// <summary>
  /// Both levels share the ownership flag passed in here. The converted and the original pointer
  /// are stored separately.
  /// </summary>
  internal ISatelliteMaskParameterTrackGLONASSProxy(IntPtr cPtr, bool cMemoryOwn) : base(BrimetoBrasatecGnssPINVOKE.ISatelliteMaskParameterTrackGLONASSProxy_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(ISatelliteMaskParameterTrackGLONASSProxy obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~ISatelliteMaskParameterTrackGLONASSProxy() {
    Dispose();
  }

  public override void Dispose() {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        // swigCMemOwn is not declared here, so it is the inherited flag. It is cleared before
        // base.Dispose runs, so the base then sees the object as no longer owned.
        if (swigCMemOwn) {
          swigCMemOwn = false;
          BrimetoBrasatecGnssPINVOKE.delete_ISatelliteMaskParameterTrackGLONASSProxy(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  public override bool Equals(object obj) {
    bool equal = false;
    if (obj is ISatelliteMaskParameterTrackGLONASSProxy)
      equal = (((ISatelliteMaskParameterTrackGLONASSProxy)obj).swigCPtr.Handle == swigCPtr.Handle);
    return equal;
  }

  public override int GetHashCode() {
    return (int)swigCPtr.Handle.ToInt64();
  }

  public virtual bool getTrackGLONASS() {
    bool ret = BrimetoBrasatecGnssPINVOKE.ISatelliteMaskParameterTrackGLONASSProxy_getTrackGLONASS(swigCPtr);
    if (BrimetoBrasatecGnssPINVOKE.SWIGPendingException.Pending) throw BrimetoBrasatecGnssPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual void setTrackGLONASS(bool trackGLONASS) {
    BrimetoBrasatecGnssPINVOKE.ISatelliteMaskParameterTrackGLONASSProxy_setTrackGLONASS(swigCPtr, trackGLONASS);
    if (BrimetoBrasatecGnssPINVOKE.SWIGPendingException.Pending) throw BrimetoBrasatecGnssPINVOKE.SWIGPendingException.Retrieve();
  }

}

}
