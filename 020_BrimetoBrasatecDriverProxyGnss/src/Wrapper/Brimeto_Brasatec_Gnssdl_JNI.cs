namespace Brimeto.Brasatec.DriverProxy.Gnss.Wrapper {
// Generated from the calls made on this class (SWIG form): every native entry point of the
// Brimeto_Brasatec_Gnssdl_JNI module, in the native library BrimetoBrasatecGnss.
public class Brimeto_Brasatec_Gnssdl_JNI {

  /// <summary>
  /// Native errors are handed to managed code through these callbacks; the wrappers check Pending
  /// after each call and rethrow.
  /// </summary>
  protected class SWIGExceptionHelper {

    public delegate void ExceptionDelegate(string message);
    public delegate void ExceptionArgumentDelegate(string message, string paramName);

    static ExceptionDelegate applicationDelegate = new ExceptionDelegate(SetPendingApplicationException);
    static ExceptionDelegate invalidOperationDelegate = new ExceptionDelegate(SetPendingInvalidOperationException);
    static ExceptionArgumentDelegate argumentDelegate = new ExceptionArgumentDelegate(SetPendingArgumentException);
    static ExceptionArgumentDelegate argumentOutOfRangeDelegate = new ExceptionArgumentDelegate(SetPendingArgumentOutOfRangeException);

    [global::System.Runtime.InteropServices.DllImport("BrimetoBrasatecGnss", EntryPoint="SWIGRegisterExceptionCallbacks_Brimeto_Brasatec_Gnssdl_JNI")]
    public static extern void SWIGRegisterExceptionCallbacks_Brimeto_Brasatec_Gnssdl_JNI(
                                ExceptionDelegate applicationDelegate,
                                ExceptionDelegate invalidOperationDelegate);

    [global::System.Runtime.InteropServices.DllImport("BrimetoBrasatecGnss", EntryPoint="SWIGRegisterExceptionArgumentCallbacks_Brimeto_Brasatec_Gnssdl_JNI")]
    public static extern void SWIGRegisterExceptionCallbacksArgument_Brimeto_Brasatec_Gnssdl_JNI(
                                ExceptionArgumentDelegate argumentDelegate,
                                ExceptionArgumentDelegate argumentOutOfRangeDelegate);

    static void SetPendingApplicationException(string message) {
      SWIGPendingException.Set(new global::System.ApplicationException(message, SWIGPendingException.Retrieve()));
    }
    static void SetPendingInvalidOperationException(string message) {
      SWIGPendingException.Set(new global::System.InvalidOperationException(message, SWIGPendingException.Retrieve()));
    }
    static void SetPendingArgumentException(string message, string paramName) {
      SWIGPendingException.Set(new global::System.ArgumentException(message, paramName, SWIGPendingException.Retrieve()));
    }
    static void SetPendingArgumentOutOfRangeException(string message, string paramName) {
      global::System.Exception e = SWIGPendingException.Retrieve();
      if (e != null) message = message + " Inner Exception: " + e.Message;
      SWIGPendingException.Set(new global::System.ArgumentOutOfRangeException(paramName, message));
    }

    static SWIGExceptionHelper() {
      SWIGRegisterExceptionCallbacks_Brimeto_Brasatec_Gnssdl_JNI(applicationDelegate, invalidOperationDelegate);
      SWIGRegisterExceptionCallbacksArgument_Brimeto_Brasatec_Gnssdl_JNI(argumentDelegate, argumentOutOfRangeDelegate);
    }
  }

  protected static SWIGExceptionHelper swigExceptionHelper = new SWIGExceptionHelper();

  /// <summary>
  /// One pending exception per thread, set by the native side during a call and taken by the
  /// wrapper right after it.
  /// </summary>
  public class SWIGPendingException {
    [global::System.ThreadStatic]
    private static global::System.Exception pendingException = null;
    private static int numExceptionsPending = 0;
    private static global::System.Object exceptionsLock = null;

    public static bool Pending {
      get {
        bool pending = false;
        if (numExceptionsPending > 0)
          if (pendingException != null)
            pending = true;
        return pending;
      }
    }

    public static void Set(global::System.Exception e) {
      if (pendingException != null)
        throw new global::System.ApplicationException("FATAL: An earlier pending exception from unmanaged code was missed and thus not thrown (" + pendingException.ToString() + ")", e);
      pendingException = e;
      lock(exceptionsLock) {
        numExceptionsPending++;
      }
    }

    public static global::System.Exception Retrieve() {
      global::System.Exception e = null;
      if (numExceptionsPending > 0) {
        if (pendingException != null) {
          e = pendingException;
          pendingException = null;
          lock(exceptionsLock) {
            numExceptionsPending--;
          }
        }
      }
      return e;
    }

    static SWIGPendingException() {
      exceptionsLock = new global::System.Object();
    }
  }

  /// <summary>
  /// Strings returned by native code are made here, so they are copied into managed strings.
  /// </summary>
  protected class SWIGStringHelper {

    public delegate string SWIGStringDelegate(string message);
    static SWIGStringDelegate stringDelegate = new SWIGStringDelegate(CreateString);

    [global::System.Runtime.InteropServices.DllImport("BrimetoBrasatecGnss", EntryPoint="SWIGRegisterStringCallback_Brimeto_Brasatec_Gnssdl_JNI")]
    public static extern void SWIGRegisterStringCallback_Brimeto_Brasatec_Gnssdl_JNI(SWIGStringDelegate stringDelegate);

    static string CreateString(string cString) {
      return cString;
    }

    static SWIGStringHelper() {
      SWIGRegisterStringCallback_Brimeto_Brasatec_Gnssdl_JNI(stringDelegate);
    }
  }

  static protected SWIGStringHelper swigStringHelper = new SWIGStringHelper();

  static Brimeto_Brasatec_Gnssdl_JNI() {
  }

  [global::System.Runtime.InteropServices.DllImport("BrimetoBrasatecGnss", EntryPoint="CSharp_ICorrectionDataSourceRTX_SWIGUpcast")]
  public static extern global::System.IntPtr ICorrectionDataSourceRTX_SWIGUpcast(global::System.IntPtr jarg1);

  [global::System.Runtime.InteropServices.DllImport("BrimetoBrasatecGnss", EntryPoint="CSharp_delete_ICorrectionDataSourceRTX")]
  public static extern void delete_ICorrectionDataSourceRTX(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("BrimetoBrasatecGnss", EntryPoint="CSharp_ICorrectionDataSourceRTX_getTectonicPlate")]
  public static extern int ICorrectionDataSourceRTX_getTectonicPlate(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("BrimetoBrasatecGnss", EntryPoint="CSharp_ICorrectionDataSourceRTX_setTectonicPlate")]
  public static extern void ICorrectionDataSourceRTX_setTectonicPlate(global::System.Runtime.InteropServices.HandleRef jarg1, int jarg2);

  [global::System.Runtime.InteropServices.DllImport("BrimetoBrasatecGnss", EntryPoint="CSharp_ICorrectionDataSourceRTX_getTectonicPlates")]
  public static extern global::System.IntPtr ICorrectionDataSourceRTX_getTectonicPlates(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

  [global::System.Runtime.InteropServices.DllImport("BrimetoBrasatecGnss", EntryPoint="CSharp_ICorrectionDataSourceRTX_listSupportedReferenceFrames")]
  public static extern global::System.IntPtr ICorrectionDataSourceRTX_listSupportedReferenceFrames(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("BrimetoBrasatecGnss", EntryPoint="CSharp_ICorrectionDataSourceRTX_getReferenceFrame")]
  public static extern int ICorrectionDataSourceRTX_getReferenceFrame(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("BrimetoBrasatecGnss", EntryPoint="CSharp_ICorrectionDataSourceRTX_setReferenceFrame")]
  public static extern void ICorrectionDataSourceRTX_setReferenceFrame(global::System.Runtime.InteropServices.HandleRef jarg1, int jarg2);

}

}
