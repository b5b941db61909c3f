/*
 * Wraps a native sensor property object and offers static lookups that fetch its typed
 * sub-properties. Each lookup passes the given property's native pointer to a native getter and
 * wraps the result in the matching typed wrapper, or returns null for a zero pointer. Those
 * returned wrappers do not own their native objects, so disposing them leaves the native
 * sub-property in place. A wrapper made with the parameterless constructor instead creates and
 * owns a fresh native object, which its disposal deletes once.
 */
namespace Brimeto.Brasatec.DriverProxy.Common.Wrapper {
using System;
using System.Runtime.InteropServices;

public class ISensorPropertyProxy : IDisposable {
  private HandleRef swigCPtr;
  /// <summary>
  /// Protected so subclasses can check and clear ownership in their Dispose overrides.
  /// </summary>
  protected bool swigCMemOwn;

  public ISensorPropertyProxy(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(ISensorPropertyProxy obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~ISensorPropertyProxy() {
    Dispose();
  }

  /// <summary>
  /// Deletes only an owned native object; the pointer is zeroed either way, so any later call does
  /// nothing native.
  /// </summary>
  public virtual void Dispose() {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          BrimetoBrasatecCommonPINVOKE.delete_ISensorPropertyProxy(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }

  public override bool Equals(object obj) {
    bool returnValue = false;
    if (obj is ISensorPropertyProxy) {
      returnValue = (((ISensorPropertyProxy)obj).swigCPtr.Handle).ToInt64() == (swigCPtr.Handle).ToInt64();
    }
    return returnValue;
  }

  public override int GetHashCode() {
    return (int)(swigCPtr.Handle).ToInt64();
  }

  public static ISensorFirmwarePropertyProxy getSensorFirmwareProperty(ISensorPropertyProxy iObj) {
    // A null iObj is passed as a zero handle through getCPtr.
    IntPtr cPtr = BrimetoBrasatecCommonPINVOKE.ISensorPropertyProxy_getSensorFirmwareProperty(ISensorPropertyProxy.getCPtr(iObj));
    // false makes the wrapper non-owning, so disposing it only forgets the pointer and never
    // deletes the native sub-property.
    ISensorFirmwarePropertyProxy ret = (cPtr == IntPtr.Zero) ? null : new ISensorFirmwarePropertyProxy(cPtr, false);
    // The check comes after wrapping, so a recorded native error still throws even when a wrapper
    // was built.
    if (BrimetoBrasatecCommonPINVOKE.SWIGPendingException.Pending) throw BrimetoBrasatecCommonPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static ISensorNamePropertyProxy getSensorNameProperty(ISensorPropertyProxy iObj) {
    IntPtr cPtr = BrimetoBrasatecCommonPINVOKE.ISensorPropertyProxy_getSensorNameProperty(ISensorPropertyProxy.getCPtr(iObj));
    ISensorNamePropertyProxy ret = (cPtr == IntPtr.Zero) ? null : new ISensorNamePropertyProxy(cPtr, false);
    if (BrimetoBrasatecCommonPINVOKE.SWIGPendingException.Pending) throw BrimetoBrasatecCommonPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static ISensorModelPropertyProxy getSensorModelProperty(ISensorPropertyProxy iObj) {
    IntPtr cPtr = BrimetoBrasatecCommonPINVOKE.ISensorPropertyProxy_getSensorModelProperty(ISensorPropertyProxy.getCPtr(iObj));
    ISensorModelPropertyProxy ret = (cPtr == IntPtr.Zero) ? null : new ISensorModelPropertyProxy(cPtr, false);
    if (BrimetoBrasatecCommonPINVOKE.SWIGPendingException.Pending) throw BrimetoBrasatecCommonPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static ISensorSerialNumberPropertyProxy getSensorSerialNumberProperty(ISensorPropertyProxy iObj) {
    IntPtr cPtr = BrimetoBrasatecCommonPINVOKE.ISensorPropertyProxy_getSensorSerialNumberProperty(ISensorPropertyProxy.getCPtr(iObj));
    ISensorSerialNumberPropertyProxy ret = (cPtr == IntPtr.Zero) ? null : new ISensorSerialNumberPropertyProxy(cPtr, false);
    if (BrimetoBrasatecCommonPINVOKE.SWIGPendingException.Pending) throw BrimetoBrasatecCommonPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Same pattern as the lookups above: a zero pointer gives null, anything else a non-owning
  /// wrapper.
  /// </summary>
  public static IInstalledMemoryPropertyProxy getInstalledMemoryProperty(ISensorPropertyProxy iObj) {
    IntPtr cPtr = BrimetoBrasatecCommonPINVOKE.ISensorPropertyProxy_getInstalledMemoryProperty(ISensorPropertyProxy.getCPtr(iObj));
    IInstalledMemoryPropertyProxy ret = (cPtr == IntPtr.Zero) ? null : new IInstalledMemoryPropertyProxy(cPtr, false);
    if (BrimetoBrasatecCommonPINVOKE.SWIGPendingException.Pending) throw BrimetoBrasatecCommonPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static ISensorFirmwareWarrantyDatePropertyProxy getSensorFirmwareWarrantyDateProperty(ISensorPropertyProxy iObj) {
    IntPtr cPtr = BrimetoBrasatecCommonPINVOKE.ISensorPropertyProxy_getSensorFirmwareWarrantyDateProperty(ISensorPropertyProxy.getCPtr(iObj));
    ISensorFirmwareWarrantyDatePropertyProxy ret = (cPtr == IntPtr.Zero) ? null : new ISensorFirmwareWarrantyDatePropertyProxy(cPtr, false);
    if (BrimetoBrasatecCommonPINVOKE.SWIGPendingException.Pending) throw BrimetoBrasatecCommonPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The flag-valued sub-property follows the same non-owning, null-on-zero rule.
  /// </summary>
  public static IFirmwareUpdateRecommendedPropertyProxy getFirmwareUpdateRecommendedProperty(ISensorPropertyProxy iObj) {
    IntPtr cPtr = BrimetoBrasatecCommonPINVOKE.ISensorPropertyProxy_getFirmwareUpdateRecommendedProperty(ISensorPropertyProxy.getCPtr(iObj));
    IFirmwareUpdateRecommendedPropertyProxy ret = (cPtr == IntPtr.Zero) ? null : new IFirmwareUpdateRecommendedPropertyProxy(cPtr, false);
    if (BrimetoBrasatecCommonPINVOKE.SWIGPendingException.Pending) throw BrimetoBrasatecCommonPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// true makes this wrapper the owner, so its Dispose or finalizer deletes the native object.
  /// </summary>
  public ISensorPropertyProxy() : this(BrimetoBrasatecCommonPINVOKE.new_ISensorPropertyProxy(), true) {
    if (BrimetoBrasatecCommonPINVOKE.SWIGPendingException.Pending) throw BrimetoBrasatecCommonPINVOKE.SWIGPendingException.Retrieve();
  }

}

}
