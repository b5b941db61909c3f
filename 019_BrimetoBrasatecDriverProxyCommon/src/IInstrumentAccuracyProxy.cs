namespace Brimeto.Brasatec.DriverProxy.Common.Wrapper {
using System;
using System.Runtime.InteropServices;

/// <summary>
/// IInstrumentAccuracy is the base class for all specific accuracy metrices for an instrument.
/// This accessor can be retrieved by calling Instrument.getInstrumentAccuracy routine.
/// </summary>
public class IInstrumentAccuracyProxy  : IDisposable {
  /// <summary>
  /// Root of the accuracy hierarchy. Check the concrete kind with getType or
  /// getInstrumentAccuracyTotalStation before reading kind-specific metrics.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// If set to true, the swigCPtr will be freed when this class is garbage-collected.
  /// </summary>
  protected bool  swigCMemOwn;

  public IInstrumentAccuracyProxy(System.IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(IInstrumentAccuracyProxy obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }
  ~IInstrumentAccuracyProxy() {
    Dispose();
  }

  /// <summary>
  /// Dispose method
  /// </summary>
  public virtual void Dispose() {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          BrimetoBrasatecCommonPINVOKE.delete_IInstrumentAccuracyProxy(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }
  public override bool Equals(object obj) {
    bool equal = false;
    if (obj is IInstrumentAccuracyProxy) {
      equal = ((IInstrumentAccuracyProxy)obj).swigCPtr.Handle.ToInt64() == this.swigCPtr.Handle.ToInt64();
    }
    return equal;
  }
  public override int GetHashCode() {
    return (int)this.swigCPtr.Handle.ToInt64();
  }

  /// <summary>
  /// Gets the instrument accuracy type.
  /// </summary>
  /// <returns>
  /// An instrument accuracy type for this instrument.
  /// </returns>
  public virtual InstrumentAccuracyTypeProxy getType() {
    // The native int is cast straight to the enum. C# accepts values that have no named member, so
    // a switch on the result needs a default branch.
    int ret = BrimetoBrasatecCommonPINVOKE.IInstrumentAccuracyProxy_getType(swigCPtr);
    if (BrimetoBrasatecCommonPINVOKE.SWIGPendingException.Pending) throw BrimetoBrasatecCommonPINVOKE.SWIGPendingException.Retrieve();
    return (InstrumentAccuracyTypeProxy)ret;
  }

}

}
