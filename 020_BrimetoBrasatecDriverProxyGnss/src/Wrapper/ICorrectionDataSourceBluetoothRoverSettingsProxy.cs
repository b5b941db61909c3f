/*
 * Wraps native Bluetooth rover settings: the correction data format, a Bluetooth address and a
 * base station index. It also offers two actions, one that loads the available devices and one
 * that reconnects. Getters and setters pass values straight to native code with no managed-side
 * checks, and every call throws any exception that native code left pending. Device lists come
 * back as owned BluetoothDeviceListContainerProxy objects, which the caller disposes.
 */
namespace Brimeto.Brasatec.DriverProxy.Gnss.Wrapper {

using System;
using System.Runtime.InteropServices;

public class ICorrectionDataSourceBluetoothRoverSettingsProxy : global::System.IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  internal ICorrectionDataSourceBluetoothRoverSettingsProxy(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(ICorrectionDataSourceBluetoothRoverSettingsProxy obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~ICorrectionDataSourceBluetoothRoverSettingsProxy() {
    Dispose();
  }

  public virtual void Dispose() {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          BrimetoBrasatecGnssPINVOKE.delete_ICorrectionDataSourceBluetoothRoverSettingsProxy(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }

  public override bool Equals(object obj) {
    bool equal = false;
    if (obj is ICorrectionDataSourceBluetoothRoverSettingsProxy)
      equal = (((ICorrectionDataSourceBluetoothRoverSettingsProxy)obj).swigCPtr.Handle == swigCPtr.Handle);
    return equal;
  }

  public override int GetHashCode() {
    return (int)swigCPtr.Handle.ToInt64();
  }

  public virtual CorrectionDataFormatProxy getDataFormat() {
    // The cast from the native int is unchecked, so a value with no named member is still
    // returned.
    CorrectionDataFormatProxy ret = (CorrectionDataFormatProxy)BrimetoBrasatecGnssPINVOKE.ICorrectionDataSourceBluetoothRoverSettingsProxy_getDataFormat(swigCPtr);
    if (BrimetoBrasatecGnssPINVOKE.SWIGPendingException.Pending) throw BrimetoBrasatecGnssPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual void setDataFormat(CorrectionDataFormatProxy dataFormat) {
    BrimetoBrasatecGnssPINVOKE.ICorrectionDataSourceBluetoothRoverSettingsProxy_setDataFormat(swigCPtr, (int)dataFormat);
    if (BrimetoBrasatecGnssPINVOKE.SWIGPendingException.Pending) throw BrimetoBrasatecGnssPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual string getBluetoothAddress() {
    string ret = BrimetoBrasatecGnssPINVOKE.ICorrectionDataSourceBluetoothRoverSettingsProxy_getBluetoothAddress(swigCPtr);
    if (BrimetoBrasatecGnssPINVOKE.SWIGPendingException.Pending) throw BrimetoBrasatecGnssPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual void setBluetoothAddress(string bluetoothAddress) {
    // The address string is sent exactly as given; no format is checked here.
    BrimetoBrasatecGnssPINVOKE.ICorrectionDataSourceBluetoothRoverSettingsProxy_setBluetoothAddress(swigCPtr, bluetoothAddress);
    if (BrimetoBrasatecGnssPINVOKE.SWIGPendingException.Pending) throw BrimetoBrasatecGnssPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual short getBaseStationIndex() {
    // The station index is a 16-bit short, limited on this side to -32768 to 32767.
    short ret = BrimetoBrasatecGnssPINVOKE.ICorrectionDataSourceBluetoothRoverSettingsProxy_getBaseStationIndex(swigCPtr);
    if (BrimetoBrasatecGnssPINVOKE.SWIGPendingException.Pending) throw BrimetoBrasatecGnssPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual void setBaseStationIndex(short baseStationIndex) {
    BrimetoBrasatecGnssPINVOKE.ICorrectionDataSourceBluetoothRoverSettingsProxy_setBaseStationIndex(swigCPtr, baseStationIndex);
    if (BrimetoBrasatecGnssPINVOKE.SWIGPendingException.Pending) throw BrimetoBrasatecGnssPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual BluetoothDeviceListContainerProxy loadBluetoothDevices() {
    global::System.IntPtr cPtr = BrimetoBrasatecGnssPINVOKE.ICorrectionDataSourceBluetoothRoverSettingsProxy_loadBluetoothDevices(swigCPtr);
    // The result is owned, so disposing it deletes the native device list; each call returns a new
    // wrapper, and a zero pointer gives null.
    BluetoothDeviceListContainerProxy ret = (cPtr == global::System.IntPtr.Zero) ? null : new BluetoothDeviceListContainerProxy(cPtr, true);
    if (BrimetoBrasatecGnssPINVOKE.SWIGPendingException.Pending) throw BrimetoBrasatecGnssPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual void reconnectBluetoothDevice() {
    // This call takes no arguments and returns nothing, so a failure reaches the caller only as
    // the exception thrown on the next line.
    BrimetoBrasatecGnssPINVOKE.ICorrectionDataSourceBluetoothRoverSettingsProxy_reconnectBluetoothDevice(swigCPtr);
    if (BrimetoBrasatecGnssPINVOKE.SWIGPendingException.Pending) throw BrimetoBrasatecGnssPINVOKE.SWIGPendingException.Retrieve();
  }

}

}
