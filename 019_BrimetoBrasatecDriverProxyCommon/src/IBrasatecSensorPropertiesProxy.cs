/*
 * Looks up individual sensor properties of a device by type. getProperty always builds the general
 * ISensorPropertyProxy and never a subclass, so casting its result to IBoolSensorProperty fails
 * with InvalidCastException. getBrasatecSensorProperties converts a general interface proxy into
 * this type without ownership.
 */
namespace Brimeto.Brasatec.DriverProxy.Common.Wrapper {

using System;
using System.Runtime.InteropServices;

public class IBrasatecSensorPropertiesProxy : IBrasatecInterfaceProxy {
  private HandleRef swigCPtr;

  /// <summary>
  /// The upcast address goes to the base and the original address stays here, under one shared
  /// ownership flag.
  /// </summary>
  internal IBrasatecSensorPropertiesProxy(IntPtr cPtr, bool cMemoryOwn) : base(BrimetoBrasatecCommonPINVOKE.IBrasatecSensorPropertiesProxy_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(IBrasatecSensorPropertiesProxy obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~IBrasatecSensorPropertiesProxy() {
    Dispose();
  }

  public override void Dispose() {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        // The flag is cleared before base.Dispose, so the object is deleted once.
        if (swigCMemOwn) {
          swigCMemOwn = false;
          BrimetoBrasatecCommonPINVOKE.delete_IBrasatecSensorPropertiesProxy(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  public override bool Equals(object obj) {
    bool equal = false;
    if (obj is IBrasatecSensorPropertiesProxy)
      equal = (((IBrasatecSensorPropertiesProxy)obj).swigCPtr.Handle == swigCPtr.Handle);
    return equal;
  }

  public override int GetHashCode() {
    return (int)swigCPtr.Handle.ToInt64();
  }

  public virtual ISensorPropertyProxy getProperty(SensorPropertyTypeProxy sensorPropertyType) {
    global::System.IntPtr cPtr = BrimetoBrasatecCommonPINVOKE.IBrasatecSensorPropertiesProxy_getProperty(swigCPtr, (int)sensorPropertyType);
    // The result owns its object and is null on a zero address, so dispose each returned property.
    ISensorPropertyProxy ret = (cPtr == global::System.IntPtr.Zero) ? null : new ISensorPropertyProxy(cPtr, true);
    if (BrimetoBrasatecCommonPINVOKE.SWIGPendingException.Pending) throw BrimetoBrasatecCommonPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static IBrasatecSensorPropertiesProxy getBrasatecSensorProperties(IBrasatecInterfaceProxy iObj) {
    global::System.IntPtr cPtr = BrimetoBrasatecCommonPINVOKE.IBrasatecSensorPropertiesProxy_getBrasatecSensorProperties(IBrasatecInterfaceProxy.getCPtr(iObj));
    // Ownership is false here, so disposing the result deletes nothing. A null iObj is sent as a
    // zero handle.
    IBrasatecSensorPropertiesProxy ret = (cPtr == global::System.IntPtr.Zero) ? null : new IBrasatecSensorPropertiesProxy(cPtr, false);
    if (BrimetoBrasatecCommonPINVOKE.SWIGPendingException.Pending) throw BrimetoBrasatecCommonPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
