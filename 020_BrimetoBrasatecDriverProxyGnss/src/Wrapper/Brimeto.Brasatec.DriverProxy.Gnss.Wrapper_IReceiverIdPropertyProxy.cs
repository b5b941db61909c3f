/*
 * Wraps a native integer sensor property, layered on IIntegerSensorProperty. It also offers a
 * static lookup that turns a generic ISensorPropertyProxy from the common wrapper namespace into
 * this type, or into null.
 */
using System;
using System.Runtime.InteropServices;

namespace Brimeto.Brasatec.DriverProxy.Gnss.Wrapper {

public class IReceiverIdPropertyProxy : IIntegerSensorProperty {
  private HandleRef swigCPtr;

  internal IReceiverIdPropertyProxy(IntPtr cPtr, bool cMemoryOwn) : base(BrimetoBrasatecGnssPINVOKE.IReceiverIdPropertyProxy_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(IReceiverIdPropertyProxy obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~IReceiverIdPropertyProxy() {
    Dispose();
  }

  public override void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if(swigCMemOwn) {
          swigCMemOwn = false;
          BrimetoBrasatecGnssPINVOKE.delete_IReceiverIdPropertyProxy(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  public override bool Equals(object obj)
  {
    bool equalsReturn = false;
    if (obj is IReceiverIdPropertyProxy)
      equalsReturn = (((IReceiverIdPropertyProxy)obj).swigCPtr.Handle.ToInt64() == this.swigCPtr.Handle.ToInt64());
    return equalsReturn;
  }
  public override int GetHashCode()
  {
    return (int)this.swigCPtr.Handle.ToInt64();
  }

  /// <summary>
  /// Passes the argument's native pointer to native code, or zero when the argument is null. A zero
  /// result becomes null. Any other pointer gets a new wrapper with ownership set to false, so
  /// disposing that wrapper never deletes the native property.
  /// </summary>
  public static IReceiverIdPropertyProxy getReceiverIdProperty(Brimeto.Brasatec.DriverProxy.Common.Wrapper.ISensorPropertyProxy iObj) {
    IntPtr cPtr = BrimetoBrasatecGnssPINVOKE.IReceiverIdPropertyProxy_getReceiverIdProperty(Brimeto.Brasatec.DriverProxy.Common.Wrapper.ISensorPropertyProxy.getCPtr(iObj));
    IReceiverIdPropertyProxy ret = (cPtr == IntPtr.Zero) ? null : new IReceiverIdPropertyProxy(cPtr, false);
    // The check runs after the wrapper is built, so on a pending exception the new wrapper is
    // dropped and the exception is thrown instead.
    if (BrimetoBrasatecGnssPINVOKE.SWIGPendingException.Pending) throw BrimetoBrasatecGnssPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
