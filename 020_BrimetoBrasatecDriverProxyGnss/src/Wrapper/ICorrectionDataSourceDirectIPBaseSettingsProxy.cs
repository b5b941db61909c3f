/*
 * Wraps native direct-IP base settings that hold a server address and port. Each value is read and
 * written through one native call, which then rethrows any pending native exception. No copy is
 * kept on the managed side, so reads always come from native state.
 */
namespace Brimeto.Brasatec.DriverProxy.Gnss.Wrapper {

using System;
using System.Runtime.InteropServices;

public class ICorrectionDataSourceDirectIPBaseSettingsProxy : global::System.IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  internal ICorrectionDataSourceDirectIPBaseSettingsProxy(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(ICorrectionDataSourceDirectIPBaseSettingsProxy obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~ICorrectionDataSourceDirectIPBaseSettingsProxy() {
    Dispose();
  }

  public virtual void Dispose() {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          BrimetoBrasatecGnssPINVOKE.delete_ICorrectionDataSourceDirectIPBaseSettingsProxy(swigCPtr);
        }
        // Zeroing the handle makes later calls pass a null pointer instead of the address of a
        // deleted object.
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }

  public override bool Equals(object obj) {
    bool equal = false;
    if (obj is ICorrectionDataSourceDirectIPBaseSettingsProxy)
      equal = (((ICorrectionDataSourceDirectIPBaseSettingsProxy)obj).swigCPtr.Handle == swigCPtr.Handle);
    return equal;
  }

  public override int GetHashCode() {
    return (int)swigCPtr.Handle.ToInt64();
  }

  public virtual string getServerAddress() {
    string ret = BrimetoBrasatecGnssPINVOKE.ICorrectionDataSourceDirectIPBaseSettingsProxy_getServerAddress(swigCPtr);
    if (BrimetoBrasatecGnssPINVOKE.SWIGPendingException.Pending) throw BrimetoBrasatecGnssPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual void setServerAddress(string serverAddress) {
    // The address is passed as a plain string; no host or IP parsing happens here.
    BrimetoBrasatecGnssPINVOKE.ICorrectionDataSourceDirectIPBaseSettingsProxy_setServerAddress(swigCPtr, serverAddress);
    if (BrimetoBrasatecGnssPINVOKE.SWIGPendingException.Pending) throw BrimetoBrasatecGnssPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual int getServerPort() {
    // The port is a full int, and nothing here limits it to the 0 to 65535 range that a TCP port
    // uses.
    int ret = BrimetoBrasatecGnssPINVOKE.ICorrectionDataSourceDirectIPBaseSettingsProxy_getServerPort(swigCPtr);
    if (BrimetoBrasatecGnssPINVOKE.SWIGPendingException.Pending) throw BrimetoBrasatecGnssPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual void setServerPort(int serverPort) {
    BrimetoBrasatecGnssPINVOKE.ICorrectionDataSourceDirectIPBaseSettingsProxy_setServerPort(swigCPtr, serverPort);
    if (BrimetoBrasatecGnssPINVOKE.SWIGPendingException.Pending) throw BrimetoBrasatecGnssPINVOKE.SWIGPendingException.Retrieve();
  }

}

}
