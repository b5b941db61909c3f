/*
 * Wraps one native licence feature object behind a handle, passing name and data reads to native
 * calls and rethrowing any exception the native side leaves pending. Dispose or the finalizer
 * releases the handle once, and deletes the native object only when this wrapper was created as
 * its owner. getDataItems builds on getData, parsing its comma- and equals-separated text into a
 * list of single-entry maps.
 */
namespace Brimeto.LicensingProxy.Wrapper {

using System;
using System.Runtime.InteropServices;

/// <summary>
/// Wraps one native licence feature: its name and data.
/// </summary>
public class ILicenseFeatureInfoProxy : IDisposable {
  private HandleRef swigCPtr;
  /// <summary>
  /// True when this wrapper must delete the native object; it is cleared before the delete, so a
  /// second Dispose, from the finalizer or a caller, does not delete twice.
  /// </summary>
  private bool swigCMemOwnBase;

  internal ILicenseFeatureInfoProxy(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwnBase = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(ILicenseFeatureInfoProxy obj) {
    // A null wrapper maps to a zero handle, so callers passing a possibly null wrapper into native
    // calls need no check of their own.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~ILicenseFeatureInfoProxy() {
    Dispose();
  }

  public virtual void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwnBase) {
          swigCMemOwnBase = false;
          BrimetoLicensingPINVOKE.delete_ILicenseFeatureInfoProxy(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }

  public virtual string getName() {
    string ret = BrimetoLicensingPINVOKE.ILicenseFeatureInfoProxy_getName(swigCPtr);
    // A native failure is recorded as pending rather than thrown across the call boundary, and is
    // rethrown here before the result is returned.
    if (BrimetoLicensingPINVOKE.SWIGPendingException.Pending) throw BrimetoLicensingPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual string getData() {
    string ret = BrimetoLicensingPINVOKE.ILicenseFeatureInfoProxy_getData(swigCPtr);
    if (BrimetoLicensingPINVOKE.SWIGPendingException.Pending) throw BrimetoLicensingPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual string getDataField(string fieldName) {
    string ret = BrimetoLicensingPINVOKE.ILicenseFeatureInfoProxy_getDataField(swigCPtr, fieldName);
    if (BrimetoLicensingPINVOKE.SWIGPendingException.Pending) throw BrimetoLicensingPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual global::System.Collections.Generic.List<global::System.Collections.Generic.Dictionary<string, string>> getDataItems() {
    // The data "key1=value1,key2=value2" split at "," and each item at "=": one map per item.
    var ret = new global::System.Collections.Generic.List<global::System.Collections.Generic.Dictionary<string, string>>();
    foreach (string item in getData().Split(new[] { ',' }, StringSplitOptions.RemoveEmptyEntries)) {
      // The limit of 2 keeps later '=' in the value: "a=1,b,c=x=y" gives {a:1}, {b:""}, {c:"x=y"}.
      // Keys and values are not trimmed, and repeated keys land in separate maps.
      string[] pair = item.Split(new[] { '=' }, 2);
      ret.Add(new global::System.Collections.Generic.Dictionary<string, string> { { pair[0], pair.Length > 1 ? pair[1] : string.Empty } });
    }
    return ret;
  }
}

}
