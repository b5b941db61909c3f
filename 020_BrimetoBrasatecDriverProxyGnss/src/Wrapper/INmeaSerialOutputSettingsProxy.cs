/*
 * Adds serial-port settings, baud rate and parity, to the NMEA output settings wrapper. It keeps
 * its own pointer to the derived native object, while the base class holds the pointer produced by
 * the native upcast, because the two addresses may differ. getNmeaSerialOutputSettings turns a
 * base settings wrapper into a serial one when the native side returns a pointer, and returns null
 * when it does not.
 */
namespace Brimeto.Brasatec.DriverProxy.Gnss.Wrapper {

using global::System;
using global::System.Runtime.InteropServices;

public class INmeaSerialOutputSettingsProxy : INmeaOutputSettingsProxy {
  /// <summary>
  /// Pointer to the derived type. It hides the base field of the same name, which holds the upcast
  /// address.
  /// </summary>
  private HandleRef swigCPtr;

  internal INmeaSerialOutputSettingsProxy(IntPtr cPtr, bool cMemoryOwn) : base(BrimetoBrasatecGnssPINVOKE.INmeaSerialOutputSettingsProxy_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(INmeaSerialOutputSettingsProxy obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~INmeaSerialOutputSettingsProxy() {
    Dispose();
  }

  /// <summary>
  /// Deletes through the derived native destructor and clears the shared ownership flag first, so
  /// the base Dispose that follows only zeroes its own pointer and does not delete again.
  /// </summary>
  public override void Dispose() {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          BrimetoBrasatecGnssPINVOKE.delete_INmeaSerialOutputSettingsProxy(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  public override bool Equals(object obj) {
    bool equal = false;
    if (obj is INmeaSerialOutputSettingsProxy)
      equal = (((global::System.IntPtr)((INmeaSerialOutputSettingsProxy)obj).swigCPtr.Handle).ToInt64() == ((global::System.IntPtr)swigCPtr.Handle).ToInt64());
    return equal;
  }

  public override int GetHashCode() {
    return (int)((global::System.IntPtr)swigCPtr.Handle).ToInt64();
  }

	/// <summary>
	/// Passed through unchanged as an int; the managed side checks no range.
	/// </summary>
	public virtual int getBaudrate() {
    int ret = BrimetoBrasatecGnssPINVOKE.INmeaSerialOutputSettingsProxy_getBaudrate(swigCPtr);
    if (BrimetoBrasatecGnssPINVOKE.SWIGPendingException.Pending) throw BrimetoBrasatecGnssPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

	public virtual void setBaudrate(int baudrate) {
    BrimetoBrasatecGnssPINVOKE.INmeaSerialOutputSettingsProxy_setBaudrate(swigCPtr, baudrate);
    if (BrimetoBrasatecGnssPINVOKE.SWIGPendingException.Pending) throw BrimetoBrasatecGnssPINVOKE.SWIGPendingException.Retrieve();
  }

	public virtual ParityProxy getParity() {
    int ret = BrimetoBrasatecGnssPINVOKE.INmeaSerialOutputSettingsProxy_getParity(swigCPtr);
    if (BrimetoBrasatecGnssPINVOKE.SWIGPendingException.Pending) throw BrimetoBrasatecGnssPINVOKE.SWIGPendingException.Retrieve();
    return (ParityProxy)ret;
  }

	public virtual void setParity(ParityProxy parity) {
    BrimetoBrasatecGnssPINVOKE.INmeaSerialOutputSettingsProxy_setParity(swigCPtr, (int)parity);
    if (BrimetoBrasatecGnssPINVOKE.SWIGPendingException.Pending) throw BrimetoBrasatecGnssPINVOKE.SWIGPendingException.Retrieve();
  }

	/// <summary>
	/// The result never owns the native object, so disposing it leaves that object to whoever owns
	/// iObj. A null iObj becomes a zero pointer.
	/// </summary>
	public static INmeaSerialOutputSettingsProxy getNmeaSerialOutputSettings(INmeaOutputSettingsProxy iObj) {
    IntPtr cPtr = BrimetoBrasatecGnssPINVOKE.INmeaSerialOutputSettingsProxy_getNmeaSerialOutputSettings(INmeaOutputSettingsProxy.getCPtr(iObj));
    INmeaSerialOutputSettingsProxy ret = (cPtr == IntPtr.Zero) ? null : new INmeaSerialOutputSettingsProxy(cPtr, false);
    if (BrimetoBrasatecGnssPINVOKE.SWIGPendingException.Pending) throw BrimetoBrasatecGnssPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Crosses the boundary as its underlying int: None is 0, Even is 1 and Odd is 2.
  /// </summary>
  public enum ParityProxy {
    None,
    Even,
    Odd
  }

}
}
