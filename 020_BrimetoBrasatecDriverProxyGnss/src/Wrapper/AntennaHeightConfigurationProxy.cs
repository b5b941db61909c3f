/*
 * Wraps a native antenna height setting, which pairs a height value with a measurement method. The
 * public constructor creates a native object that this wrapper owns and deletes on Dispose or
 * finalization. Each accessor reads or writes the native object directly, and the measurement
 * method enum crosses the native boundary as an int. After every native call, a pending exception
 * is rethrown.
 */
using System;
using System.Runtime.InteropServices;

namespace Brimeto.Brasatec.DriverProxy.Gnss.Wrapper {

public class AntennaHeightConfigurationProxy : IDisposable {
  private HandleRef swigCPtr;
  /// <summary>
  /// True means Dispose deletes the native object; false means the wrapper only lets go of the
  /// handle.
  /// </summary>
  protected bool swigCMemOwn;

  internal AntennaHeightConfigurationProxy(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(AntennaHeightConfigurationProxy obj) {
    // A null wrapper maps to a zero handle for native calls.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~AntennaHeightConfigurationProxy() {
    Dispose();
  }

  public virtual void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          // Clearing the flag first stops a repeated Dispose, or the finalizer after one, from
          // deleting the native object again.
          swigCMemOwn = false;
          BrimetoBrasatecGnssPINVOKE.delete_AntennaHeightConfigurationProxy(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      // Called after any explicit Dispose, so the finalizer does not run later.
      GC.SuppressFinalize(this);
    }
  }

  public override bool Equals(object obj) {
    bool equal = false;
    if (obj is AntennaHeightConfigurationProxy)
      equal = (((AntennaHeightConfigurationProxy)obj).swigCPtr.Handle == this.swigCPtr.Handle);
    return equal;
  }
  
  public override int GetHashCode() {
    return (int)this.swigCPtr.Handle.ToInt64();
  }

  /// <summary>
  /// The enum goes across as its int value and is cast back in getMeasurementMethod.
  /// </summary>
  public AntennaHeightConfigurationProxy(double antennaHeight, MeasurementMethodProxy measurementMethod) : this(BrimetoBrasatecGnssPINVOKE.new_AntennaHeightConfigurationProxy(antennaHeight, (int)measurementMethod), true) {
    if (BrimetoBrasatecGnssPINVOKE.SWIGPendingException.Pending) throw BrimetoBrasatecGnssPINVOKE.SWIGPendingException.Retrieve();
  }

  public double getAntennaHeight() {
    double ret = BrimetoBrasatecGnssPINVOKE.AntennaHeightConfigurationProxy_getAntennaHeight(swigCPtr);
    if (BrimetoBrasatecGnssPINVOKE.SWIGPendingException.Pending) throw BrimetoBrasatecGnssPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void setAntennaHeight(double antennaHeight) {
    // Changes the native object itself, so every wrapper that holds the same handle sees the new
    // height.
    BrimetoBrasatecGnssPINVOKE.AntennaHeightConfigurationProxy_setAntennaHeight(swigCPtr, antennaHeight);
    if (BrimetoBrasatecGnssPINVOKE.SWIGPendingException.Pending) throw BrimetoBrasatecGnssPINVOKE.SWIGPendingException.Retrieve();
  }

  public MeasurementMethodProxy getMeasurementMethod() {
    MeasurementMethodProxy ret = (MeasurementMethodProxy)BrimetoBrasatecGnssPINVOKE.AntennaHeightConfigurationProxy_getMeasurementMethod(swigCPtr);
    if (BrimetoBrasatecGnssPINVOKE.SWIGPendingException.Pending) throw BrimetoBrasatecGnssPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void setMeasurementMethod(MeasurementMethodProxy measurementMethod) {
    BrimetoBrasatecGnssPINVOKE.AntennaHeightConfigurationProxy_setMeasurementMethod(swigCPtr, (int)measurementMethod);
    if (BrimetoBrasatecGnssPINVOKE.SWIGPendingException.Pending) throw BrimetoBrasatecGnssPINVOKE.SWIGPendingException.Retrieve();
  }

}

}
