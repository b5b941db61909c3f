/*
 * Wraps a native NMEA-output interface object in a managed class. Each method forwards its call
 * through BrimetoBrasatecGnssPINVOKE using the pointer kept in swigCPtr. Instances come from
 * getBrasatecNmeaOutput, which asks the native side for this interface on a generic
 * IBrasatecInterfaceProxy, or from the internal constructor. The inherited ownership flag decides
 * whether Dispose deletes the native object. After every native call, an exception recorded by the
 * native layer is rethrown in managed code, so failures arrive as exceptions rather than as return
 * values.
 */
namespace Brimeto.Brasatec.DriverProxy.Gnss.Wrapper {

using System;
using System.Runtime.InteropServices;

public class IBrasatecNmeaOutputProxy : Brimeto.Brasatec.DriverProxy.Common.Wrapper.IBrasatecInterfaceProxy {
  /// <summary>
  /// Native pointer typed as this interface. The base class holds its own upcast pointer, and this
  /// one is zeroed by Dispose.
  /// </summary>
  private HandleRef swigCPtr;

  /// <summary>
  /// The base receives the pointer after SWIGUpcast converts it to the base interface, and that
  /// value may differ from cPtr. This class keeps the original. cMemoryOwn decides whether this
  /// wrapper is responsible for deleting the native object.
  /// </summary>
  internal IBrasatecNmeaOutputProxy(IntPtr cPtr, bool cMemoryOwn) : base(BrimetoBrasatecGnssPINVOKE.IBrasatecNmeaOutputProxy_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// A null wrapper maps to a zero handle, so the native call receives a null pointer instead of a
  /// NullReferenceException being raised here.
  /// </summary>
  internal static HandleRef getCPtr(IBrasatecNmeaOutputProxy obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// On collection, an owned native object that was never disposed explicitly is deleted through
  /// Dispose.
  /// </summary>
  ~IBrasatecNmeaOutputProxy() {
    Dispose();
  }

  public override void Dispose() {
    lock(this) {
      // A zero handle means Dispose already ran, so repeated calls from user code and the
      // finalizer skip the delete.
      if(swigCPtr.Handle != IntPtr.Zero) {
        // The flag is cleared before the delete so the native object cannot be deleted twice.
        if (swigCMemOwn) {
          swigCMemOwn = false;
          BrimetoBrasatecGnssPINVOKE.delete_IBrasatecNmeaOutputProxy(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  /// <summary>
  /// Equality is identity of the native pointer, so two wrappers around one native object are
  /// equal. Two disposed wrappers both hold zero and also compare equal.
  /// </summary>
  public override bool Equals(object obj) {
    bool equal = false;
    if (obj is IBrasatecNmeaOutputProxy)
      equal = (((IBrasatecNmeaOutputProxy)obj).swigCPtr.Handle == this.swigCPtr.Handle);
    return equal;
  }

  /// <summary>
  /// The address is truncated to 32 bits, so 0x100000010 hashes to 0x10. Equal handles still give
  /// equal hashes, which keeps this consistent with Equals.
  /// </summary>
  public override int GetHashCode() {
    return (int)this.swigCPtr.Handle.ToInt64();
  }
  public virtual void addNmeaOutputListener(INmeaOutputListenerProxy listener) {
    BrimetoBrasatecGnssPINVOKE.IBrasatecNmeaOutputProxy_addNmeaOutputListener(swigCPtr, INmeaOutputListenerProxy.getCPtr(listener));
    // The native layer stores an exception instead of unwinding across the interop boundary, and
    // this check rethrows it here.
    if (BrimetoBrasatecGnssPINVOKE.SWIGPendingException.Pending) throw BrimetoBrasatecGnssPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual void removeNmeaOutputListener(INmeaOutputListenerProxy listener) {
    BrimetoBrasatecGnssPINVOKE.IBrasatecNmeaOutputProxy_removeNmeaOutputListener(swigCPtr, INmeaOutputListenerProxy.getCPtr(listener));
    if (BrimetoBrasatecGnssPINVOKE.SWIGPendingException.Pending) throw BrimetoBrasatecGnssPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The vector wrapper owns the returned native list and frees it when disposed.
  /// </summary>
  public virtual NmeaDevicePortVector listSupportedNmeaDevicePort() {
    NmeaDevicePortVector ret = new NmeaDevicePortVector(BrimetoBrasatecGnssPINVOKE.IBrasatecNmeaOutputProxy_listSupportedNmeaDevicePort(swigCPtr), true);
    if (BrimetoBrasatecGnssPINVOKE.SWIGPendingException.Pending) throw BrimetoBrasatecGnssPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual bool isSupported(NmeaDevicePortProxy nmeaDevicePort) {
    // The enum is passed as its integer value.
    bool ret = BrimetoBrasatecGnssPINVOKE.IBrasatecNmeaOutputProxy_isSupported(swigCPtr, (int)nmeaDevicePort);
    if (BrimetoBrasatecGnssPINVOKE.SWIGPendingException.Pending) throw BrimetoBrasatecGnssPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual void configureNmeaOutput(INmeaOutputSettingsProxy outputSettings) {
    BrimetoBrasatecGnssPINVOKE.IBrasatecNmeaOutputProxy_configureNmeaOutput(swigCPtr, INmeaOutputSettingsProxy.getCPtr(outputSettings));
    if (BrimetoBrasatecGnssPINVOKE.SWIGPendingException.Pending) throw BrimetoBrasatecGnssPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual INmeaOutputSettingsProxy createNmeaOutputSettings(NmeaDevicePortProxy nmeasDevicePort) {
    IntPtr cPtr = BrimetoBrasatecGnssPINVOKE.IBrasatecNmeaOutputProxy_createNmeaOutputSettings(swigCPtr, (int)nmeasDevicePort);
    // A zero pointer gives null. Otherwise the caller owns the new settings object, and disposing
    // it, or letting the finalizer run, deletes it natively.
    INmeaOutputSettingsProxy ret = (cPtr == IntPtr.Zero) ? null : new INmeaOutputSettingsProxy(cPtr, true);
    if (BrimetoBrasatecGnssPINVOKE.SWIGPendingException.Pending) throw BrimetoBrasatecGnssPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static IBrasatecNmeaOutputProxy getBrasatecNmeaOutput(Brimeto.Brasatec.DriverProxy.Common.Wrapper.IBrasatecInterfaceProxy iObj) {
    IntPtr cPtr = BrimetoBrasatecGnssPINVOKE.IBrasatecNmeaOutputProxy_getBrasatecNmeaOutput(Brimeto.Brasatec.DriverProxy.Common.Wrapper.IBrasatecInterfaceProxy.getCPtr(iObj));
    // The result is created with no ownership, so Dispose only clears the wrapper and never
    // deletes the native object. It is null when the native query yields a zero pointer.
    IBrasatecNmeaOutputProxy ret = (cPtr == IntPtr.Zero) ? null : new IBrasatecNmeaOutputProxy(cPtr, false);
    if (BrimetoBrasatecGnssPINVOKE.SWIGPendingException.Pending) throw BrimetoBrasatecGnssPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
