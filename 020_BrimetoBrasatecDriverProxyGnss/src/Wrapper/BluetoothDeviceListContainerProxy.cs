/*
 * Wraps a native container that holds a list of Bluetooth devices. The container can be built from
 * a device vector, built empty, or copied from another container, and each of these creates a
 * native object that this wrapper owns. Devices are added one at a time through their native
 * handles, and the whole list can be cleared. getList returns the contents as a new owned vector
 * wrapper. Each native call is followed by a check that rethrows any pending exception.
 */
using System;
using System.Runtime.InteropServices;

namespace Brimeto.Brasatec.DriverProxy.Gnss.Wrapper {

public class BluetoothDeviceListContainerProxy : IDisposable {
  private HandleRef swigCPtr;
  /// <summary>
  /// If true, Dispose deletes the native container; otherwise it only drops the handle.
  /// </summary>
  protected bool swigCMemOwn;

  internal BluetoothDeviceListContainerProxy(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(BluetoothDeviceListContainerProxy obj) {
    // A null argument becomes a zero handle, which the native side sees as a null pointer.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~BluetoothDeviceListContainerProxy() {
    Dispose();
  }

  public virtual void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          // Cleared before the delete, so repeated Dispose calls and the finalizer delete the
          // container at most once.
          swigCMemOwn = false;
          BrimetoBrasatecGnssPINVOKE.delete_BluetoothDeviceListContainerProxy(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }

  public override bool Equals(object obj) {
    bool equal = false;
    if (obj is BluetoothDeviceListContainerProxy)
      equal = (((BluetoothDeviceListContainerProxy)obj).swigCPtr.Handle == this.swigCPtr.Handle);
    return equal;
  }
  
  public override int GetHashCode() {
    return (int)this.swigCPtr.Handle.ToInt64();
  }

  public BluetoothDeviceListContainerProxy(BluetoothDeviceVector bluetoothDeviceLists) : this(BrimetoBrasatecGnssPINVOKE.new_BluetoothDeviceListContainerProxy__SWIG_0(BluetoothDeviceVector.getCPtr(bluetoothDeviceLists)), true) {
    if (BrimetoBrasatecGnssPINVOKE.SWIGPendingException.Pending) throw BrimetoBrasatecGnssPINVOKE.SWIGPendingException.Retrieve();
  }

  public BluetoothDeviceListContainerProxy() : this(BrimetoBrasatecGnssPINVOKE.new_BluetoothDeviceListContainerProxy__SWIG_1(), true) {
    if (BrimetoBrasatecGnssPINVOKE.SWIGPendingException.Pending) throw BrimetoBrasatecGnssPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual BluetoothDeviceVector getList() {
    // Each call returns a separate wrapper marked as owned, so disposing or finalizing it deletes
    // the native vector that this call returned.
    BluetoothDeviceVector ret = new BluetoothDeviceVector(BrimetoBrasatecGnssPINVOKE.BluetoothDeviceListContainerProxy_getList(swigCPtr), true);
    if (BrimetoBrasatecGnssPINVOKE.SWIGPendingException.Pending) throw BrimetoBrasatecGnssPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public BluetoothDeviceListContainerProxy(BluetoothDeviceListContainerProxy copyMe) : this(BrimetoBrasatecGnssPINVOKE.new_BluetoothDeviceListContainerProxy__SWIG_2(BluetoothDeviceListContainerProxy.getCPtr(copyMe)), true) {
    if (BrimetoBrasatecGnssPINVOKE.SWIGPendingException.Pending) throw BrimetoBrasatecGnssPINVOKE.SWIGPendingException.Retrieve();
  }

  public void addBluetoothDevice(BluetoothDeviceProxy BluetoothDevice) {
    // Only the device's native handle is passed; a null device is sent as a zero handle.
    BrimetoBrasatecGnssPINVOKE.BluetoothDeviceListContainerProxy_addBluetoothDevice(swigCPtr, BluetoothDeviceProxy.getCPtr(BluetoothDevice));
    if (BrimetoBrasatecGnssPINVOKE.SWIGPendingException.Pending) throw BrimetoBrasatecGnssPINVOKE.SWIGPendingException.Retrieve();
  }

  public void clearBluetoothDeviceList() {
    BrimetoBrasatecGnssPINVOKE.BluetoothDeviceListContainerProxy_clearBluetoothDeviceList(swigCPtr);
    if (BrimetoBrasatecGnssPINVOKE.SWIGPendingException.Pending) throw BrimetoBrasatecGnssPINVOKE.SWIGPendingException.Retrieve();
  }

}

}
