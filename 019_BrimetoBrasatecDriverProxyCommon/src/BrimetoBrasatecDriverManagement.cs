namespace Brimeto.Brasatec.DriverProxy.Common.Wrapper {

using System;
using System.Runtime.InteropServices;

/// <summary>
/// The module functions of the native driver management: the driver manager is one native object
/// for the process.
/// </summary>
public class BrimetoBrasatecDriverManagement {
  public static IDriverManagerProxy getDriverManagerInstance() {
    IntPtr cPtr = BrimetoBrasatecCommonPINVOKE.BrimetoBrasatecDriverManagement_getDriverManagerInstance();
    IDriverManagerProxy ret = (cPtr == IntPtr.Zero) ? null : new IDriverManagerProxy(cPtr, false);
    if (BrimetoBrasatecCommonPINVOKE.SWIGPendingException.Pending) throw BrimetoBrasatecCommonPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }
}

}
