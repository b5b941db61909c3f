/*
 * Base wrapper for a native antenna object. It holds a native pointer, deletes it on Dispose or
 * finalization when it owns it, and forwards getters and setters to native code, rethrowing any
 * error left pending after each call. Derived wrappers keep their own pointer, pass this class the
 * upcast one, and clear swigCMemOwn before calling Dispose here. Values such as the height
 * configuration and the list of measurement methods come back as new owning wrappers.
 */
namespace Brimeto.Brasatec.DriverProxy.Gnss.Wrapper {

using System;
using System.Runtime.InteropServices;

public class IAntennaProxy : global::System.IDisposable {
  private HandleRef swigCPtr;
  /// <summary>
  /// True when this wrapper must delete the native object; it is protected so derived wrappers can
  /// take that deletion over.
  /// </summary>
  protected bool swigCMemOwn;

  internal IAntennaProxy(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// Null maps to a zero pointer, which is what native code receives for a null argument.
  /// </summary>
  internal static HandleRef getCPtr(IAntennaProxy obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Runs only if Dispose was never called, because Dispose suppresses finalization.
  /// </summary>
  ~IAntennaProxy() {
    Dispose();
  }

  /// <summary>
  /// Repeated calls are harmless: after the first one the handle is zero, so later calls, including
  /// one from the finalizer, delete nothing. The lock keeps two threads from deleting at once.
  /// </summary>
  public virtual void Dispose() {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          BrimetoBrasatecGnssPINVOKE.delete_IAntennaProxy(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }

  /// <summary>
  /// Identity here is the native address, not the managed reference, so two wrappers of one native
  /// object compare equal.
  /// </summary>
  public override bool Equals(object obj) {
    bool equal = false;
    if (obj is IAntennaProxy)
      equal = (((IAntennaProxy)obj).swigCPtr.Handle == swigCPtr.Handle);
    return equal;
  }

  public override int GetHashCode() {
    return (int)swigCPtr.Handle.ToInt64();
  }

  public virtual AntennaTypeProxy getType() {
    // The native int is cast to AntennaTypeProxy with no range check, so a value without a named
    // member passes through unchanged.
    AntennaTypeProxy ret = (AntennaTypeProxy)BrimetoBrasatecGnssPINVOKE.IAntennaProxy_getType(swigCPtr);
    if (BrimetoBrasatecGnssPINVOKE.SWIGPendingException.Pending) throw BrimetoBrasatecGnssPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual int getID() {
    int ret = BrimetoBrasatecGnssPINVOKE.IAntennaProxy_getID(swigCPtr);
    if (BrimetoBrasatecGnssPINVOKE.SWIGPendingException.Pending) throw BrimetoBrasatecGnssPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual string getSerialNumber() {
    string ret = BrimetoBrasatecGnssPINVOKE.IAntennaProxy_getSerialNumber(swigCPtr);
    if (BrimetoBrasatecGnssPINVOKE.SWIGPendingException.Pending) throw BrimetoBrasatecGnssPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual double getTrueAntennaHeight() {
    double ret = BrimetoBrasatecGnssPINVOKE.IAntennaProxy_getTrueAntennaHeight(swigCPtr);
    if (BrimetoBrasatecGnssPINVOKE.SWIGPendingException.Pending) throw BrimetoBrasatecGnssPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual AntennaHeightConfigurationProxy getAntennaHeightConfiguration() {
    global::System.IntPtr cPtr = BrimetoBrasatecGnssPINVOKE.IAntennaProxy_getAntennaHeightConfiguration(swigCPtr);
    // Owning wrapper (true): disposing or collecting it deletes the native object returned here.
    AntennaHeightConfigurationProxy ret = (cPtr == global::System.IntPtr.Zero) ? null : new AntennaHeightConfigurationProxy(cPtr, true);
    if (BrimetoBrasatecGnssPINVOKE.SWIGPendingException.Pending) throw BrimetoBrasatecGnssPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual void setAntennaHeightConfiguration(AntennaHeightConfigurationProxy antennaHeightConfiguration) {
    // Only the native pointer crosses over, and a null argument arrives as a zero pointer.
    BrimetoBrasatecGnssPINVOKE.IAntennaProxy_setAntennaHeightConfiguration(swigCPtr, AntennaHeightConfigurationProxy.getCPtr(antennaHeightConfiguration));
    if (BrimetoBrasatecGnssPINVOKE.SWIGPendingException.Pending) throw BrimetoBrasatecGnssPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual MeasurementMethodVector listSupportedMeasurementMethods() {
    global::System.IntPtr cPtr = BrimetoBrasatecGnssPINVOKE.IAntennaProxy_listSupportedMeasurementMethods(swigCPtr);
    MeasurementMethodVector ret = (cPtr == global::System.IntPtr.Zero) ? null : new MeasurementMethodVector(cPtr, true);
    if (BrimetoBrasatecGnssPINVOKE.SWIGPendingException.Pending) throw BrimetoBrasatecGnssPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
