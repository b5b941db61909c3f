/*
 * Wraps one native GNSS observation behind a managed handle, letting callers read its type, copy
 * it and reach its more specific kinds. Each instance holds a HandleRef to the native object and a
 * flag saying whether it must delete that object. Dispose, which the finalizer also runs, acts on
 * that flag once and then zeroes the handle. Every native call goes through
 * BrimetoBrasatecGnssPINVOKE, and any error pending after the call is rethrown as a managed
 * exception. The static get*Observation methods pass the base pointer to a native routine and wrap
 * a non-zero result as a non-owning proxy of the matching type, or return null.
 */
namespace Brimeto.Brasatec.DriverProxy.Gnss.Wrapper {

using System;
using System.Runtime.InteropServices;

public class IGNSSObservationProxy : global::System.IDisposable {
  /// <summary>
  /// Native address of the observation as this base type sees it. Because the HandleRef names this
  /// object as its wrapper, the garbage collector keeps the proxy alive until each P/Invoke call
  /// that uses the handle has returned, so the finalizer cannot delete the native object during a
  /// call. Derived proxies keep their own handle alongside this one.
  /// </summary>
  private global::System.Runtime.InteropServices.HandleRef swigCPtr;
  /// <summary>
  /// True when this proxy must delete the native object. It is protected so derived proxies read
  /// and clear the same flag in their own Dispose. clone sets it to true; the static accessors
  /// below and IGNSSObservationVector.getitem set it to false.
  /// </summary>
  protected bool swigCMemOwn;

  /// <summary>
  /// Internal, so only this assembly can adopt a raw pointer. cMemoryOwn decides whether Dispose
  /// later deletes it. Passing true for memory that something else also frees would delete it
  /// twice.
  /// </summary>
  internal IGNSSObservationProxy(global::System.IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new global::System.Runtime.InteropServices.HandleRef(this, cPtr);
  }

  /// <summary>
  /// Returns the handle to pass to native calls. A null proxy maps to a zero handle instead of
  /// throwing, which is how the static accessors below forward a null argument to native code.
  /// </summary>
  internal static global::System.Runtime.InteropServices.HandleRef getCPtr(IGNSSObservationProxy obj) {
    return (obj == null) ? new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Backstop for proxies that were never disposed: it runs the same Dispose, so an owned native
  /// object is still freed, only later and on the finalizer thread.
  /// </summary>
  ~IGNSSObservationProxy() {
    Dispose();
  }

  /// <summary>
  /// Can be called repeatedly. The first call zeroes the handle, so later calls skip the native
  /// branch. The lock serialises concurrent Dispose calls on the same object.
  /// </summary>
  public virtual void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != global::System.IntPtr.Zero) {
        // Only an owning proxy deletes. The flag is cleared before the delete call, so a later
        // Dispose, including a derived or base Dispose that shares this flag, cannot delete again.
        if (swigCMemOwn) {
          swigCMemOwn = false;
          BrimetoBrasatecGnssPINVOKE.delete_IGNSSObservationProxy(swigCPtr);
        }
        // The handle is zeroed whether or not this proxy owned the memory, so a disposed
        // non-owning proxy also stops pointing at the native object.
        swigCPtr = new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero);
      }
      // After disposal the finalizer has nothing left to do, so it is cancelled. Calling this from
      // inside the finalizer itself has no further effect.
      global::System.GC.SuppressFinalize(this);
    }
  }

  /// <summary>
  /// Equality means the same native object, not the same managed wrapper. Two proxies built
  /// separately for one pointer, such as two getitem calls on the same vector slot, are equal. obj
  /// must be this type or a subclass, and the base-level handles are compared. After Dispose both
  /// handles are zero, so two disposed proxies compare equal.
  /// </summary>
  public override bool Equals(object obj) {
    bool equal = false;
    if (obj is IGNSSObservationProxy) {
      equal = (((global::System.IntPtr)((IGNSSObservationProxy)obj).swigCPtr.Handle).ToInt64() == ((global::System.IntPtr)this.swigCPtr.Handle).ToInt64());
    }
    return equal;
  }

  /// <summary>
  /// Hashes the native address, consistent with Equals. The long-to-int cast keeps only the low 32
  /// bits in the default unchecked context, so address 0x100000010 hashes to 16. A disposed proxy
  /// hashes to 0, so its hash changes across Dispose.
  /// </summary>
  public override int GetHashCode() {
    return (int)((global::System.IntPtr)this.swigCPtr.Handle).ToInt64();
  }

  /// <summary>
  /// Reads this observation's kind from native code as an int and casts it to
  /// GNSSObservationTypeProxy. The cast accepts any int without error, including one that has no
  /// named member.
  /// </summary>
  public virtual GNSSObservationTypeProxy getObservationType() {
    int ret = BrimetoBrasatecGnssPINVOKE.IGNSSObservationProxy_getObservationType(swigCPtr);
    // The native layer records an error rather than unwinding across the P/Invoke boundary. This
    // check turns that error into a managed exception before the returned value is used.
    if (BrimetoBrasatecGnssPINVOKE.SWIGPendingException.Pending) throw BrimetoBrasatecGnssPINVOKE.SWIGPendingException.Retrieve();
    return (GNSSObservationTypeProxy)ret;
  }

  /// <summary>
  /// The copy is wrapped with cMemoryOwn true, so disposing it deletes the native copy. It
  /// is typed as the base proxy whatever the native kind.
  /// </summary>
  public virtual IGNSSObservationProxy clone() {
    IGNSSObservationProxy ret = new IGNSSObservationProxy(BrimetoBrasatecGnssPINVOKE.IGNSSObservationProxy_clone(swigCPtr), true);
    if (BrimetoBrasatecGnssPINVOKE.SWIGPendingException.Pending) throw BrimetoBrasatecGnssPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Every static accessor follows the same path. The base handle of iObj goes to a native routine
  /// that returns a pointer to the requested view, and a zero result becomes null so callers can
  /// test for it. A non-zero pointer is wrapped with cMemoryOwn false, so disposing the result
  /// never deletes native memory, and the result is usable only while that native object stays
  /// alive elsewhere.
  /// </summary>
  public static IPrecisionObservationProxy getPrecisionObservation(IGNSSObservationProxy iObj) {
    global::System.IntPtr cPtr = BrimetoBrasatecGnssPINVOKE.IGNSSObservationProxy_getPrecisionObservation(IGNSSObservationProxy.getCPtr(iObj));
    IPrecisionObservationProxy ret = (cPtr == global::System.IntPtr.Zero) ? null : new IPrecisionObservationProxy(cPtr, false);
    // The pending-error check runs after wrapping, but because the wrapper owns no memory,
    // throwing here leaves nothing to delete.
    if (BrimetoBrasatecGnssPINVOKE.SWIGPendingException.Pending) throw BrimetoBrasatecGnssPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static IReferenceSystemObservationProxy getReferenceSystemObservation(IGNSSObservationProxy iObj) {
    global::System.IntPtr cPtr = BrimetoBrasatecGnssPINVOKE.IGNSSObservationProxy_getReferenceSystemObservation(IGNSSObservationProxy.getCPtr(iObj));
    IReferenceSystemObservationProxy ret = (cPtr == global::System.IntPtr.Zero) ? null : new IReferenceSystemObservationProxy(cPtr, false);
    if (BrimetoBrasatecGnssPINVOKE.SWIGPendingException.Pending) throw BrimetoBrasatecGnssPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static IRMSObservationProxy getRMSObservation(IGNSSObservationProxy iObj) {
    global::System.IntPtr cPtr = BrimetoBrasatecGnssPINVOKE.IGNSSObservationProxy_getRMSObservation(IGNSSObservationProxy.getCPtr(iObj));
    IRMSObservationProxy ret = (cPtr == global::System.IntPtr.Zero) ? null : new IRMSObservationProxy(cPtr, false);
    if (BrimetoBrasatecGnssPINVOKE.SWIGPendingException.Pending) throw BrimetoBrasatecGnssPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static IRTKStatusObservationProxy getRTKStatusObservation(IGNSSObservationProxy iObj) {
    global::System.IntPtr cPtr = BrimetoBrasatecGnssPINVOKE.IGNSSObservationProxy_getRTKStatusObservation(IGNSSObservationProxy.getCPtr(iObj));
    IRTKStatusObservationProxy ret = (cPtr == global::System.IntPtr.Zero) ? null : new IRTKStatusObservationProxy(cPtr, false);
    if (BrimetoBrasatecGnssPINVOKE.SWIGPendingException.Pending) throw BrimetoBrasatecGnssPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Wraps the result as ICoordinateObservationProxy only, so this method never produces the ground
  /// subclass, even for a native object of that kind. Use getGroundCoordinateObservation for that
  /// subclass.
  /// </summary>
  public static ICoordinateObservationProxy getCoordinateObservation(IGNSSObservationProxy iObj) {
    global::System.IntPtr cPtr = BrimetoBrasatecGnssPINVOKE.IGNSSObservationProxy_getCoordinateObservation(IGNSSObservationProxy.getCPtr(iObj));
    ICoordinateObservationProxy ret = (cPtr == global::System.IntPtr.Zero) ? null : new ICoordinateObservationProxy(cPtr, false);
    if (BrimetoBrasatecGnssPINVOKE.SWIGPendingException.Pending) throw BrimetoBrasatecGnssPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static ICorrectionAgeObservationProxy getCorrectionAgeObservation(IGNSSObservationProxy iObj) {
    global::System.IntPtr cPtr = BrimetoBrasatecGnssPINVOKE.IGNSSObservationProxy_getCorrectionAgeObservation(IGNSSObservationProxy.getCPtr(iObj));
    ICorrectionAgeObservationProxy ret = (cPtr == global::System.IntPtr.Zero) ? null : new ICorrectionAgeObservationProxy(cPtr, false);
    if (BrimetoBrasatecGnssPINVOKE.SWIGPendingException.Pending) throw BrimetoBrasatecGnssPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static IDilutionOfPrecisionObservationProxy getDilutionOfPrecisionObservation(IGNSSObservationProxy iObj) {
    global::System.IntPtr cPtr = BrimetoBrasatecGnssPINVOKE.IGNSSObservationProxy_getDilutionOfPrecisionObservation(IGNSSObservationProxy.getCPtr(iObj));
    IDilutionOfPrecisionObservationProxy ret = (cPtr == global::System.IntPtr.Zero) ? null : new IDilutionOfPrecisionObservationProxy(cPtr, false);
    if (BrimetoBrasatecGnssPINVOKE.SWIGPendingException.Pending) throw BrimetoBrasatecGnssPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static IEpochObservationProxy getEpochObservation(IGNSSObservationProxy iObj) {
    global::System.IntPtr cPtr = BrimetoBrasatecGnssPINVOKE.IGNSSObservationProxy_getEpochObservation(IGNSSObservationProxy.getCPtr(iObj));
    IEpochObservationProxy ret = (cPtr == global::System.IntPtr.Zero) ? null : new IEpochObservationProxy(cPtr, false);
    if (BrimetoBrasatecGnssPINVOKE.SWIGPendingException.Pending) throw BrimetoBrasatecGnssPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static IExtendedDilutionOfPrecisionObservationProxy getExtendedDilutionOfPrecisionObservation(IGNSSObservationProxy iObj) {
    global::System.IntPtr cPtr = BrimetoBrasatecGnssPINVOKE.IGNSSObservationProxy_getExtendedDilutionOfPrecisionObservation(IGNSSObservationProxy.getCPtr(iObj));
    IExtendedDilutionOfPrecisionObservationProxy ret = (cPtr == global::System.IntPtr.Zero) ? null : new IExtendedDilutionOfPrecisionObservationProxy(cPtr, false);
    if (BrimetoBrasatecGnssPINVOKE.SWIGPendingException.Pending) throw BrimetoBrasatecGnssPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The returned proxy adds getGPSTime and getGPSUTCOffset on top of the base members.
  /// </summary>
  public static IGPSTimeObservationProxy getGPSTimeObservation(IGNSSObservationProxy iObj) {
    global::System.IntPtr cPtr = BrimetoBrasatecGnssPINVOKE.IGNSSObservationProxy_getGPSTimeObservation(IGNSSObservationProxy.getCPtr(iObj));
    IGPSTimeObservationProxy ret = (cPtr == global::System.IntPtr.Zero) ? null : new IGPSTimeObservationProxy(cPtr, false);
    if (BrimetoBrasatecGnssPINVOKE.SWIGPendingException.Pending) throw BrimetoBrasatecGnssPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static ISatellitesObservationProxy getSatellitesObservation(IGNSSObservationProxy iObj) {
    global::System.IntPtr cPtr = BrimetoBrasatecGnssPINVOKE.IGNSSObservationProxy_getSatellitesObservation(IGNSSObservationProxy.getCPtr(iObj));
    ISatellitesObservationProxy ret = (cPtr == global::System.IntPtr.Zero) ? null : new ISatellitesObservationProxy(cPtr, false);
    if (BrimetoBrasatecGnssPINVOKE.SWIGPendingException.Pending) throw BrimetoBrasatecGnssPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static ISolutionTypeObservationProxy getSolutionTypeObservation(IGNSSObservationProxy iObj) {
    global::System.IntPtr cPtr = BrimetoBrasatecGnssPINVOKE.IGNSSObservationProxy_getSolutionTypeObservation(IGNSSObservationProxy.getCPtr(iObj));
    ISolutionTypeObservationProxy ret = (cPtr == global::System.IntPtr.Zero) ? null : new ISolutionTypeObservationProxy(cPtr, false);
    if (BrimetoBrasatecGnssPINVOKE.SWIGPendingException.Pending) throw BrimetoBrasatecGnssPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static IRTXPositionTypeObservationProxy getRTXPositionTypeObservation(IGNSSObservationProxy iObj) {
    global::System.IntPtr cPtr = BrimetoBrasatecGnssPINVOKE.IGNSSObservationProxy_getRTXPositionTypeObservation(IGNSSObservationProxy.getCPtr(iObj));
    IRTXPositionTypeObservationProxy ret = (cPtr == global::System.IntPtr.Zero) ? null : new IRTXPositionTypeObservationProxy(cPtr, false);
    if (BrimetoBrasatecGnssPINVOKE.SWIGPendingException.Pending) throw BrimetoBrasatecGnssPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Returns the ICoordinateObservationProxy subclass. Its constructor also upcasts the pointer for
  /// the base class, so the inherited coordinate methods work on the result.
  /// </summary>
  public static IGroundCoordinateObservationProxy getGroundCoordinateObservation(IGNSSObservationProxy iObj) {
    global::System.IntPtr cPtr = BrimetoBrasatecGnssPINVOKE.IGNSSObservationProxy_getGroundCoordinateObservation(IGNSSObservationProxy.getCPtr(iObj));
    IGroundCoordinateObservationProxy ret = (cPtr == global::System.IntPtr.Zero) ? null : new IGroundCoordinateObservationProxy(cPtr, false);
    if (BrimetoBrasatecGnssPINVOKE.SWIGPendingException.Pending) throw BrimetoBrasatecGnssPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Same pattern for the ground precision view, whose proxy extends IPrecisionObservationProxy.
  /// getPrecisionObservation above wraps only as the base type.
  /// </summary>
  public static IGroundPrecisionObservationProxy getGroundPrecisionObservation(IGNSSObservationProxy iObj) {
    global::System.IntPtr cPtr = BrimetoBrasatecGnssPINVOKE.IGNSSObservationProxy_getGroundPrecisionObservation(IGNSSObservationProxy.getCPtr(iObj));
    IGroundPrecisionObservationProxy ret = (cPtr == global::System.IntPtr.Zero) ? null : new IGroundPrecisionObservationProxy(cPtr, false);
    if (BrimetoBrasatecGnssPINVOKE.SWIGPendingException.Pending) throw BrimetoBrasatecGnssPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static IIMUAlignmentStatusObservationProxy getIMUAlignmentStatusObservation(IGNSSObservationProxy iObj) {
    global::System.IntPtr cPtr = BrimetoBrasatecGnssPINVOKE.IGNSSObservationProxy_getIMUAlignmentStatusObservation(IGNSSObservationProxy.getCPtr(iObj));
    IIMUAlignmentStatusObservationProxy ret = (cPtr == global::System.IntPtr.Zero) ? null : new IIMUAlignmentStatusObservationProxy(cPtr, false);
    if (BrimetoBrasatecGnssPINVOKE.SWIGPendingException.Pending) throw BrimetoBrasatecGnssPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The returned proxy reads pitch, roll and yaw through its own handle, not the upcast one.
  /// </summary>
  public static IGNSSTiltObservationProxy getGNSSTiltObservation(IGNSSObservationProxy iObj) {
    global::System.IntPtr cPtr = BrimetoBrasatecGnssPINVOKE.IGNSSObservationProxy_getGNSSTiltObservation(IGNSSObservationProxy.getCPtr(iObj));
    IGNSSTiltObservationProxy ret = (cPtr == global::System.IntPtr.Zero) ? null : new IGNSSTiltObservationProxy(cPtr, false);
    if (BrimetoBrasatecGnssPINVOKE.SWIGPendingException.Pending) throw BrimetoBrasatecGnssPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static ITiltPrecisionObservationProxy getTiltPrecisionObservation(IGNSSObservationProxy iObj) {
    global::System.IntPtr cPtr = BrimetoBrasatecGnssPINVOKE.IGNSSObservationProxy_getTiltPrecisionObservation(IGNSSObservationProxy.getCPtr(iObj));
    ITiltPrecisionObservationProxy ret = (cPtr == global::System.IntPtr.Zero) ? null : new ITiltPrecisionObservationProxy(cPtr, false);
    if (BrimetoBrasatecGnssPINVOKE.SWIGPendingException.Pending) throw BrimetoBrasatecGnssPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static IMagneticDisturbanceObservationProxy getMagneticDisturbanceObservation(IGNSSObservationProxy iObj) {
    global::System.IntPtr cPtr = BrimetoBrasatecGnssPINVOKE.IGNSSObservationProxy_getMagneticDisturbanceObservation(IGNSSObservationProxy.getCPtr(iObj));
    IMagneticDisturbanceObservationProxy ret = (cPtr == global::System.IntPtr.Zero) ? null : new IMagneticDisturbanceObservationProxy(cPtr, false);
    if (BrimetoBrasatecGnssPINVOKE.SWIGPendingException.Pending) throw BrimetoBrasatecGnssPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static IVelocityObservationProxy getVelocityObservation(IGNSSObservationProxy iObj) {
    global::System.IntPtr cPtr = BrimetoBrasatecGnssPINVOKE.IGNSSObservationProxy_getVelocityObservation(IGNSSObservationProxy.getCPtr(iObj));
    IVelocityObservationProxy ret = (cPtr == global::System.IntPtr.Zero) ? null : new IVelocityObservationProxy(cPtr, false);
    if (BrimetoBrasatecGnssPINVOKE.SWIGPendingException.Pending) throw BrimetoBrasatecGnssPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static IVCVObservationProxy getVCVObservation(IGNSSObservationProxy iObj) {
    global::System.IntPtr cPtr = BrimetoBrasatecGnssPINVOKE.IGNSSObservationProxy_getVCVObservation(IGNSSObservationProxy.getCPtr(iObj));
    IVCVObservationProxy ret = (cPtr == global::System.IntPtr.Zero) ? null : new IVCVObservationProxy(cPtr, false);
    if (BrimetoBrasatecGnssPINVOKE.SWIGPendingException.Pending) throw BrimetoBrasatecGnssPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static IRatioAtInitializationObservationProxy getRatioAtInitializationObservation(IGNSSObservationProxy iObj) {
    global::System.IntPtr cPtr = BrimetoBrasatecGnssPINVOKE.IGNSSObservationProxy_getRatioAtInitializationObservation(IGNSSObservationProxy.getCPtr(iObj));
    IRatioAtInitializationObservationProxy ret = (cPtr == global::System.IntPtr.Zero) ? null : new IRatioAtInitializationObservationProxy(cPtr, false);
    if (BrimetoBrasatecGnssPINVOKE.SWIGPendingException.Pending) throw BrimetoBrasatecGnssPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static IPositionSigmaObservationProxy getPositionSigmaObservation(IGNSSObservationProxy iObj) {
    global::System.IntPtr cPtr = BrimetoBrasatecGnssPINVOKE.IGNSSObservationProxy_getPositionSigmaObservation(IGNSSObservationProxy.getCPtr(iObj));
    IPositionSigmaObservationProxy ret = (cPtr == global::System.IntPtr.Zero) ? null : new IPositionSigmaObservationProxy(cPtr, false);
    if (BrimetoBrasatecGnssPINVOKE.SWIGPendingException.Pending) throw BrimetoBrasatecGnssPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static IGeoidUndulationObservationProxy getGeoidUndulationObservation(IGNSSObservationProxy iObj) {
    global::System.IntPtr cPtr = BrimetoBrasatecGnssPINVOKE.IGNSSObservationProxy_getGeoidUndulationObservation(IGNSSObservationProxy.getCPtr(iObj));
    IGeoidUndulationObservationProxy ret = (cPtr == global::System.IntPtr.Zero) ? null : new IGeoidUndulationObservationProxy(cPtr, false);
    if (BrimetoBrasatecGnssPINVOKE.SWIGPendingException.Pending) throw BrimetoBrasatecGnssPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static IMotionStateObservationProxy getMotionStateObservation(IGNSSObservationProxy iObj) {
    global::System.IntPtr cPtr = BrimetoBrasatecGnssPINVOKE.IGNSSObservationProxy_getMotionStateObservation(IGNSSObservationProxy.getCPtr(iObj));
    IMotionStateObservationProxy ret = (cPtr == global::System.IntPtr.Zero) ? null : new IMotionStateObservationProxy(cPtr, false);
    if (BrimetoBrasatecGnssPINVOKE.SWIGPendingException.Pending) throw BrimetoBrasatecGnssPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Like the other accessors, a null argument sends a zero handle to the native routine, and what
  /// happens then is up to native code.
  /// </summary>
  public static IRTKProgressObservationProxy getRTKProgressObservation(IGNSSObservationProxy iObj) {
    global::System.IntPtr cPtr = BrimetoBrasatecGnssPINVOKE.IGNSSObservationProxy_getRTKProgressObservation(IGNSSObservationProxy.getCPtr(iObj));
    IRTKProgressObservationProxy ret = (cPtr == global::System.IntPtr.Zero) ? null : new IRTKProgressObservationProxy(cPtr, false);
    if (BrimetoBrasatecGnssPINVOKE.SWIGPendingException.Pending) throw BrimetoBrasatecGnssPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
