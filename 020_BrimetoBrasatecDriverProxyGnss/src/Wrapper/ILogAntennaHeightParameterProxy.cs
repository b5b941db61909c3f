/*
 * Wraps a native log-parameter object that holds an antenna height configuration, read and written
 * as AntennaHeightConfigurationProxy wrappers. The raw pointer is kept here and the upcast pointer
 * in the base part, with one shared ownership flag so disposal deletes once. The getter returns a
 * non-owning wrapper or null, and the setter passes the argument's pointer without changing the
 * argument's ownership flag.
 */
namespace Brimeto.Brasatec.DriverProxy.Gnss.Wrapper {

using System;
using System.Runtime.InteropServices;

public class ILogAntennaHeightParameterProxy : ILogParameterProxy {
  private HandleRef swigCPtr;

  /// <summary>
  /// Base gets the upcast pointer; this class keeps the raw pointer that the height calls use.
  /// </summary>
  internal ILogAntennaHeightParameterProxy(IntPtr cPtr, bool cMemoryOwn) : base(BrimetoBrasatecGnssPINVOKE.ILogAntennaHeightParameterProxy_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(ILogAntennaHeightParameterProxy obj) {
    return (obj != null) ? obj.swigCPtr : new HandleRef(null, IntPtr.Zero);
  }

  ~ILogAntennaHeightParameterProxy() {
    Dispose();
  }

  public override void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          BrimetoBrasatecGnssPINVOKE.delete_ILogAntennaHeightParameterProxy(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  public override bool Equals(object obj) {
    bool equal = false;
    if (obj is ILogAntennaHeightParameterProxy) {
      equal = (((ILogAntennaHeightParameterProxy)obj).swigCPtr.Handle == swigCPtr.Handle);
    }
    return equal;
  }

  public override int GetHashCode() {
    return (int)swigCPtr.Handle.ToInt64();
  }

  /// <summary>
  /// A zero native pointer becomes null; otherwise the wrapper is built with ownership false, so
  /// disposing it never deletes the configuration.
  /// </summary>
  public virtual AntennaHeightConfigurationProxy getHeightConfiguration() {
    IntPtr cPtr = BrimetoBrasatecGnssPINVOKE.ILogAntennaHeightParameterProxy_getHeightConfiguration(swigCPtr);
    AntennaHeightConfigurationProxy ret = (cPtr == IntPtr.Zero) ? null : new AntennaHeightConfigurationProxy(cPtr, false);
    if (BrimetoBrasatecGnssPINVOKE.SWIGPendingException.Pending) throw BrimetoBrasatecGnssPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual void setHeightConfiguration(AntennaHeightConfigurationProxy heightConfiguration) {
    // A null argument is sent as a zero pointer through getCPtr; the argument wrapper's own
    // ownership flag is not touched, so it still decides whether it deletes its native object.
    BrimetoBrasatecGnssPINVOKE.ILogAntennaHeightParameterProxy_setHeightConfiguration(swigCPtr, AntennaHeightConfigurationProxy.getCPtr(heightConfiguration));
    if (BrimetoBrasatecGnssPINVOKE.SWIGPendingException.Pending) throw BrimetoBrasatecGnssPINVOKE.SWIGPendingException.Retrieve();
  }

}

}
