namespace Brimeto.Brasatec.DriverProxy.Common.Wrapper {
using System;
using System.Runtime.InteropServices;

/// <summary>
/// A property containing an long value. Long values are generally used if a float type does not have sufficient precision for the range of the value.
/// </summary>
public class ILongSensorProperty : ISensorPropertyProxy {
  private HandleRef swigCPtr;

  /// <summary>
  /// Base class for 64-bit valued properties such as installed memory. The base keeps the upcast
  /// sensor property pointer.
  /// </summary>
  public ILongSensorProperty(System.IntPtr cPtr, bool cMemoryOwn) : base(BrimetoBrasatecCommonPINVOKE.ILongSensorProperty_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(ILongSensorProperty obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~ILongSensorProperty() {
    Dispose();
  }

  /// <summary>
  /// Dispose method
  /// </summary>
  public override void Dispose() {
    // Deletes through this type's destructor and clears the flag before base.Dispose, so the
    // sensor property base does not delete it again.
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          BrimetoBrasatecCommonPINVOKE.delete_ILongSensorProperty(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }
  public override bool Equals(object obj) {
    bool equal = false;
    if (obj is ILongSensorProperty) {
      equal = ((ILongSensorProperty)obj).swigCPtr.Handle.ToInt64() == this.swigCPtr.Handle.ToInt64();
    }
    return equal;
  }
  public override int GetHashCode() {
    return (int)this.swigCPtr.Handle.ToInt64();
  }

  /// <summary>
  /// Gets the value.
  /// </summary>
  /// <returns>
  /// The value of type long.
  /// </returns>
  public virtual long getValue() {
    // A long holds integers beyond a float's 24-bit significand. For example, 16,777,217 cannot be
    // stored exactly as a float but is exact here.
    long ret = BrimetoBrasatecCommonPINVOKE.ILongSensorProperty_getValue(swigCPtr);
    if (BrimetoBrasatecCommonPINVOKE.SWIGPendingException.Pending) throw BrimetoBrasatecCommonPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
