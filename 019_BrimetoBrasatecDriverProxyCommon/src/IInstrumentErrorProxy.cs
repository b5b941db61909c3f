namespace Brimeto.Brasatec.DriverProxy.Common.Wrapper {
using System;
using System.Runtime.InteropServices;

/// <summary>
/// IInstrumentError represents the specific error for an instrument. 
/// This accessor can be retrieved by calling Instrument.getInstrumentError routine.
/// </summary>
public class IInstrumentErrorProxy  : IDisposable {
  private HandleRef swigCPtr;
  /// <summary>
  /// If set to true, the swigCPtr will be freed when this class is garbage-collected.
  /// </summary>
  protected bool  swigCMemOwn;

  /// <summary>
  /// Instances of this type are what getImuCenteringAlignmentError(IInstrumentErrorProxy) reads
  /// from. Ownership follows the flag passed here.
  /// </summary>
  public IInstrumentErrorProxy(System.IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(IInstrumentErrorProxy obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }
  ~IInstrumentErrorProxy() {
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
          // Deleted only when owned. A second Dispose finds the handle zero and does nothing.
          BrimetoBrasatecCommonPINVOKE.delete_IInstrumentErrorProxy(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }
  public override bool Equals(object obj) {
    bool equal = false;
    if (obj is IInstrumentErrorProxy) {
      equal = ((IInstrumentErrorProxy)obj).swigCPtr.Handle.ToInt64() == this.swigCPtr.Handle.ToInt64();
    }
    return equal;
  }
  public override int GetHashCode() {
    return (int)this.swigCPtr.Handle.ToInt64();
  }

  /// <summary>
  /// This method is used to initialize the IInstrumentError accessor.
  /// </summary>    
  public IInstrumentErrorProxy() : this(BrimetoBrasatecCommonPINVOKE.new_IInstrumentErrorProxy(), true) {
    // Allocates and owns a fresh native object. A pending native error from the allocation is
    // rethrown before the constructor returns.
    if (BrimetoBrasatecCommonPINVOKE.SWIGPendingException.Pending) throw BrimetoBrasatecCommonPINVOKE.SWIGPendingException.Retrieve();
  }
}

}
