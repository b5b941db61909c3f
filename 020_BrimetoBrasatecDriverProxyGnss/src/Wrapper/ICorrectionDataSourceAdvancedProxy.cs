/*
 * Wraps a native correction-data source whose data format can be read, changed and compared with
 * the formats it supports. Formats cross the boundary as integers cast to and from
 * CorrectionDataFormatProxy. The supported list comes back as an owned CorrectionDataFormatVector.
 */
namespace Brimeto.Brasatec.DriverProxy.Gnss.Wrapper {

using System;
using System.Runtime.InteropServices;

public class ICorrectionDataSourceAdvancedProxy : global::System.IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  internal ICorrectionDataSourceAdvancedProxy(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(ICorrectionDataSourceAdvancedProxy obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~ICorrectionDataSourceAdvancedProxy() {
    Dispose();
  }

  public virtual void Dispose() {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          BrimetoBrasatecGnssPINVOKE.delete_ICorrectionDataSourceAdvancedProxy(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }

  public override bool Equals(object obj) {
    bool equal = false;
    if (obj is ICorrectionDataSourceAdvancedProxy)
      equal = (((ICorrectionDataSourceAdvancedProxy)obj).swigCPtr.Handle == swigCPtr.Handle);
    return equal;
  }

  public override int GetHashCode() {
    return (int)swigCPtr.Handle.ToInt64();
  }

  public virtual CorrectionDataFormatProxy getDataFormat() {
    // The enum cast does not validate, so a native value with no named member still becomes a
    // CorrectionDataFormatProxy.
    CorrectionDataFormatProxy ret = (CorrectionDataFormatProxy)BrimetoBrasatecGnssPINVOKE.ICorrectionDataSourceAdvancedProxy_getDataFormat(swigCPtr);
    if (BrimetoBrasatecGnssPINVOKE.SWIGPendingException.Pending) throw BrimetoBrasatecGnssPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual void setDataFormat(CorrectionDataFormatProxy dataFormat) {
    // The enum travels as its underlying int, and any value, named or not, is sent as is.
    BrimetoBrasatecGnssPINVOKE.ICorrectionDataSourceAdvancedProxy_setDataFormat(swigCPtr, (int)dataFormat);
    if (BrimetoBrasatecGnssPINVOKE.SWIGPendingException.Pending) throw BrimetoBrasatecGnssPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual CorrectionDataFormatVector listSupportedCorrectionDataFormats() {
    global::System.IntPtr cPtr = BrimetoBrasatecGnssPINVOKE.ICorrectionDataSourceAdvancedProxy_listSupportedCorrectionDataFormats(swigCPtr);
    // The vector is owned (true), so the caller disposes it to delete the native list; a zero
    // pointer gives null.
    CorrectionDataFormatVector ret = (cPtr == global::System.IntPtr.Zero) ? null : new CorrectionDataFormatVector(cPtr, true);
    if (BrimetoBrasatecGnssPINVOKE.SWIGPendingException.Pending) throw BrimetoBrasatecGnssPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
