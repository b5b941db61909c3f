/*
 * Wraps a native RTK survey interface for managed callers. Each method forwards its arguments to a
 * BrimetoBrasatecGnssPINVOKE entry point, passing this object's native handle plus the handles of
 * any proxy arguments, then rethrows any error the native side left pending. Enum arguments and
 * results cross the boundary as plain ints. Native objects come back either as owning wrappers
 * (the create methods and the supported-type lists) or as non-owning views (the survey settings
 * and the static lookup). Dispose or the finalizer deletes the native object only when this proxy
 * owns it.
 */
using System;
using System.Runtime.InteropServices;

namespace Brimeto.Brasatec.DriverProxy.Gnss.Wrapper {

public class IBrasatecRTKSurveyProxy : Brimeto.Brasatec.DriverProxy.Common.Wrapper.IBrasatecInterfaceProxy {
  /// <summary>
  /// Pointer to the native object typed as this interface, while the base class keeps its own
  /// upcast pointer. HandleRef keeps this managed object reachable for the length of each native
  /// call, so the finalizer cannot run in the middle of one.
  /// </summary>
  private HandleRef swigCPtr;

  /// <summary>
  /// The base constructor gets the pointer converted by the upcast entry point, while this class
  /// stores the unconverted one, so the two values may differ. When cMemoryOwn is true, Dispose
  /// deletes the native object.
  /// </summary>
  internal IBrasatecRTKSurveyProxy (System.IntPtr cPtr, bool cMemoryOwn) : base(BrimetoBrasatecGnssPINVOKE.IBrasatecRTKSurveyProxy_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(IBrasatecRTKSurveyProxy obj) {
    // A null proxy maps to a zero handle, so a caller that passes null hands the native function a
    // zero pointer.
    return (obj == null) ? new HandleRef(null, System.IntPtr.Zero) : obj.swigCPtr;
  }

  ~IBrasatecRTKSurveyProxy() {
    // Runs only when Dispose was never called, because Dispose suppresses finalization; it shares
    // the same release path.
    Dispose();
  }

  public override void Dispose() {
    // The lock stops two concurrent Dispose calls on the same object from both deleting the native
    // object.
    lock(this) {
      if(swigCPtr.Handle != System.IntPtr.Zero) {
        if (swigCMemOwn) {
          // The ownership flag is cleared before the delete, so a repeated call skips the delete.
          // A non-owning proxy only drops its handle.
          swigCMemOwn = false;
          BrimetoBrasatecGnssPINVOKE.delete_IBrasatecRTKSurveyProxy(swigCPtr);
        }
        // From here on the handle is zero, so any later method call passes a zero pointer to
        // native code.
        swigCPtr = new HandleRef(null, System.IntPtr.Zero);
      }
      System.GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  public override bool Equals(object obj) {
    // Equality means the same native pointer. Two separate proxies over one native object are
    // equal whatever their ownership, and two disposed proxies are equal because both handles are
    // zero.
    bool equal = false;
    if (obj is IBrasatecRTKSurveyProxy)
      equal = (((IBrasatecRTKSurveyProxy)obj).swigCPtr.Handle == this.swigCPtr.Handle);
    return equal;
  }

  public override int GetHashCode() {
    // The cast to int drops the upper 32 bits of a 64-bit handle, so a handle of 0x100000010
    // hashes to 16. Equal handles still give equal hashes, which keeps this consistent with
    // Equals.
    return (int)this.swigCPtr.Handle.ToInt64();
  }

  public virtual void addSurveyStateListener(ISurveyStateListenerProxy listener) {
    // Each add/remove listener method below follows one pattern: pass this handle and the
    // listener's handle, then check for a pending native error.
    BrimetoBrasatecGnssPINVOKE.IBrasatecRTKSurveyProxy_addSurveyStateListener(swigCPtr, ISurveyStateListenerProxy.getCPtr(listener));
    // Errors raised during the native call are held in SWIGPendingException. This check rethrows
    // them as managed exceptions, and without it the error would go unnoticed after the call
    // returns.
    if (BrimetoBrasatecGnssPINVOKE.SWIGPendingException.Pending) throw BrimetoBrasatecGnssPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual void removeSurveyStateListener(ISurveyStateListenerProxy listener) {
    BrimetoBrasatecGnssPINVOKE.IBrasatecRTKSurveyProxy_removeSurveyStateListener(swigCPtr, ISurveyStateListenerProxy.getCPtr(listener));
    if (BrimetoBrasatecGnssPINVOKE.SWIGPendingException.Pending) throw BrimetoBrasatecGnssPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual void addReferenceStationListener(IReferenceStationListenerProxy listener) {
    BrimetoBrasatecGnssPINVOKE.IBrasatecRTKSurveyProxy_addReferenceStationListener(swigCPtr, IReferenceStationListenerProxy.getCPtr(listener));
    if (BrimetoBrasatecGnssPINVOKE.SWIGPendingException.Pending) throw BrimetoBrasatecGnssPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual void removeReferenceStationListener(IReferenceStationListenerProxy listener) {
    BrimetoBrasatecGnssPINVOKE.IBrasatecRTKSurveyProxy_removeReferenceStationListener(swigCPtr, IReferenceStationListenerProxy.getCPtr(listener));
    if (BrimetoBrasatecGnssPINVOKE.SWIGPendingException.Pending) throw BrimetoBrasatecGnssPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual void addXFillStateListener(IXFillStateListenerProxy listener) {
    BrimetoBrasatecGnssPINVOKE.IBrasatecRTKSurveyProxy_addXFillStateListener(swigCPtr, IXFillStateListenerProxy.getCPtr(listener));
    if (BrimetoBrasatecGnssPINVOKE.SWIGPendingException.Pending) throw BrimetoBrasatecGnssPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual void removeXFillStateListener(IXFillStateListenerProxy listener) {
    BrimetoBrasatecGnssPINVOKE.IBrasatecRTKSurveyProxy_removeXFillStateListener(swigCPtr, IXFillStateListenerProxy.getCPtr(listener));
    if (BrimetoBrasatecGnssPINVOKE.SWIGPendingException.Pending) throw BrimetoBrasatecGnssPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual void addXFillRTXStateListener(IXFillRTXStateListenerProxy listener) {
    BrimetoBrasatecGnssPINVOKE.IBrasatecRTKSurveyProxy_addXFillRTXStateListener(swigCPtr, IXFillRTXStateListenerProxy.getCPtr(listener));
    if (BrimetoBrasatecGnssPINVOKE.SWIGPendingException.Pending) throw BrimetoBrasatecGnssPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual void removeXFillRTXStateListener(IXFillRTXStateListenerProxy listener) {
    BrimetoBrasatecGnssPINVOKE.IBrasatecRTKSurveyProxy_removeXFillRTXStateListener(swigCPtr, IXFillRTXStateListenerProxy.getCPtr(listener));
    if (BrimetoBrasatecGnssPINVOKE.SWIGPendingException.Pending) throw BrimetoBrasatecGnssPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual void addRTCMOnlineTransformationListener(IRTCMOnlineTransformationListenerProxy listener) {
    BrimetoBrasatecGnssPINVOKE.IBrasatecRTKSurveyProxy_addRTCMOnlineTransformationListener(swigCPtr, IRTCMOnlineTransformationListenerProxy.getCPtr(listener));
    if (BrimetoBrasatecGnssPINVOKE.SWIGPendingException.Pending) throw BrimetoBrasatecGnssPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual void removeRTCMOnlineTransformationListener(IRTCMOnlineTransformationListenerProxy listener) {
    BrimetoBrasatecGnssPINVOKE.IBrasatecRTKSurveyProxy_removeRTCMOnlineTransformationListener(swigCPtr, IRTCMOnlineTransformationListenerProxy.getCPtr(listener));
    if (BrimetoBrasatecGnssPINVOKE.SWIGPendingException.Pending) throw BrimetoBrasatecGnssPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual void addCorrectionDataReceivedListener(ICorrectionDataReceivedListenerProxy listener) {
    BrimetoBrasatecGnssPINVOKE.IBrasatecRTKSurveyProxy_addCorrectionDataReceivedListener(swigCPtr, ICorrectionDataReceivedListenerProxy.getCPtr(listener));
    if (BrimetoBrasatecGnssPINVOKE.SWIGPendingException.Pending) throw BrimetoBrasatecGnssPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual void removeCorrectionDataReceivedListener(ICorrectionDataReceivedListenerProxy listener) {
    BrimetoBrasatecGnssPINVOKE.IBrasatecRTKSurveyProxy_removeCorrectionDataReceivedListener(swigCPtr, ICorrectionDataReceivedListenerProxy.getCPtr(listener));
    if (BrimetoBrasatecGnssPINVOKE.SWIGPendingException.Pending) throw BrimetoBrasatecGnssPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual SurveyStateProxy getSurveyState() {
    // The int returned by native code is cast straight to the enum. C# does not validate that
    // cast, so a value outside the enum's members passes through unchanged.
    SurveyStateProxy ret = (SurveyStateProxy)BrimetoBrasatecGnssPINVOKE.IBrasatecRTKSurveyProxy_getSurveyState(swigCPtr);
    if (BrimetoBrasatecGnssPINVOKE.SWIGPendingException.Pending) throw BrimetoBrasatecGnssPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual SurveySettingsProxy getSurveySettings() {
    System.IntPtr cPtr = BrimetoBrasatecGnssPINVOKE.IBrasatecRTKSurveyProxy_getSurveySettings(swigCPtr);
    // The wrapper is non-owning (false), so disposing it leaves the native settings in place. A
    // zero pointer yields null instead of a wrapper.
    SurveySettingsProxy ret = (cPtr == System.IntPtr.Zero) ? null : new SurveySettingsProxy(cPtr, false);
    if (BrimetoBrasatecGnssPINVOKE.SWIGPendingException.Pending) throw BrimetoBrasatecGnssPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual XFillStateProxy getXFillState() {
    XFillStateProxy ret = (XFillStateProxy)BrimetoBrasatecGnssPINVOKE.IBrasatecRTKSurveyProxy_getXFillState(swigCPtr);
    if (BrimetoBrasatecGnssPINVOKE.SWIGPendingException.Pending) throw BrimetoBrasatecGnssPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual XFillRTXStateProxy getXFillRTXState() {
    XFillRTXStateProxy ret = (XFillRTXStateProxy)BrimetoBrasatecGnssPINVOKE.IBrasatecRTKSurveyProxy_getXFillRTXState(swigCPtr);
    if (BrimetoBrasatecGnssPINVOKE.SWIGPendingException.Pending) throw BrimetoBrasatecGnssPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual LinkParameterTypeVector listSupportedLinkParameterTypes() {
    // The returned vector is wrapped with the ownership flag set to true, unlike the settings
    // wrapper above.
    LinkParameterTypeVector ret = new LinkParameterTypeVector(BrimetoBrasatecGnssPINVOKE.IBrasatecRTKSurveyProxy_listSupportedLinkParameterTypes(swigCPtr), true);
    if (BrimetoBrasatecGnssPINVOKE.SWIGPendingException.Pending) throw BrimetoBrasatecGnssPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual bool isSupported(LinkParameterTypeProxy linkParameterType) {
    // There are three isSupported overloads. The compiler picks one by argument types, and each
    // maps to its own numbered native entry point. This one checks a single link parameter type.
    bool ret = BrimetoBrasatecGnssPINVOKE.IBrasatecRTKSurveyProxy_isSupported__SWIG_0(swigCPtr, (int)linkParameterType);
    if (BrimetoBrasatecGnssPINVOKE.SWIGPendingException.Pending) throw BrimetoBrasatecGnssPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual CorrectionDataSourceTypeVector listSupportedCorrectionDataSourceTypes(LinkParameterTypeProxy linkParameterType) {
    // Lists the correction data source types for the given link parameter type. It pairs with the
    // isSupported overload that takes both of those types.
    CorrectionDataSourceTypeVector ret = new CorrectionDataSourceTypeVector(BrimetoBrasatecGnssPINVOKE.IBrasatecRTKSurveyProxy_listSupportedCorrectionDataSourceTypes(swigCPtr, (int)linkParameterType), true);
    if (BrimetoBrasatecGnssPINVOKE.SWIGPendingException.Pending) throw BrimetoBrasatecGnssPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual bool isSupported(LinkParameterTypeProxy linkParameterType, CorrectionDataSourceTypeProxy correctionDataSourceType) {
    bool ret = BrimetoBrasatecGnssPINVOKE.IBrasatecRTKSurveyProxy_isSupported__SWIG_1(swigCPtr, (int)linkParameterType, (int)correctionDataSourceType);
    if (BrimetoBrasatecGnssPINVOKE.SWIGPendingException.Pending) throw BrimetoBrasatecGnssPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual RTKFeatureTypeVector listSupportedRTKFeatureTypes(CorrectionDataSourceTypeProxy correctionDataSourceType) {
    // Lists the RTK feature types for the given correction data source type. It pairs with the
    // isSupported overload that takes both of those types.
    RTKFeatureTypeVector ret = new RTKFeatureTypeVector(BrimetoBrasatecGnssPINVOKE.IBrasatecRTKSurveyProxy_listSupportedRTKFeatureTypes(swigCPtr, (int)correctionDataSourceType), true);
    if (BrimetoBrasatecGnssPINVOKE.SWIGPendingException.Pending) throw BrimetoBrasatecGnssPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual bool isSupported(CorrectionDataSourceTypeProxy correctionDataSourceType, RTKFeatureTypeProxy rtkFeatureType) {
    bool ret = BrimetoBrasatecGnssPINVOKE.IBrasatecRTKSurveyProxy_isSupported__SWIG_2(swigCPtr, (int)correctionDataSourceType, (int)rtkFeatureType);
    if (BrimetoBrasatecGnssPINVOKE.SWIGPendingException.Pending) throw BrimetoBrasatecGnssPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual ILinkParameterProxy createLinkParameter(LinkParameterTypeProxy linkParameterType) {
    System.IntPtr cPtr = BrimetoBrasatecGnssPINVOKE.IBrasatecRTKSurveyProxy_createLinkParameter(swigCPtr, (int)linkParameterType);
    // The wrapper is owning (true), so the caller holds the new native object and frees it through
    // Dispose. A zero pointer yields null. The next two create methods follow the same rule.
    ILinkParameterProxy ret = (cPtr == System.IntPtr.Zero) ? null : new ILinkParameterProxy(cPtr, true);
    if (BrimetoBrasatecGnssPINVOKE.SWIGPendingException.Pending) throw BrimetoBrasatecGnssPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual ICorrectionDataSourceProxy createCorrectionDataSource(CorrectionDataSourceTypeProxy correctionDataSourceType) {
    System.IntPtr cPtr = BrimetoBrasatecGnssPINVOKE.IBrasatecRTKSurveyProxy_createCorrectionDataSource(swigCPtr, (int)correctionDataSourceType);
    ICorrectionDataSourceProxy ret = (cPtr == System.IntPtr.Zero) ? null : new ICorrectionDataSourceProxy(cPtr, true);
    if (BrimetoBrasatecGnssPINVOKE.SWIGPendingException.Pending) throw BrimetoBrasatecGnssPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual IRTKFeatureProxy createRTKFeature(RTKFeatureTypeProxy rtkFeatureType) {
    System.IntPtr cPtr = BrimetoBrasatecGnssPINVOKE.IBrasatecRTKSurveyProxy_createRTKFeature(swigCPtr, (int)rtkFeatureType);
    IRTKFeatureProxy ret = (cPtr == System.IntPtr.Zero) ? null : new IRTKFeatureProxy(cPtr, true);
    if (BrimetoBrasatecGnssPINVOKE.SWIGPendingException.Pending) throw BrimetoBrasatecGnssPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual void startSurvey(SurveySettingsProxy settings) {
    // The settings are passed by handle, so a null argument reaches native code as a zero pointer.
    BrimetoBrasatecGnssPINVOKE.IBrasatecRTKSurveyProxy_startSurvey(swigCPtr, SurveySettingsProxy.getCPtr(settings));
    if (BrimetoBrasatecGnssPINVOKE.SWIGPendingException.Pending) throw BrimetoBrasatecGnssPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual void cancelStartSurvey() {
    BrimetoBrasatecGnssPINVOKE.IBrasatecRTKSurveyProxy_cancelStartSurvey(swigCPtr);
    if (BrimetoBrasatecGnssPINVOKE.SWIGPendingException.Pending) throw BrimetoBrasatecGnssPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual void endSurvey() {
    BrimetoBrasatecGnssPINVOKE.IBrasatecRTKSurveyProxy_endSurvey(swigCPtr);
    if (BrimetoBrasatecGnssPINVOKE.SWIGPendingException.Pending) throw BrimetoBrasatecGnssPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual void disconnectCorrectionSource(LinkParameterTypeProxy linkParameterType) {
    // The link parameter type is passed as an int, like every other enum argument in this class.
    BrimetoBrasatecGnssPINVOKE.IBrasatecRTKSurveyProxy_disconnectCorrectionSource(swigCPtr, (int)linkParameterType);
    if (BrimetoBrasatecGnssPINVOKE.SWIGPendingException.Pending) throw BrimetoBrasatecGnssPINVOKE.SWIGPendingException.Retrieve();
  }

  public static IBrasatecRTKSurveyProxy getBrasatecRTKSurvey(Brimeto.Brasatec.DriverProxy.Common.Wrapper.IBrasatecInterfaceProxy iObj) {
    // Asks native code for this interface through any base interface proxy.
    System.IntPtr cPtr = BrimetoBrasatecGnssPINVOKE.IBrasatecRTKSurveyProxy_getBrasatecRTKSurvey(Brimeto.Brasatec.DriverProxy.Common.Wrapper.IBrasatecInterfaceProxy.getCPtr(iObj));
    // The result is non-owning, so disposing it never deletes the native object. A zero pointer,
    // when the interface is not found, yields null.
    IBrasatecRTKSurveyProxy ret = (cPtr == System.IntPtr.Zero) ? null : new IBrasatecRTKSurveyProxy(cPtr, false);
    if (BrimetoBrasatecGnssPINVOKE.SWIGPendingException.Pending) throw BrimetoBrasatecGnssPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
