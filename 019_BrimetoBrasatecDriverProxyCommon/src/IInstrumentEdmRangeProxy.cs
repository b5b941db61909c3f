namespace Brimeto.Brasatec.DriverProxy.Common.Wrapper {
using System;
using System.Runtime.InteropServices;

/// <summary>
/// Contains the various range constraints of the EDM. 
/// This interface is derived from IInstrumentOptionalCapability, and so should be tested to ensure that this optional capability is present.
/// </summary>
public class IInstrumentEdmRangeProxy  : IDisposable {
  private HandleRef swigCPtr;
  /// <summary>
  /// If set to true, the swigCPtr will be freed when this class is garbage-collected.
  /// </summary>
  protected bool  swigCMemOwn;

  /// <summary>
  /// Ownership decides whether Dispose deletes the native object. Wrappers handed out by other
  /// calls may pass false.
  /// </summary>
  public IInstrumentEdmRangeProxy(System.IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(IInstrumentEdmRangeProxy obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }
  ~IInstrumentEdmRangeProxy() {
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
          // Runs only when this wrapper owns the object. The handle is zeroed either way, so the
          // wrapper cannot be used for further native calls.
          BrimetoBrasatecCommonPINVOKE.delete_IInstrumentEdmRangeProxy(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }
  public override bool Equals(object obj) {
    bool equal = false;
    if (obj is IInstrumentEdmRangeProxy) {
      equal = ((IInstrumentEdmRangeProxy)obj).swigCPtr.Handle.ToInt64() == this.swigCPtr.Handle.ToInt64();
    }
    return equal;
  }
  public override int GetHashCode() {
    return (int)this.swigCPtr.Handle.ToInt64();
  }

  /// <summary>
  /// This method is used to initialize the IInstrumentEdmRange accessor.
  /// </summary>    
  public IInstrumentEdmRangeProxy() : this(BrimetoBrasatecCommonPINVOKE.new_IInstrumentEdmRangeProxy(), true) {
    // The parameterless constructor allocates a new native object and owns it, so Dispose or the
    // finalizer deletes it. A failure during allocation is thrown here.
    if (BrimetoBrasatecCommonPINVOKE.SWIGPendingException.Pending) throw BrimetoBrasatecCommonPINVOKE.SWIGPendingException.Retrieve();
  }
}

}
