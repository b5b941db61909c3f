/*
 * Wraps a native number-of-channels property as an IIntegerSensorProperty. The wrapper keeps its
 * own pointer to the derived object, while the base holds the upcast pointer. The static
 * getNumberOfChannelsProperty converts a generic sensor property wrapper and returns null when the
 * native side gives back a zero pointer.
 */
namespace Brimeto.Brasatec.DriverProxy.Gnss.Wrapper {

using global::System;
using global::System.Runtime.InteropServices;

public class INumberOfChannelsPropertyProxy : IIntegerSensorProperty {
  private HandleRef swigCPtr;

  internal INumberOfChannelsPropertyProxy(IntPtr cPtr, bool cMemoryOwn) : base(BrimetoBrasatecGnssPINVOKE.INumberOfChannelsPropertyProxy_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(INumberOfChannelsPropertyProxy obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~INumberOfChannelsPropertyProxy() {
    Dispose();
  }

  /// <summary>
  /// Clears swigCMemOwn after deleting so that base.Dispose does not delete the same object again;
  /// the base then zeroes its own pointer.
  /// </summary>
  public override void Dispose() {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          BrimetoBrasatecGnssPINVOKE.delete_INumberOfChannelsPropertyProxy(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  public override bool Equals(object obj) {
    bool equal = false;
    if (obj is INumberOfChannelsPropertyProxy)
      equal = (((global::System.IntPtr)((INumberOfChannelsPropertyProxy)obj).swigCPtr.Handle).ToInt64() == ((global::System.IntPtr)swigCPtr.Handle).ToInt64());
    return equal;
  }

  public override int GetHashCode() {
    return (int)((global::System.IntPtr)swigCPtr.Handle).ToInt64();
  }

	/// <summary>
	/// A null iObj is sent as a zero pointer through the common wrapper's getCPtr.
	/// </summary>
	public static INumberOfChannelsPropertyProxy getNumberOfChannelsProperty(Brimeto.Brasatec.DriverProxy.Common.Wrapper.ISensorPropertyProxy iObj) {
    IntPtr cPtr = BrimetoBrasatecGnssPINVOKE.INumberOfChannelsPropertyProxy_getNumberOfChannelsProperty(global::Brimeto.Brasatec.DriverProxy.Common.Wrapper.ISensorPropertyProxy.getCPtr(iObj));
    // Does not own the object: the native property stays owned by whatever owns iObj.
    INumberOfChannelsPropertyProxy ret = (cPtr == IntPtr.Zero) ? null : new INumberOfChannelsPropertyProxy(cPtr, false);
    if (BrimetoBrasatecGnssPINVOKE.SWIGPendingException.Pending) throw BrimetoBrasatecGnssPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}
}
