/*
 * Wraps a native survey log configuration that holds an antenna height configuration, which is
 * read and replaced through native getters and setters. The native object created by the public
 * constructor is owned by this wrapper and deleted once, on Dispose or finalization. Any error a
 * native call leaves pending is rethrown as a managed exception right after that call.
 */
namespace Brimeto.Brasatec.DriverProxy.Gnss.Wrapper {

using System;
using System.Runtime.InteropServices;

public class SurveyLogConfigurationProxy : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  internal SurveyLogConfigurationProxy(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(SurveyLogConfigurationProxy obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~SurveyLogConfigurationProxy() {
    Dispose();
  }

  public virtual void Dispose() {
    // The lock and the zero check make repeated Dispose calls and the finalizer run the native
    // delete at most once.
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          BrimetoBrasatecGnssPINVOKE.delete_SurveyLogConfigurationProxy(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }

  public override bool Equals(object obj) {
    bool equal = false;
    if (obj is SurveyLogConfigurationProxy) {
      // Wrappers are equal when they point at the same native address.
      equal = (((SurveyLogConfigurationProxy)obj).swigCPtr.Handle == this.swigCPtr.Handle);
    }
    return equal;
  }

  public override int GetHashCode() {
    return (int)this.swigCPtr.Handle.ToInt64();
  }

  public SurveyLogConfigurationProxy(AntennaHeightConfigurationProxy antennaHeightConfiguration) : this(BrimetoBrasatecGnssPINVOKE.new_SurveyLogConfigurationProxy(AntennaHeightConfigurationProxy.getCPtr(antennaHeightConfiguration)), true) {
    if (BrimetoBrasatecGnssPINVOKE.SWIGPendingException.Pending) throw BrimetoBrasatecGnssPINVOKE.SWIGPendingException.Retrieve();
  }

  public AntennaHeightConfigurationProxy getAntennaHeightConfiguration() {
    IntPtr cPtr = BrimetoBrasatecGnssPINVOKE.SurveyLogConfigurationProxy_getAntennaHeightConfiguration(swigCPtr);
    // A zero pointer becomes null. Otherwise the wrapper is created with ownership off, so
    // disposing it never deletes the native object it points to.
    AntennaHeightConfigurationProxy ret = (cPtr == IntPtr.Zero) ? null : new AntennaHeightConfigurationProxy(cPtr, false);
    if (BrimetoBrasatecGnssPINVOKE.SWIGPendingException.Pending) throw BrimetoBrasatecGnssPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void setAntennaHeightConfiguration(AntennaHeightConfigurationProxy antennaHeightConfiguration) {
    // A null argument reaches the native setter as a zero pointer.
    BrimetoBrasatecGnssPINVOKE.SurveyLogConfigurationProxy_setAntennaHeightConfiguration(swigCPtr, AntennaHeightConfigurationProxy.getCPtr(antennaHeightConfiguration));
    if (BrimetoBrasatecGnssPINVOKE.SWIGPendingException.Pending) throw BrimetoBrasatecGnssPINVOKE.SWIGPendingException.Retrieve();
  }

}

}
