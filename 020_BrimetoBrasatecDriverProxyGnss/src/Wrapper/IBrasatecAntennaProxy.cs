/*
 * Wraps a native Brasatec antenna interface derived from the common IBrasatecInterfaceProxy. It
 * lists the supported antenna types, fetches an antenna of a given type, and passes an antenna
 * back with setAntenna. Antennas come back as base IAntennaProxy wrappers.
 * IAntennaExternalProxy.getAntennaExternal or IAntennaInternalProxy.getAntennaInternal reach their
 * derived members. getBrasatecAntenna reaches this type from the common interface through a native
 * cast.
 */
namespace Brimeto.Brasatec.DriverProxy.Gnss.Wrapper {

using System;
using System.Runtime.InteropServices;

public class IBrasatecAntennaProxy : Brimeto.Brasatec.DriverProxy.Common.Wrapper.IBrasatecInterfaceProxy {
  private HandleRef swigCPtr;

  /// <summary>
  /// The base receives the upcast pointer, while swigCPtr keeps the derived pointer for this
  /// class's own calls.
  /// </summary>
  internal IBrasatecAntennaProxy(IntPtr cPtr, bool cMemoryOwn) : base(BrimetoBrasatecGnssPINVOKE.IBrasatecAntennaProxy_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(IBrasatecAntennaProxy obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~IBrasatecAntennaProxy() {
    Dispose();
  }

  /// <summary>
  /// Clearing ownership before base.Dispose means the native object is deleted only through the
  /// derived delete.
  /// </summary>
  public override void Dispose() {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          BrimetoBrasatecGnssPINVOKE.delete_IBrasatecAntennaProxy(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  public override bool Equals(object obj) {
    bool equal = false;
    if (obj is IBrasatecAntennaProxy)
      equal = (((IBrasatecAntennaProxy)obj).swigCPtr.Handle == swigCPtr.Handle);
    return equal;
  }

  public override int GetHashCode() {
    return (int)swigCPtr.Handle.ToInt64();
  }

  public virtual IAntennaProxy getAntenna(AntennaTypeProxy antennaType) {
    // The enum goes across as its int value. The antenna returns in an owning IAntennaProxy
    // wrapper, so disposing it deletes the native antenna; a zero pointer gives null.
    global::System.IntPtr cPtr = BrimetoBrasatecGnssPINVOKE.IBrasatecAntennaProxy_getAntenna(swigCPtr, (int)antennaType);
    IAntennaProxy ret = (cPtr == global::System.IntPtr.Zero) ? null : new IAntennaProxy(cPtr, true);
    if (BrimetoBrasatecGnssPINVOKE.SWIGPendingException.Pending) throw BrimetoBrasatecGnssPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual AntennaTypeVector listSupportedAntennaTypes() {
    global::System.IntPtr cPtr = BrimetoBrasatecGnssPINVOKE.IBrasatecAntennaProxy_listSupportedAntennaTypes(swigCPtr);
    // Owning wrapper around a native vector of antenna types.
    AntennaTypeVector ret = (cPtr == global::System.IntPtr.Zero) ? null : new AntennaTypeVector(cPtr, true);
    if (BrimetoBrasatecGnssPINVOKE.SWIGPendingException.Pending) throw BrimetoBrasatecGnssPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual void setAntenna(IAntennaProxy antenna) {
    // A null antenna is passed as a zero pointer. Only the pointer is handed over, so the antenna
    // wrapper's own ownership flag stays as it was.
    BrimetoBrasatecGnssPINVOKE.IBrasatecAntennaProxy_setAntenna(swigCPtr, IAntennaProxy.getCPtr(antenna));
    if (BrimetoBrasatecGnssPINVOKE.SWIGPendingException.Pending) throw BrimetoBrasatecGnssPINVOKE.SWIGPendingException.Retrieve();
  }

  public static IBrasatecAntennaProxy getBrasatecAntenna(Brimeto.Brasatec.DriverProxy.Common.Wrapper.IBrasatecInterfaceProxy iObj) {
    global::System.IntPtr cPtr = BrimetoBrasatecGnssPINVOKE.IBrasatecAntennaProxy_getBrasatecAntenna(Brimeto.Brasatec.DriverProxy.Common.Wrapper.IBrasatecInterfaceProxy.getCPtr(iObj));
    // Non-owning: ownership stays with whoever owns iObj.
    IBrasatecAntennaProxy ret = (cPtr == global::System.IntPtr.Zero) ? null : new IBrasatecAntennaProxy(cPtr, false);
    if (BrimetoBrasatecGnssPINVOKE.SWIGPendingException.Pending) throw BrimetoBrasatecGnssPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
