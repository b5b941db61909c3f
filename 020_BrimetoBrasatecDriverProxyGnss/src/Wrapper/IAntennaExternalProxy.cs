/*
 * Wraps a native external-antenna object as a subclass of IAntennaProxy. It forwards setID and
 * setSerialNumber to native code and rethrows any error native code left pending. One object is
 * held through two handles: the base keeps the upcast pointer and this class keeps the derived
 * one. getAntennaExternal turns an IAntennaProxy into this type through a native cast.
 */
namespace Brimeto.Brasatec.DriverProxy.Gnss.Wrapper {

using System;
using System.Runtime.InteropServices;

public class IAntennaExternalProxy : IAntennaProxy {
  private HandleRef swigCPtr;

  /// <summary>
  /// The base receives the pointer converted to the base type, since the two addresses may differ,
  /// while swigCPtr keeps the derived pointer for this class's own calls.
  /// </summary>
  internal IAntennaExternalProxy(IntPtr cPtr, bool cMemoryOwn) : base(BrimetoBrasatecGnssPINVOKE.IAntennaExternalProxy_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(IAntennaExternalProxy obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~IAntennaExternalProxy() {
    Dispose();
  }

  /// <summary>
  /// swigCMemOwn is cleared before base.Dispose runs, so the native object is deleted once, through
  /// the derived delete, and the base only drops its handle.
  /// </summary>
  public override void Dispose() {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          BrimetoBrasatecGnssPINVOKE.delete_IAntennaExternalProxy(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  public override bool Equals(object obj) {
    bool equal = false;
    if (obj is IAntennaExternalProxy)
      equal = (((IAntennaExternalProxy)obj).swigCPtr.Handle == swigCPtr.Handle);
    return equal;
  }

  public override int GetHashCode() {
    // Truncates the native address to 32 bits; wrappers that compare equal share an address and
    // therefore a hash code.
    return (int)swigCPtr.Handle.ToInt64();
  }

  public virtual void setID(int id) {
    BrimetoBrasatecGnssPINVOKE.IAntennaExternalProxy_setID(swigCPtr, id);
    if (BrimetoBrasatecGnssPINVOKE.SWIGPendingException.Pending) throw BrimetoBrasatecGnssPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual void setSerialNumber(string serialNumber) {
    BrimetoBrasatecGnssPINVOKE.IAntennaExternalProxy_setSerialNumber(swigCPtr, serialNumber);
    if (BrimetoBrasatecGnssPINVOKE.SWIGPendingException.Pending) throw BrimetoBrasatecGnssPINVOKE.SWIGPendingException.Retrieve();
  }

  public static IAntennaExternalProxy getAntennaExternal(IAntennaProxy iObj) {
    global::System.IntPtr cPtr = BrimetoBrasatecGnssPINVOKE.IAntennaExternalProxy_getAntennaExternal(IAntennaProxy.getCPtr(iObj));
    // A zero pointer from the cast gives null. The result does not own the native object (false),
    // so disposing it leaves the object to whoever owns iObj.
    IAntennaExternalProxy ret = (cPtr == global::System.IntPtr.Zero) ? null : new IAntennaExternalProxy(cPtr, false);
    if (BrimetoBrasatecGnssPINVOKE.SWIGPendingException.Pending) throw BrimetoBrasatecGnssPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
