/*
 * Wraps a native message record holding a status, source, error, detail, name, id and a list of
 * translation parameters, and reads each one back through a BrimetoLicensingPINVOKE call on the
 * stored pointer. Instances come either from a pointer plus ownership flag, or from the field
 * constructor, which creates a new native object and owns it. Dispose, reached directly or from
 * the finalizer, deletes the native object only when owned and then zeroes the handle, so later
 * Dispose calls do nothing. Every accessor checks SWIGPendingException after its native call and
 * rethrows any queued error.
 */
using System;
using System.Runtime.InteropServices;

namespace Brimeto.LicensingProxy.Wrapper {

public class MessageProxy : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  /// <summary>
  /// When cMemoryOwn is false, as when MessageVector hands out items, this wrapper never deletes
  /// the native object.
  /// </summary>
  public MessageProxy(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(MessageProxy obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// The finalizer runs the same Dispose, so an owned message that its user never disposed is still
  /// deleted once it is collected.
  /// </summary>
  ~MessageProxy() {
    Dispose();
  }

  public virtual void Dispose() {
    // The lock stops an explicit Dispose and a finalizer-triggered Dispose from both reaching the
    // delete. Clearing swigCMemOwn before the call means the native delete runs at most once.
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          BrimetoLicensingPINVOKE.delete_MessageProxy(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      // Once Dispose has run, the finalizer is suppressed and does not repeat the work.
      GC.SuppressFinalize(this);
    }
  }

  /// <summary>
  /// translationParameters passes through StringVector.getCPtr, so null becomes a zero handle. The
  /// native object is created and stored before the pending-exception check, so a queued error is
  /// thrown after this wrapper already holds the pointer.
  /// </summary>
  public MessageProxy(int status, string source, string error, string detail, string name, string id, StringVector translationParameters) : this(BrimetoLicensingPINVOKE.new_MessageProxy(status, source, error, detail, name, id, StringVector.getCPtr(translationParameters)), true) {
    if (BrimetoLicensingPINVOKE.SWIGPendingException.Pending) throw BrimetoLicensingPINVOKE.SWIGPendingException.Retrieve();
  }

  public int getStatus() {
    int ret = BrimetoLicensingPINVOKE.MessageProxy_getStatus(swigCPtr);
    if (BrimetoLicensingPINVOKE.SWIGPendingException.Pending) throw BrimetoLicensingPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public string getSource() {
    string ret = BrimetoLicensingPINVOKE.MessageProxy_getSource(swigCPtr);
    if (BrimetoLicensingPINVOKE.SWIGPendingException.Pending) throw BrimetoLicensingPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The Base64Encoded getters return strings built entirely on the native side. Nothing is encoded
  /// in C#.
  /// </summary>
  public string getSourceBase64Encoded() {
    string ret = BrimetoLicensingPINVOKE.MessageProxy_getSourceBase64Encoded(swigCPtr);
    if (BrimetoLicensingPINVOKE.SWIGPendingException.Pending) throw BrimetoLicensingPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public string getError() {
    string ret = BrimetoLicensingPINVOKE.MessageProxy_getError(swigCPtr);
    if (BrimetoLicensingPINVOKE.SWIGPendingException.Pending) throw BrimetoLicensingPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public string getErrorBase64Encoded() {
    string ret = BrimetoLicensingPINVOKE.MessageProxy_getErrorBase64Encoded(swigCPtr);
    if (BrimetoLicensingPINVOKE.SWIGPendingException.Pending) throw BrimetoLicensingPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public string getDetail() {
    string ret = BrimetoLicensingPINVOKE.MessageProxy_getDetail(swigCPtr);
    if (BrimetoLicensingPINVOKE.SWIGPendingException.Pending) throw BrimetoLicensingPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public string getDetailBase64Encoded() {
    string ret = BrimetoLicensingPINVOKE.MessageProxy_getDetailBase64Encoded(swigCPtr);
    if (BrimetoLicensingPINVOKE.SWIGPendingException.Pending) throw BrimetoLicensingPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public string getName() {
    string ret = BrimetoLicensingPINVOKE.MessageProxy_getName(swigCPtr);
    if (BrimetoLicensingPINVOKE.SWIGPendingException.Pending) throw BrimetoLicensingPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public string getNameBase64Encoded() {
    string ret = BrimetoLicensingPINVOKE.MessageProxy_getNameBase64Encoded(swigCPtr);
    if (BrimetoLicensingPINVOKE.SWIGPendingException.Pending) throw BrimetoLicensingPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public string getId() {
    string ret = BrimetoLicensingPINVOKE.MessageProxy_getId(swigCPtr);
    if (BrimetoLicensingPINVOKE.SWIGPendingException.Pending) throw BrimetoLicensingPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public string getIdBase64Encoded() {
    string ret = BrimetoLicensingPINVOKE.MessageProxy_getIdBase64Encoded(swigCPtr);
    if (BrimetoLicensingPINVOKE.SWIGPendingException.Pending) throw BrimetoLicensingPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public StringVector getTranslationParameters() {
    // The StringVector is created with ownership true, so the caller's wrapper becomes responsible
    // for that native vector. Each call creates a separate wrapper.
    StringVector ret = new StringVector(BrimetoLicensingPINVOKE.MessageProxy_getTranslationParameters(swigCPtr), true);
    if (BrimetoLicensingPINVOKE.SWIGPendingException.Pending) throw BrimetoLicensingPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public StringVector getTranslationParametersBase64Encoded() {
    StringVector ret = new StringVector(BrimetoLicensingPINVOKE.MessageProxy_getTranslationParametersBase64Encoded(swigCPtr), true);
    if (BrimetoLicensingPINVOKE.SWIGPendingException.Pending) throw BrimetoLicensingPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
