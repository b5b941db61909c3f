/*
 * Wraps a native NMEA output object created from a managed string and reads its text back through
 * getOutput. Both calls go through BrimetoBrasatecGnssPINVOKE with a check for a pending native
 * exception, and this wrapper owns and deletes the native object it creates.
 */
using System;
using System.Runtime.InteropServices;

namespace Brimeto.Brasatec.DriverProxy.Gnss.Wrapper {

public class NmeaOutputProxy : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  internal NmeaOutputProxy(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(NmeaOutputProxy obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~NmeaOutputProxy() {
    Dispose();
  }

  public virtual void Dispose() {
    lock (this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          BrimetoBrasatecGnssPINVOKE.delete_NmeaOutputProxy(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }

  public override bool Equals(object obj) {
    bool equals = false;
    if (obj is NmeaOutputProxy) {
      // Equal only when both wrappers hold the same native address, not when their output strings
      // match.
      equals = (((System.IntPtr)((NmeaOutputProxy)obj).swigCPtr.Handle).ToInt64() == ((System.IntPtr)swigCPtr.Handle).ToInt64());
    }
    return equals;
  }
  

  public override int GetHashCode() {
    return (int)(((System.IntPtr)swigCPtr.Handle).ToInt64());
  }


  /// <summary>
  /// The string is marshalled by BrimetoBrasatecGnssPINVOKE, and the resulting native object is
  /// owned by this wrapper.
  /// </summary>
  public NmeaOutputProxy(string nmeaOutputString) : this(BrimetoBrasatecGnssPINVOKE.new_NmeaOutputProxy(nmeaOutputString), true) {
    if (BrimetoBrasatecGnssPINVOKE.SWIGPendingException.Pending) throw BrimetoBrasatecGnssPINVOKE.SWIGPendingException.Retrieve();
  }

  public string getOutput() {
    // The native result is returned as a managed string, so the caller keeps no tie to native
    // memory.
    string ret = BrimetoBrasatecGnssPINVOKE.NmeaOutputProxy_getOutput(swigCPtr);
    if (BrimetoBrasatecGnssPINVOKE.SWIGPendingException.Pending) throw BrimetoBrasatecGnssPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
