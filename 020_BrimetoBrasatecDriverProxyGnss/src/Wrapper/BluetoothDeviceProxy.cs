/*
 * Wraps a native Bluetooth device record with a name and an address. The public constructors
 * either build a new record from the two strings or copy an existing one, and in both cases this
 * wrapper owns the native object. The getters read the native fields, clone produces an
 * independent owned copy, and each native call is followed by a check that rethrows any pending
 * exception.
 */
using System;
using System.Runtime.InteropServices;

namespace Brimeto.Brasatec.DriverProxy.Gnss.Wrapper {

public class BluetoothDeviceProxy : IDisposable {
  private HandleRef swigCPtr;
  /// <summary>
  /// Decides whether disposing deletes the native record or only releases the handle.
  /// </summary>
  protected bool swigCMemOwn;

  internal BluetoothDeviceProxy(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(BluetoothDeviceProxy obj) {
    // A null wrapper maps to a zero handle for native calls.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~BluetoothDeviceProxy() {
    Dispose();
  }

  public virtual void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          // The flag is cleared first, so the native record is deleted at most once across Dispose
          // and the finalizer.
          swigCMemOwn = false;
          BrimetoBrasatecGnssPINVOKE.delete_BluetoothDeviceProxy(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }

  public override bool Equals(object obj) {
    bool equal = false;
    if (obj is BluetoothDeviceProxy)
      equal = (((BluetoothDeviceProxy)obj).swigCPtr.Handle == this.swigCPtr.Handle);
    return equal;
  }
  
  public override int GetHashCode() {
    return (int)this.swigCPtr.Handle.ToInt64();
  }

  public BluetoothDeviceProxy(string name, string address) : this(BrimetoBrasatecGnssPINVOKE.new_BluetoothDeviceProxy__SWIG_0(name, address), true) {
    if (BrimetoBrasatecGnssPINVOKE.SWIGPendingException.Pending) throw BrimetoBrasatecGnssPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// A null source is passed to the native copy as a zero handle.
  /// </summary>
  public BluetoothDeviceProxy(BluetoothDeviceProxy assignMe) : this(BrimetoBrasatecGnssPINVOKE.new_BluetoothDeviceProxy__SWIG_1(BluetoothDeviceProxy.getCPtr(assignMe)), true) {
    if (BrimetoBrasatecGnssPINVOKE.SWIGPendingException.Pending) throw BrimetoBrasatecGnssPINVOKE.SWIGPendingException.Retrieve();
  }

  public string getName() {
    string ret = BrimetoBrasatecGnssPINVOKE.BluetoothDeviceProxy_getName(swigCPtr);
    if (BrimetoBrasatecGnssPINVOKE.SWIGPendingException.Pending) throw BrimetoBrasatecGnssPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public string getAddress() {
    string ret = BrimetoBrasatecGnssPINVOKE.BluetoothDeviceProxy_getAddress(swigCPtr);
    if (BrimetoBrasatecGnssPINVOKE.SWIGPendingException.Pending) throw BrimetoBrasatecGnssPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public BluetoothDeviceProxy clone() {
    // The clone is wrapped as owned, so disposing or finalizing the returned wrapper deletes its
    // native object.
    BluetoothDeviceProxy ret = new BluetoothDeviceProxy(BrimetoBrasatecGnssPINVOKE.BluetoothDeviceProxy_clone(swigCPtr), true);
    if (BrimetoBrasatecGnssPINVOKE.SWIGPendingException.Pending) throw BrimetoBrasatecGnssPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
