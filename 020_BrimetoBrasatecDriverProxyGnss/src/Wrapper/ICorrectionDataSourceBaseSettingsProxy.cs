/*
 * Exposes a native base station's settings, namely its name, code, station index and coordinates,
 * as getter and setter pairs. Each one calls native code and then rethrows any pending native
 * exception. Nothing is cached on the managed side, so every get reflects the current native
 * state.
 */
namespace Brimeto.Brasatec.DriverProxy.Gnss.Wrapper {

using System;
using System.Runtime.InteropServices;

public class ICorrectionDataSourceBaseSettingsProxy : global::System.IDisposable {
  private HandleRef swigCPtr;
  /// <summary>
  /// Cleared before the native delete, so a repeated Dispose never deletes twice.
  /// </summary>
  protected bool swigCMemOwn;

  internal ICorrectionDataSourceBaseSettingsProxy(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(ICorrectionDataSourceBaseSettingsProxy obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~ICorrectionDataSourceBaseSettingsProxy() {
    Dispose();
  }

  public virtual void Dispose() {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          BrimetoBrasatecGnssPINVOKE.delete_ICorrectionDataSourceBaseSettingsProxy(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }

  public override bool Equals(object obj) {
    bool equal = false;
    if (obj is ICorrectionDataSourceBaseSettingsProxy)
      equal = (((ICorrectionDataSourceBaseSettingsProxy)obj).swigCPtr.Handle == swigCPtr.Handle);
    return equal;
  }

  public override int GetHashCode() {
    // Only the low 32 bits of the native address survive the cast on 64-bit processes.
    return (int)swigCPtr.Handle.ToInt64();
  }

  public virtual string getName() {
    string ret = BrimetoBrasatecGnssPINVOKE.ICorrectionDataSourceBaseSettingsProxy_getName(swigCPtr);
    if (BrimetoBrasatecGnssPINVOKE.SWIGPendingException.Pending) throw BrimetoBrasatecGnssPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual void setName(string name) {
    // The managed string is marshalled across on each call; nothing is trimmed or checked here.
    BrimetoBrasatecGnssPINVOKE.ICorrectionDataSourceBaseSettingsProxy_setName(swigCPtr, name);
    if (BrimetoBrasatecGnssPINVOKE.SWIGPendingException.Pending) throw BrimetoBrasatecGnssPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual string getCode() {
    string ret = BrimetoBrasatecGnssPINVOKE.ICorrectionDataSourceBaseSettingsProxy_getCode(swigCPtr);
    if (BrimetoBrasatecGnssPINVOKE.SWIGPendingException.Pending) throw BrimetoBrasatecGnssPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual void setCode(string code) {
    BrimetoBrasatecGnssPINVOKE.ICorrectionDataSourceBaseSettingsProxy_setCode(swigCPtr, code);
    if (BrimetoBrasatecGnssPINVOKE.SWIGPendingException.Pending) throw BrimetoBrasatecGnssPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual short getStationIndex() {
    // The index is a 16-bit short, so on this side it ranges from -32768 to 32767.
    short ret = BrimetoBrasatecGnssPINVOKE.ICorrectionDataSourceBaseSettingsProxy_getStationIndex(swigCPtr);
    if (BrimetoBrasatecGnssPINVOKE.SWIGPendingException.Pending) throw BrimetoBrasatecGnssPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual void setStationIndex(short stationIndex) {
    BrimetoBrasatecGnssPINVOKE.ICorrectionDataSourceBaseSettingsProxy_setStationIndex(swigCPtr, stationIndex);
    if (BrimetoBrasatecGnssPINVOKE.SWIGPendingException.Pending) throw BrimetoBrasatecGnssPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual CoordinatesProxy getCoordinates() {
    global::System.IntPtr cPtr = BrimetoBrasatecGnssPINVOKE.ICorrectionDataSourceBaseSettingsProxy_getCoordinates(swigCPtr);
    // Each call wraps a new owned CoordinatesProxy, so two calls give two wrappers that each must
    // be disposed; a zero pointer gives null.
    CoordinatesProxy ret = (cPtr == global::System.IntPtr.Zero) ? null : new CoordinatesProxy(cPtr, true);
    if (BrimetoBrasatecGnssPINVOKE.SWIGPendingException.Pending) throw BrimetoBrasatecGnssPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual void setCoordinates(CoordinatesProxy coordinates) {
    // getCPtr turns a null argument into a zero pointer, so passing null sends a null pointer to
    // native code instead of throwing here.
    BrimetoBrasatecGnssPINVOKE.ICorrectionDataSourceBaseSettingsProxy_setCoordinates(swigCPtr, CoordinatesProxy.getCPtr(coordinates));
    if (BrimetoBrasatecGnssPINVOKE.SWIGPendingException.Pending) throw BrimetoBrasatecGnssPINVOKE.SWIGPendingException.Retrieve();
  }

}

}
