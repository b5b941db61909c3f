/*
 * Wraps native survey settings made of a link parameter, a correction data source and a list of
 * RTK features. Settings can be built empty, from another wrapper's native object, or from a link
 * parameter and a correction source. The setters and addRTKFeatures pass other wrappers' native
 * pointers in, and the getters hand back new wrappers over native results. The link parameter and
 * correction source getters return non-owning wrappers, while getFeatures returns an owning
 * vector. Each native call is followed by a check that rethrows any error the native side left
 * pending.
 */
namespace Brimeto.Brasatec.DriverProxy.Gnss.Wrapper {

using System;
using System.Runtime.InteropServices;

public class SurveySettingsProxy : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  internal SurveySettingsProxy(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(SurveySettingsProxy obj) {
    // A null settings wrapper becomes a zero handle.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~SurveySettingsProxy() {
    Dispose();
  }

  public virtual void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        // Only owned objects are deleted; wrappers made by the getters below have ownership off
        // and just drop their handle.
        if (swigCMemOwn) {
          swigCMemOwn = false;
          BrimetoBrasatecGnssPINVOKE.delete_SurveySettingsProxy(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }

  public override bool Equals(object obj) {
    bool equal = false;
    if (obj is SurveySettingsProxy) {
      equal = (((SurveySettingsProxy)obj).swigCPtr.Handle == this.swigCPtr.Handle);
    }
    return equal;
  }

  public override int GetHashCode() {
    // The 64-bit address is truncated to int, so different addresses can share a hash; Equals
    // still tells them apart.
    return (int)this.swigCPtr.Handle.ToInt64();
  }

  public SurveySettingsProxy() : this(BrimetoBrasatecGnssPINVOKE.new_SurveySettingsProxy__SWIG_0(), true) {
    if (BrimetoBrasatecGnssPINVOKE.SWIGPendingException.Pending) throw BrimetoBrasatecGnssPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Asks the native side for a new settings object built from the argument's native object; a null
  /// argument is passed as a zero pointer.
  /// </summary>
  public SurveySettingsProxy(SurveySettingsProxy surveySettings) : this(BrimetoBrasatecGnssPINVOKE.new_SurveySettingsProxy__SWIG_1(SurveySettingsProxy.getCPtr(surveySettings)), true) {
    if (BrimetoBrasatecGnssPINVOKE.SWIGPendingException.Pending) throw BrimetoBrasatecGnssPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Both arguments are passed as native pointers, and either may be null, which becomes zero.
  /// </summary>
  public SurveySettingsProxy(ILinkParameterProxy linkParameter, ICorrectionDataSourceProxy correctionDataSource) : this(BrimetoBrasatecGnssPINVOKE.new_SurveySettingsProxy__SWIG_2(ILinkParameterProxy.getCPtr(linkParameter), ICorrectionDataSourceProxy.getCPtr(correctionDataSource)), true) {
    if (BrimetoBrasatecGnssPINVOKE.SWIGPendingException.Pending) throw BrimetoBrasatecGnssPINVOKE.SWIGPendingException.Retrieve();
  }

  public ILinkParameterProxy getLinkParameter() {
    IntPtr cPtr = BrimetoBrasatecGnssPINVOKE.SurveySettingsProxy_getLinkParameter(swigCPtr);
    // A zero pointer becomes null. Otherwise the wrapper does not own the native object, so
    // disposing it leaves that object in place.
    ILinkParameterProxy ret = (cPtr == IntPtr.Zero) ? null : new ILinkParameterProxy(cPtr, false);
    if (BrimetoBrasatecGnssPINVOKE.SWIGPendingException.Pending) throw BrimetoBrasatecGnssPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public ICorrectionDataSourceProxy getCorrectionDataSource() {
    IntPtr cPtr = BrimetoBrasatecGnssPINVOKE.SurveySettingsProxy_getCorrectionDataSource(swigCPtr);
    // Same rule as the link parameter: null for zero, and a non-owning wrapper otherwise.
    ICorrectionDataSourceProxy ret = (cPtr == IntPtr.Zero) ? null : new ICorrectionDataSourceProxy(cPtr, false);
    if (BrimetoBrasatecGnssPINVOKE.SWIGPendingException.Pending) throw BrimetoBrasatecGnssPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public IRTKFeatureVector getFeatures() {
    // The feature vector wrapper owns what the native call returns and deletes it on Dispose.
    IRTKFeatureVector ret = new IRTKFeatureVector(BrimetoBrasatecGnssPINVOKE.SurveySettingsProxy_getFeatures(swigCPtr), true);
    if (BrimetoBrasatecGnssPINVOKE.SWIGPendingException.Pending) throw BrimetoBrasatecGnssPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void setLinkParameter(ILinkParameterProxy linkParameter) {
    BrimetoBrasatecGnssPINVOKE.SurveySettingsProxy_setLinkParameter(swigCPtr, ILinkParameterProxy.getCPtr(linkParameter));
    if (BrimetoBrasatecGnssPINVOKE.SWIGPendingException.Pending) throw BrimetoBrasatecGnssPINVOKE.SWIGPendingException.Retrieve();
  }

  public void setCorrectionDataSource(ICorrectionDataSourceProxy correctionDataSource) {
    BrimetoBrasatecGnssPINVOKE.SurveySettingsProxy_setCorrectionDataSource(swigCPtr, ICorrectionDataSourceProxy.getCPtr(correctionDataSource));
    if (BrimetoBrasatecGnssPINVOKE.SWIGPendingException.Pending) throw BrimetoBrasatecGnssPINVOKE.SWIGPendingException.Retrieve();
  }

  public void addRTKFeatures(IRTKFeatureProxy rtkFeature) {
    // Passes the feature's native pointer; a null feature becomes a zero pointer.
    BrimetoBrasatecGnssPINVOKE.SurveySettingsProxy_addRTKFeatures(swigCPtr, IRTKFeatureProxy.getCPtr(rtkFeature));
    if (BrimetoBrasatecGnssPINVOKE.SWIGPendingException.Pending) throw BrimetoBrasatecGnssPINVOKE.SWIGPendingException.Retrieve();
  }

}

}
