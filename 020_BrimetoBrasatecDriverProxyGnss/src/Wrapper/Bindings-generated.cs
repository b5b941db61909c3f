/*
 * Wraps native GNSS driver objects in managed proxy classes, each holding a native pointer in a
 * HandleRef and forwarding its calls to static P/Invoke functions, then rethrowing any exception
 * the native call left pending. Derived proxies hand an upcast pointer to their base, and Dispose
 * runs from the derived class down to the base, deleting native memory only when the proxy owns
 * it. Static get methods turn one interface proxy into another, or return null, without taking
 * ownership. The survey state listener adds a path back from native code: a subclass that
 * overrides onSurveyStateChanged is registered in a static map so native callbacks can find the
 * managed object.
 */
namespace Brimeto.Brasatec.DriverProxy.Gnss.Wrapper {
public class IBrasatecSessionInfoProxy : Brimeto.Brasatec.DriverProxy.Common.Wrapper.IBrasatecInterfaceProxy {
  /// <summary>
  /// Native pointer of this object as seen through its own type; the base keeps a separate upcast
  /// copy, and Dispose resets this one to zero.
  /// </summary>
  private System.Runtime.InteropServices.HandleRef swigCPtr;

  /// <summary>
  /// The pointer goes through the upcast call so the base stores the address of its base-type part,
  /// which can differ from cPtr; cMemoryOwn goes to the base, which holds the ownership flag.
  /// </summary>
  internal IBrasatecSessionInfoProxy(nint cPtr, bool cMemoryOwn) : base(BrimetoBrasatecGnssPINVOKE.IBrasatecSessionInfoProxy_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new System.Runtime.InteropServices.HandleRef(this, cPtr);
  }

  internal static System.Runtime.InteropServices.HandleRef getCPtr(IBrasatecSessionInfoProxy obj) {
    // A null proxy maps to a zero pointer, so a native function receives a null argument instead
    // of the managed call failing here.
    return (obj == null) ? new System.Runtime.InteropServices.HandleRef(null, System.IntPtr.Zero) : obj.swigCPtr;
  }

  ~IBrasatecSessionInfoProxy() {
    // Calling Dispose from the finalizer means an owned native object is still deleted if the
    // caller never disposes the proxy.
    Dispose();
  }

  public override void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != System.IntPtr.Zero) {
        // Only an owning proxy deletes the native object; proxies built with cMemoryOwn false,
        // such as those from getBrasatecSessionInfo, just drop the pointer.
        if (swigCMemOwn) {
          swigCMemOwn = false;
          BrimetoBrasatecGnssPINVOKE.delete_IBrasatecSessionInfoProxy(swigCPtr);
        }
        swigCPtr = new System.Runtime.InteropServices.HandleRef(null, System.IntPtr.Zero);
      }
      // SuppressFinalize runs even when the handle was already zero, and base.Dispose runs inside
      // the same lock so the base also releases its upcast pointer.
      System.GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  public override bool Equals(object obj) {
    bool equal = false;
    if (obj is IBrasatecSessionInfoProxy) {
      // Equality is by native address, so two proxies created separately for the same native
      // object are equal, and two disposed proxies, both holding zero, also compare equal.
      equal = (((System.IntPtr)((IBrasatecSessionInfoProxy)obj).swigCPtr.Handle).ToInt64() == ((System.IntPtr)swigCPtr.Handle).ToInt64());
    }
    return equal;
  }

  public override int GetHashCode() {
    // The 64-bit address is cast to int, keeping only the low 32 bits, and equal addresses still
    // give equal hashes; for example, address 0x100000020 hashes to 32.
    return (int)((System.IntPtr)swigCPtr.Handle).ToInt64();
  }

  public virtual void deleteSession(ILogSessionNameProxy sessionName) {
    BrimetoBrasatecGnssPINVOKE.IBrasatecSessionInfoProxy_deleteSession(swigCPtr, ILogSessionNameProxy.getCPtr(sessionName));
    // A native call can record an exception on the native side; this check rethrows it as a
    // managed exception right after the call returns.
    if (BrimetoBrasatecGnssPINVOKE.SWIGPendingException.Pending) throw BrimetoBrasatecGnssPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual SessionListContainerProxy readSessionList() {
    // The container is wrapped with ownership false, so disposing it does not delete native
    // memory; it is built before the pending-exception check runs.
    SessionListContainerProxy ret = new SessionListContainerProxy(BrimetoBrasatecGnssPINVOKE.IBrasatecSessionInfoProxy_readSessionList(swigCPtr), false);
    if (BrimetoBrasatecGnssPINVOKE.SWIGPendingException.Pending) throw BrimetoBrasatecGnssPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static IBrasatecSessionInfoProxy getBrasatecSessionInfo(Brimeto.Brasatec.DriverProxy.Common.Wrapper.IBrasatecInterfaceProxy iObj) {
    global::System.IntPtr cPtr = BrimetoBrasatecGnssPINVOKE.IBrasatecSessionInfoProxy_getBrasatecSessionInfo(Brimeto.Brasatec.DriverProxy.Common.Wrapper.IBrasatecInterfaceProxy.getCPtr(iObj));
    // A zero result from the native lookup becomes null; a hit is wrapped without ownership, so
    // the new proxy never deletes the object it shares with iObj.
    IBrasatecSessionInfoProxy ret = (cPtr == global::System.IntPtr.Zero) ? null : new IBrasatecSessionInfoProxy(cPtr, false);
    if (BrimetoBrasatecGnssPINVOKE.SWIGPendingException.Pending) throw BrimetoBrasatecGnssPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
namespace Brimeto.Brasatec.DriverProxy.Gnss.Wrapper {
public class IBrasatecTiltedMeasurementProxy : Brimeto.Brasatec.DriverProxy.Common.Wrapper.IBrasatecInterfaceProxy {
  private System.Runtime.InteropServices.HandleRef swigCPtr;

  internal IBrasatecTiltedMeasurementProxy(nint cPtr, bool cMemoryOwn) : base(BrimetoBrasatecGnssPINVOKE.IBrasatecTiltedMeasurementProxy_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new System.Runtime.InteropServices.HandleRef(this, cPtr);
  }

  internal static System.Runtime.InteropServices.HandleRef getCPtr(IBrasatecTiltedMeasurementProxy obj) {
    return (obj == null) ? new System.Runtime.InteropServices.HandleRef(null, System.IntPtr.Zero) : obj.swigCPtr;
  }

  ~IBrasatecTiltedMeasurementProxy() {
    Dispose();
  }

  public override void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != System.IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          BrimetoBrasatecGnssPINVOKE.delete_IBrasatecTiltedMeasurementProxy(swigCPtr);
        }
        swigCPtr = new System.Runtime.InteropServices.HandleRef(null, System.IntPtr.Zero);
      }
      System.GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  public override bool Equals(object obj) {
    bool equal = false;
    if (obj is IBrasatecTiltedMeasurementProxy) {
      equal = (((System.IntPtr)((IBrasatecTiltedMeasurementProxy)obj).swigCPtr.Handle).ToInt64() == ((System.IntPtr)swigCPtr.Handle).ToInt64());
    }
    return equal;
  }

  public override int GetHashCode() {
    return (int)((System.IntPtr)swigCPtr.Handle).ToInt64();
  }

  public virtual TiltSensorCalibrationStateProxy getTiltSensorCalibrationState() {
    // The native side returns a plain int that is cast to the enum; C# does not check the cast, so
    // a value outside the enum's members passes through unchanged.
    int ret = BrimetoBrasatecGnssPINVOKE.IBrasatecTiltedMeasurementProxy_getTiltSensorCalibrationState(swigCPtr);
    if (BrimetoBrasatecGnssPINVOKE.SWIGPendingException.Pending) throw BrimetoBrasatecGnssPINVOKE.SWIGPendingException.Retrieve();
    return (TiltSensorCalibrationStateProxy)ret;
  }

  public virtual void addPositionListener(IPositionListenerProxy listener) {
    // The listener's native pointer is passed, and a null listener becomes a zero pointer through
    // getCPtr.
    BrimetoBrasatecGnssPINVOKE.IBrasatecTiltedMeasurementProxy_addPositionListener(swigCPtr, IPositionListenerProxy.getCPtr(listener));
    if (BrimetoBrasatecGnssPINVOKE.SWIGPendingException.Pending) throw BrimetoBrasatecGnssPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual void removePositionListener(IPositionListenerProxy listener) {
    // Removal passes the same native pointer that addPositionListener received, so it must be
    // given the proxy for the same native listener.
    BrimetoBrasatecGnssPINVOKE.IBrasatecTiltedMeasurementProxy_removePositionListener(swigCPtr, IPositionListenerProxy.getCPtr(listener));
    if (BrimetoBrasatecGnssPINVOKE.SWIGPendingException.Pending) throw BrimetoBrasatecGnssPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual void addStreamingStateChangedListener(Brimeto.Brasatec.DriverProxy.Common.Wrapper.IStreamingStateChangedListenerProxy listener) {
    BrimetoBrasatecGnssPINVOKE.IBrasatecTiltedMeasurementProxy_addStreamingStateChangedListener(swigCPtr, Brimeto.Brasatec.DriverProxy.Common.Wrapper.IStreamingStateChangedListenerProxy.getCPtr(listener));
    if (BrimetoBrasatecGnssPINVOKE.SWIGPendingException.Pending) throw BrimetoBrasatecGnssPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual void removeStreamingStateChangedListener(Brimeto.Brasatec.DriverProxy.Common.Wrapper.IStreamingStateChangedListenerProxy listener) {
    BrimetoBrasatecGnssPINVOKE.IBrasatecTiltedMeasurementProxy_removeStreamingStateChangedListener(swigCPtr, Brimeto.Brasatec.DriverProxy.Common.Wrapper.IStreamingStateChangedListenerProxy.getCPtr(listener));
    if (BrimetoBrasatecGnssPINVOKE.SWIGPendingException.Pending) throw BrimetoBrasatecGnssPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual Brimeto.Brasatec.DriverProxy.Common.Wrapper.StreamingStateProxy getStreamingState() {
    // As with the calibration state, the int from native code is cast to the enum without any
    // range check.
    int ret = BrimetoBrasatecGnssPINVOKE.IBrasatecTiltedMeasurementProxy_getStreamingState(swigCPtr);
    if (BrimetoBrasatecGnssPINVOKE.SWIGPendingException.Pending) throw BrimetoBrasatecGnssPINVOKE.SWIGPendingException.Retrieve();
    return (Brimeto.Brasatec.DriverProxy.Common.Wrapper.StreamingStateProxy)ret;
  }

  public virtual void startPositioning() {
    // Starting and stopping positioning only forwards to the native object; a native failure
    // surfaces as the rethrown pending exception.
    BrimetoBrasatecGnssPINVOKE.IBrasatecTiltedMeasurementProxy_startPositioning(swigCPtr);
    if (BrimetoBrasatecGnssPINVOKE.SWIGPendingException.Pending) throw BrimetoBrasatecGnssPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual void stopPositioning() {
    BrimetoBrasatecGnssPINVOKE.IBrasatecTiltedMeasurementProxy_stopPositioning(swigCPtr);
    if (BrimetoBrasatecGnssPINVOKE.SWIGPendingException.Pending) throw BrimetoBrasatecGnssPINVOKE.SWIGPendingException.Retrieve();
  }

  public static IBrasatecTiltedMeasurementProxy getBrasatecTiltedMeasurement(Brimeto.Brasatec.DriverProxy.Common.Wrapper.IBrasatecInterfaceProxy iObj) {
    global::System.IntPtr cPtr = BrimetoBrasatecGnssPINVOKE.IBrasatecTiltedMeasurementProxy_getBrasatecTiltedMeasurement(Brimeto.Brasatec.DriverProxy.Common.Wrapper.IBrasatecInterfaceProxy.getCPtr(iObj));
    // A zero pointer gives null; otherwise the proxy does not own the object and never deletes it
    // on Dispose.
    IBrasatecTiltedMeasurementProxy ret = (cPtr == global::System.IntPtr.Zero) ? null : new IBrasatecTiltedMeasurementProxy(cPtr, false);
    if (BrimetoBrasatecGnssPINVOKE.SWIGPendingException.Pending) throw BrimetoBrasatecGnssPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
namespace Brimeto.Brasatec.DriverProxy.Gnss.Wrapper {
/// <summary>
/// Adds no methods of its own: a session from getStaticSingleSurveyLogSession gets this type and
/// its own native pointer, while all session calls come from ISurveyLogSessionProxy.
/// </summary>
public class IStaticSingleSurveyLogSessionProxy : ISurveyLogSessionProxy {
  private System.Runtime.InteropServices.HandleRef swigCPtr;

  internal IStaticSingleSurveyLogSessionProxy(nint cPtr, bool cMemoryOwn) : base(BrimetoBrasatecGnssPINVOKE.IStaticSingleSurveyLogSessionProxy_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new System.Runtime.InteropServices.HandleRef(this, cPtr);
  }

  internal static System.Runtime.InteropServices.HandleRef getCPtr(IStaticSingleSurveyLogSessionProxy obj) {
    return (obj == null) ? new System.Runtime.InteropServices.HandleRef(null, System.IntPtr.Zero) : obj.swigCPtr;
  }

  ~IStaticSingleSurveyLogSessionProxy() {
    Dispose();
  }

  public override void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != System.IntPtr.Zero) {
        // Clearing swigCMemOwn here matters, because ISurveyLogSessionProxy.Dispose, reached next
        // through base.Dispose, checks the same flag and so only zeroes its upcast pointer instead
        // of calling delete_ISurveyLogSessionProxy.
        if (swigCMemOwn) {
          swigCMemOwn = false;
          BrimetoBrasatecGnssPINVOKE.delete_IStaticSingleSurveyLogSessionProxy(swigCPtr);
        }
        swigCPtr = new System.Runtime.InteropServices.HandleRef(null, System.IntPtr.Zero);
      }
      System.GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  public override bool Equals(object obj) {
    bool equal = false;
    if (obj is IStaticSingleSurveyLogSessionProxy) {
      equal = (((System.IntPtr)((IStaticSingleSurveyLogSessionProxy)obj).swigCPtr.Handle).ToInt64() == ((System.IntPtr)swigCPtr.Handle).ToInt64());
    }
    return equal;
  }

  public override int GetHashCode() {
    return (int)((System.IntPtr)swigCPtr.Handle).ToInt64();
  }
}
}
namespace Brimeto.Brasatec.DriverProxy.Gnss.Wrapper {
public class ISurveyLogSessionProxy : global::System.IDisposable {
  private System.Runtime.InteropServices.HandleRef swigCPtr;
  /// <summary>
  /// Ownership flag that derived proxies share; true means Dispose must delete the native object,
  /// and Dispose sets it to false once the object is deleted.
  /// </summary>
  protected bool swigCMemOwn;

  internal ISurveyLogSessionProxy(nint cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new System.Runtime.InteropServices.HandleRef(this, cPtr);
  }

  internal static System.Runtime.InteropServices.HandleRef getCPtr(ISurveyLogSessionProxy obj) {
    return (obj == null) ? new System.Runtime.InteropServices.HandleRef(null, System.IntPtr.Zero) : obj.swigCPtr;
  }

  ~ISurveyLogSessionProxy() {
    Dispose();
  }

  public virtual void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != System.IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          BrimetoBrasatecGnssPINVOKE.delete_ISurveyLogSessionProxy(swigCPtr);
        }
        swigCPtr = new System.Runtime.InteropServices.HandleRef(null, System.IntPtr.Zero);
      }
      // As the root of this hierarchy it calls no base Dispose.
      System.GC.SuppressFinalize(this);
    }
  }

  public override bool Equals(object obj) {
    bool equal = false;
    if (obj is ISurveyLogSessionProxy) {
      equal = (((System.IntPtr)((ISurveyLogSessionProxy)obj).swigCPtr.Handle).ToInt64() == ((System.IntPtr)swigCPtr.Handle).ToInt64());
    }
    return equal;
  }

  public override int GetHashCode() {
    return (int)((System.IntPtr)swigCPtr.Handle).ToInt64();
  }

  public virtual LogSettingsProxy getCurrentLogSettings() {
    global::System.IntPtr cPtr = BrimetoBrasatecGnssPINVOKE.ISurveyLogSessionProxy_getCurrentLogSettings(swigCPtr);
    // A zero pointer means no settings and gives null; the returned proxy does not own the native
    // settings.
    LogSettingsProxy ret = (cPtr == global::System.IntPtr.Zero) ? null : new LogSettingsProxy(cPtr, false);
    if (BrimetoBrasatecGnssPINVOKE.SWIGPendingException.Pending) throw BrimetoBrasatecGnssPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual SurveyLogSessionTypeProxy getSurveyLogSessionType() {
    int ret = BrimetoBrasatecGnssPINVOKE.ISurveyLogSessionProxy_getSurveyLogSessionType(swigCPtr);
    if (BrimetoBrasatecGnssPINVOKE.SWIGPendingException.Pending) throw BrimetoBrasatecGnssPINVOKE.SWIGPendingException.Retrieve();
    return (SurveyLogSessionTypeProxy)ret;
  }

  public virtual void addLogInfoListener(ILogInfoListenerProxy listener) {
    BrimetoBrasatecGnssPINVOKE.ISurveyLogSessionProxy_addLogInfoListener(swigCPtr, ILogInfoListenerProxy.getCPtr(listener));
    if (BrimetoBrasatecGnssPINVOKE.SWIGPendingException.Pending) throw BrimetoBrasatecGnssPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual void removeLogInfoListener(ILogInfoListenerProxy listener) {
    BrimetoBrasatecGnssPINVOKE.ISurveyLogSessionProxy_removeLogInfoListener(swigCPtr, ILogInfoListenerProxy.getCPtr(listener));
    if (BrimetoBrasatecGnssPINVOKE.SWIGPendingException.Pending) throw BrimetoBrasatecGnssPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual ReceiverFileInfoProxy getLogFileInfo() {
    global::System.IntPtr cPtr = BrimetoBrasatecGnssPINVOKE.ISurveyLogSessionProxy_getLogFileInfo(swigCPtr);
    ReceiverFileInfoProxy ret = (cPtr == global::System.IntPtr.Zero) ? null : new ReceiverFileInfoProxy(cPtr, false);
    if (BrimetoBrasatecGnssPINVOKE.SWIGPendingException.Pending) throw BrimetoBrasatecGnssPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual ILogParameterProxy createSessionLogParameter(LogParameterTypeProxy logParameterType) {
    global::System.IntPtr cPtr = BrimetoBrasatecGnssPINVOKE.ISurveyLogSessionProxy_createSessionLogParameter(swigCPtr, (int)logParameterType);
    // Unlike the getters, the new parameter is wrapped with ownership true, so disposing it, or
    // leaving it to the finalizer, deletes the native object.
    ILogParameterProxy ret = (cPtr == global::System.IntPtr.Zero) ? null : new ILogParameterProxy(cPtr, true);
    if (BrimetoBrasatecGnssPINVOKE.SWIGPendingException.Pending) throw BrimetoBrasatecGnssPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual LogParameterTypeVector listSupportedSessionLogParameterTypes() {
    // The vector is owned as well, so its native storage is freed when the vector proxy is
    // disposed.
    LogParameterTypeVector ret = new LogParameterTypeVector(BrimetoBrasatecGnssPINVOKE.ISurveyLogSessionProxy_listSupportedSessionLogParameterTypes(swigCPtr), true);
    if (BrimetoBrasatecGnssPINVOKE.SWIGPendingException.Pending) throw BrimetoBrasatecGnssPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual bool isSupportedSessionLogParameterType(LogParameterTypeProxy logParameterType) {
    // The enum crosses to native code as its int value, matching how createSessionLogParameter
    // passes it.
    bool ret = BrimetoBrasatecGnssPINVOKE.ISurveyLogSessionProxy_isSupportedSessionLogParameterType(swigCPtr, (int)logParameterType);
    if (BrimetoBrasatecGnssPINVOKE.SWIGPendingException.Pending) throw BrimetoBrasatecGnssPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static IFastStaticSurveyLogSessionProxy getFastStaticSurveyLogSession(ISurveyLogSessionProxy iObj) {
    // Each of the three static lookups passes the base session pointer and returns the specific
    // session kind, or null when the native lookup yields zero; none of them takes ownership.
    global::System.IntPtr cPtr = BrimetoBrasatecGnssPINVOKE.ISurveyLogSessionProxy_getFastStaticSurveyLogSession(ISurveyLogSessionProxy.getCPtr(iObj));
    IFastStaticSurveyLogSessionProxy ret = (cPtr == global::System.IntPtr.Zero) ? null : new IFastStaticSurveyLogSessionProxy(cPtr, false);
    if (BrimetoBrasatecGnssPINVOKE.SWIGPendingException.Pending) throw BrimetoBrasatecGnssPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static IStaticSingleSurveyLogSessionProxy getStaticSingleSurveyLogSession(ISurveyLogSessionProxy iObj) {
    global::System.IntPtr cPtr = BrimetoBrasatecGnssPINVOKE.ISurveyLogSessionProxy_getStaticSingleSurveyLogSession(ISurveyLogSessionProxy.getCPtr(iObj));
    IStaticSingleSurveyLogSessionProxy ret = (cPtr == global::System.IntPtr.Zero) ? null : new IStaticSingleSurveyLogSessionProxy(cPtr, false);
    if (BrimetoBrasatecGnssPINVOKE.SWIGPendingException.Pending) throw BrimetoBrasatecGnssPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static IScheduledStaticSingleSurveyLogSessionProxy getScheduledStaticSingleSurveyLogSession(ISurveyLogSessionProxy iObj) {
    global::System.IntPtr cPtr = BrimetoBrasatecGnssPINVOKE.ISurveyLogSessionProxy_getScheduledStaticSingleSurveyLogSession(ISurveyLogSessionProxy.getCPtr(iObj));
    IScheduledStaticSingleSurveyLogSessionProxy ret = (cPtr == global::System.IntPtr.Zero) ? null : new IScheduledStaticSingleSurveyLogSessionProxy(cPtr, false);
    if (BrimetoBrasatecGnssPINVOKE.SWIGPendingException.Pending) throw BrimetoBrasatecGnssPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }
}

}
namespace Brimeto.Brasatec.DriverProxy.Gnss.Wrapper {
public class ISurveyStateListenerProxy : global::System.IDisposable {
  /// <summary>
  /// Native callback signature: the first argument is the native listener pointer used as the key
  /// into directorMap0, and the second is the native update object.
  /// </summary>
  [ObjCRuntime.MonoNativeFunctionWrapper]
  public delegate void SwigDelegateISurveyStateListenerProxy_0(nint intPtr, nint surveyStateUpdate);

  private System.Runtime.InteropServices.HandleRef swigCPtr;
  protected bool swigCMemOwn;
  /// <summary>
  /// Weak handle to this proxy, set by SwigDirectorConnect; being weak, it does not keep the
  /// listener alive, which is why the callback checks for a collected target.
  /// </summary>
  private System.Runtime.InteropServices.GCHandle _gcHandle;

  internal ISurveyStateListenerProxy(nint cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new System.Runtime.InteropServices.HandleRef(this, cPtr);
  }

  internal static System.Runtime.InteropServices.HandleRef getCPtr(ISurveyStateListenerProxy obj) {
    return (obj == null) ? new System.Runtime.InteropServices.HandleRef(null, System.IntPtr.Zero) : obj.swigCPtr;
  }

  ~ISurveyStateListenerProxy() {
    Dispose();
  }

  public virtual void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != System.IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          BrimetoBrasatecGnssPINVOKE.delete_ISurveyStateListenerProxy(swigCPtr);
          // After the native delete, this object's map entry is removed so later lookups no longer
          // find it; this runs only for owning proxies, which includes each one made by the public
          // constructor.
          SwigDirectorDisconnect();
        }
        swigCPtr = new System.Runtime.InteropServices.HandleRef(null, System.IntPtr.Zero);
      }
      System.GC.SuppressFinalize(this);
    }
  }

  public override bool Equals(object obj) {
    bool equal = false;
    if (obj is ISurveyStateListenerProxy) {
      equal = (((System.IntPtr)((ISurveyStateListenerProxy)obj).swigCPtr.Handle).ToInt64() == ((System.IntPtr)swigCPtr.Handle).ToInt64());
    }
    return equal;
  }

  public override int GetHashCode() {
    return (int)((System.IntPtr)swigCPtr.Handle).ToInt64();
  }

  public virtual void onSurveyStateChanged(SurveyStateUpdateProxy surveyStateUpdate) {
    // The base implementation forwards to the native method; a subclass override replaces it, and
    // that override is what native callbacks reach.
    BrimetoBrasatecGnssPINVOKE.ISurveyStateListenerProxy_onSurveyStateChanged(swigCPtr, SurveyStateUpdateProxy.getCPtr(surveyStateUpdate));
    if (BrimetoBrasatecGnssPINVOKE.SWIGPendingException.Pending) throw BrimetoBrasatecGnssPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Creates a new native listener that this proxy owns; the pending check comes before
  /// SwigDirectorConnect, so a failed creation throws before any callback is registered.
  /// </summary>
  public ISurveyStateListenerProxy() : this(BrimetoBrasatecGnssPINVOKE.new_ISurveyStateListenerProxy(), true) {
    if (BrimetoBrasatecGnssPINVOKE.SWIGPendingException.Pending) throw BrimetoBrasatecGnssPINVOKE.SWIGPendingException.Retrieve();
    SwigDirectorConnect();
  }

  /// <summary>
  /// Exact parameter list that SwigDerivedClassHasMethod uses to pick out onSurveyStateChanged
  /// among methods of the same name.
  /// </summary>
  private static System.Type[] SwigMethodTypes0 = new System.Type[] { typeof(SurveyStateUpdateProxy) };
  /// <summary>
  /// Static map shared by all instances, from native pointer to weak handle; every read and write
  /// locks the map itself.
  /// </summary>
  private static System.Collections.Generic.Dictionary<System.IntPtr, System.Runtime.InteropServices.GCHandle> directorMap0 = new System.Collections.Generic.Dictionary<System.IntPtr, System.Runtime.InteropServices.GCHandle>();
  private void SwigDirectorConnect() {
    _gcHandle = System.Runtime.InteropServices.GCHandle.Alloc(this, System.Runtime.InteropServices.GCHandleType.Weak);
    bool hasDerivedMethod = SwigDerivedClassHasMethod("onSurveyStateChanged", SwigMethodTypes0);
    if (hasDerivedMethod) {
       lock (directorMap0) {
           directorMap0.Add(swigCPtr.Handle, _gcHandle);
       }
    }
    // The static delegate is passed only when a subclass overrides the method; otherwise null is
    // passed, so a plain instance gets no managed callback and never enters the map.
    BrimetoBrasatecGnssPINVOKE.ISurveyStateListenerProxy_director_connect(swigCPtr, hasDerivedMethod ? swigDelegate0 : null);
  }

  private void SwigDirectorDisconnect() {
    lock (directorMap0) {
       directorMap0.Remove(swigCPtr.Handle);
    }
  }

  /// <summary>
  /// Scans public and non-public instance methods for the first one named methodName whose
  /// parameter types match exactly, then returns true only if a subclass declares it. For example,
  /// class X : ISurveyStateListenerProxy overriding onSurveyStateChanged yields a method declared
  /// by X, giving true, while a plain instance finds the base declaration, and IsSubclassOf is
  /// false for a type compared with itself.
  /// </summary>
  private bool SwigDerivedClassHasMethod(string methodName, System.Type[] methodTypes) {
    System.Reflection.MethodInfo[] candidates = this.GetType().GetMethods(global::System.Reflection.BindingFlags.Public  | global::System.Reflection.BindingFlags.NonPublic  | global::System.Reflection.BindingFlags.Instance);
    System.Reflection.MethodInfo methodInfo = null;
    foreach (System.Reflection.MethodInfo candidate in candidates) {
      if (candidate.Name != methodName)
        continue;
      System.Reflection.ParameterInfo[] parameters = candidate.GetParameters();
      // A different parameter count rules a candidate out before any types are compared.
      if (parameters == null || parameters.Length != methodTypes.Length)
        continue;
      bool matches = true;
      for (int i = 0; i < parameters.Length && matches; i++)
        matches = parameters[i].ParameterType == methodTypes[i];
      if (matches) {
        methodInfo = candidate;
        break;
      }
    }
    if (methodInfo != null)
      return methodInfo.DeclaringType.IsSubclassOf(typeof(ISurveyStateListenerProxy));
    else
      return false;
  }

  [ObjCRuntime.MonoPInvokeCallback(typeof(SwigDelegateISurveyStateListenerProxy_0))]
  private static void SwigDirectoronSurveyStateChanged(global::System.IntPtr intPtr, global::System.IntPtr surveyStateUpdate) {
    // User code in onSurveyStateChanged runs after the lock is released.
    ISurveyStateListenerProxy target;
    lock (directorMap0) {
      // The managed object is found by the native pointer the callback received; Target is null
      // once the weakly held object has been collected.
      target = (ISurveyStateListenerProxy)directorMap0[intPtr].Target;
    }
    // When the listener has been collected, the update is dropped without any call.
    if (target == null) return;
    // The update is wrapped without ownership, so disposing it inside the handler does not delete
    // the native update.
    target.onSurveyStateChanged(
    new SurveyStateUpdateProxy(surveyStateUpdate, false));
  }

  /// <summary>
  /// A static field keeps the delegate handed to native code reachable for the life of the type, so
  /// the garbage collector does not reclaim it while native code may still call it.
  /// </summary>
  private static SwigDelegateISurveyStateListenerProxy_0 swigDelegate0 = new SwigDelegateISurveyStateListenerProxy_0(SwigDirectoronSurveyStateChanged);

  /// <summary>
  /// Declares the two attribute types under these names so the annotations above compile; they have
  /// no behaviour beyond storing their constructor argument.
  /// </summary>
  public class ObjCRuntime {

    public class MonoPInvokeCallbackAttribute : System.Attribute {
        private System.Type type;
        public MonoPInvokeCallbackAttribute(System.Type t) {
            type = t;
        }
    }

    public class MonoNativeFunctionWrapperAttribute : System.Attribute {
        public MonoNativeFunctionWrapperAttribute() {}
    }

  }
}

}
namespace Brimeto.Brasatec.DriverProxy.Gnss.Wrapper {
/// <summary>
/// Extends the observation proxy with pitch, roll and yaw precision values read from the native
/// object.
/// </summary>
public class ITiltPrecisionObservationProxy : IGNSSObservationProxy {
  private System.Runtime.InteropServices.HandleRef swigCPtr;

  internal ITiltPrecisionObservationProxy(nint cPtr, bool cMemoryOwn) : base(BrimetoBrasatecGnssPINVOKE.ITiltPrecisionObservationProxy_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new System.Runtime.InteropServices.HandleRef(this, cPtr);
  }

  internal static System.Runtime.InteropServices.HandleRef getCPtr(ITiltPrecisionObservationProxy obj) {
    return (obj == null) ? new System.Runtime.InteropServices.HandleRef(null, System.IntPtr.Zero) : obj.swigCPtr;
  }

  ~ITiltPrecisionObservationProxy() {
    Dispose();
  }

  public override void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != System.IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          BrimetoBrasatecGnssPINVOKE.delete_ITiltPrecisionObservationProxy(swigCPtr);
        }
        swigCPtr = new System.Runtime.InteropServices.HandleRef(null, System.IntPtr.Zero);
      }
      System.GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  public override bool Equals(object obj) {
    bool equal = false;
    if (obj is ITiltPrecisionObservationProxy) {
      equal = (((System.IntPtr)((ITiltPrecisionObservationProxy)obj).swigCPtr.Handle).ToInt64() == ((System.IntPtr)swigCPtr.Handle).ToInt64());
    }
    return equal;
  }

  public override int GetHashCode() {
    return (int)((System.IntPtr)swigCPtr.Handle).ToInt64();
  }

  public virtual double getPitchPrecision() {
    // Each precision is returned as the native double with no conversion or range check, so units
    // and meaning are whatever the native side supplies.
    double ret = BrimetoBrasatecGnssPINVOKE.ITiltPrecisionObservationProxy_getPitchPrecision(swigCPtr);
    if (BrimetoBrasatecGnssPINVOKE.SWIGPendingException.Pending) throw BrimetoBrasatecGnssPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual double getRollPrecision() {
    double ret = BrimetoBrasatecGnssPINVOKE.ITiltPrecisionObservationProxy_getRollPrecision(swigCPtr);
    if (BrimetoBrasatecGnssPINVOKE.SWIGPendingException.Pending) throw BrimetoBrasatecGnssPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual double getYawPrecision() {
    double ret = BrimetoBrasatecGnssPINVOKE.ITiltPrecisionObservationProxy_getYawPrecision(swigCPtr);
    if (BrimetoBrasatecGnssPINVOKE.SWIGPendingException.Pending) throw BrimetoBrasatecGnssPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
