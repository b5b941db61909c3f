/*
 * Declares the native entry points of the GnssApi module and sets up two paths back from native
 * code. Exception callbacks park an error per thread for the wrapper to throw after the call, and
 * a string callback turns native strings into managed ones. Creating the static helper instances
 * registers these callbacks with the native library once, before any entry point of this class
 * runs. The remaining declarations map settings getters and setters, an observation getter,
 * pointer upcasts and deletes onto exports of that library.
 */
namespace Brimeto.Brasatec.DriverProxy.Gnss.Wrapper {
// Generated from the calls made on this class (SWIG form): every native entry point of the
// GnssApi module, in the native library BrimetoBrasatecGnss.
public class GnssApiPINVOKE {

  /// <summary>
  /// Native errors are handed to managed code through these callbacks; the wrappers check Pending
  /// after each call and rethrow.
  /// </summary>
  protected class SWIGExceptionHelper {

    public delegate void ExceptionDelegate(string message);
    public delegate void ExceptionArgumentDelegate(string message, string paramName);

    /// <summary>
    /// The delegates stay in static fields so they remain reachable while native code holds
    /// function pointers to them. They are initialized before the static constructor body runs, so
    /// registration never passes null.
    /// </summary>
    static ExceptionDelegate applicationDelegate = new ExceptionDelegate(SetPendingApplicationException);
    static ExceptionDelegate invalidOperationDelegate = new ExceptionDelegate(SetPendingInvalidOperationException);
    static ExceptionArgumentDelegate argumentDelegate = new ExceptionArgumentDelegate(SetPendingArgumentException);
    static ExceptionArgumentDelegate argumentOutOfRangeDelegate = new ExceptionArgumentDelegate(SetPendingArgumentOutOfRangeException);

    /// <summary>
    /// The EntryPoint strings, not the managed names, bind these methods, so the two can differ, as
    /// with SWIGRegisterExceptionCallbacksArgument_GnssApi; the strings must match the library's
    /// exports.
    /// </summary>
    [global::System.Runtime.InteropServices.DllImport("BrimetoBrasatecGnss", EntryPoint="SWIGRegisterExceptionCallbacks_GnssApi")]
    public static extern void SWIGRegisterExceptionCallbacks_GnssApi(
                                ExceptionDelegate applicationDelegate,
                                ExceptionDelegate invalidOperationDelegate);

    [global::System.Runtime.InteropServices.DllImport("BrimetoBrasatecGnss", EntryPoint="SWIGRegisterExceptionArgumentCallbacks_GnssApi")]
    public static extern void SWIGRegisterExceptionCallbacksArgument_GnssApi(
                                ExceptionArgumentDelegate argumentDelegate,
                                ExceptionArgumentDelegate argumentOutOfRangeDelegate);

    static void SetPendingApplicationException(string message) {
      // Retrieve takes any exception already pending on this thread and nests it as the inner
      // exception, emptying the slot so that Set does not throw its FATAL error; two native errors
      // in one call end up as one exception wrapping the other.
      SWIGPendingException.Set(new global::System.ApplicationException(message, SWIGPendingException.Retrieve()));
    }
    static void SetPendingInvalidOperationException(string message) {
      SWIGPendingException.Set(new global::System.InvalidOperationException(message, SWIGPendingException.Retrieve()));
    }
    static void SetPendingArgumentException(string message, string paramName) {
      SWIGPendingException.Set(new global::System.ArgumentException(message, paramName, SWIGPendingException.Retrieve()));
    }
    /// <summary>
    /// The constructor used here takes only a parameter name and a message, so an earlier pending
    /// exception is kept as text: message "Index bad" with pending "Size bad" becomes "Index bad
    /// Inner Exception: Size bad".
    /// </summary>
    static void SetPendingArgumentOutOfRangeException(string message, string paramName) {
      global::System.Exception e = SWIGPendingException.Retrieve();
      if (e != null) message = message + " Inner Exception: " + e.Message;
      SWIGPendingException.Set(new global::System.ArgumentOutOfRangeException(paramName, message));
    }

    /// <summary>
    /// Runs once, when creating the swigExceptionHelper instance first touches this type, and
    /// registers both callback pairs with the native library.
    /// </summary>
    static SWIGExceptionHelper() {
      SWIGRegisterExceptionCallbacks_GnssApi(applicationDelegate, invalidOperationDelegate);
      SWIGRegisterExceptionCallbacksArgument_GnssApi(argumentDelegate, argumentOutOfRangeDelegate);
    }
  }

  protected static SWIGExceptionHelper swigExceptionHelper = new SWIGExceptionHelper();

  /// <summary>
  /// One pending exception per thread, set by the native side during a call and taken by the
  /// wrapper right after it.
  /// </summary>
  public class SWIGPendingException {
    /// <summary>
    /// ThreadStatic gives each thread its own slot, so an error raised during one thread's native
    /// call is seen and thrown only on that thread.
    /// </summary>
    [global::System.ThreadStatic]
    private static global::System.Exception pendingException = null;
    /// <summary>
    /// Counts pending exceptions across all threads; Pending checks it first and only then looks at
    /// this thread's slot.
    /// </summary>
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
      // A slot that is still full means an earlier native error on this thread was never
      // retrieved; rather than overwrite it, Set throws with both exceptions.
      if (pendingException != null)
        throw new global::System.ApplicationException("FATAL: An earlier pending exception from unmanaged code was missed and thus not thrown (" + pendingException.ToString() + ")", e);
      pendingException = e;
      lock(exceptionsLock) {
        numExceptionsPending++;
      }
    }

    public static global::System.Exception Retrieve() {
      global::System.Exception e = null;
      // The counter is tested first; if another thread has an error pending but this one does not,
      // the slot is null and nothing is taken.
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
      // The lock object is made in the static constructor, which runs before Set or Retrieve first
      // uses it.
      exceptionsLock = new global::System.Object();
    }
  }

  /// <summary>
  /// Strings returned by native code are made here, so they are copied into managed strings.
  /// </summary>
  protected class SWIGStringHelper {

    public delegate string SWIGStringDelegate(string message);
    static SWIGStringDelegate stringDelegate = new SWIGStringDelegate(CreateString);

    [global::System.Runtime.InteropServices.DllImport("BrimetoBrasatecGnss", EntryPoint="SWIGRegisterStringCallback_GnssApi")]
    public static extern void SWIGRegisterStringCallback_GnssApi(SWIGStringDelegate stringDelegate);

    /// <summary>
    /// Returns its argument unchanged, because the conversion from the native string happens in the
    /// delegate's marshalling before the body runs.
    /// </summary>
    static string CreateString(string cString) {
      return cString;
    }

    static SWIGStringHelper() {
      SWIGRegisterStringCallback_GnssApi(stringDelegate);
    }
  }

  static protected SWIGStringHelper swigStringHelper = new SWIGStringHelper();

  /// <summary>
  /// An explicit static constructor, even an empty one, keeps the type from being marked
  /// beforefieldinit, so the helper fields above are initialized, and the callbacks registered,
  /// when the type is first used.
  /// </summary>
  static GnssApiPINVOKE() {
  }

  /// <summary>
  /// Upcast entries take and return raw IntPtr values rather than HandleRef, so nothing keeps a
  /// managed wrapper reachable during these calls.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("BrimetoBrasatecGnss", EntryPoint="CSharp_ICorrectionDataSourceSBASSettings_SWIGUpcast")]
  public static extern global::System.IntPtr ICorrectionDataSourceSBASSettings_SWIGUpcast(global::System.IntPtr jarg1);

  /// <summary>
  /// Delete entries free the native object; in the wrapper pattern shown alongside, Dispose calls
  /// one only while the wrapper owns its memory, and clears that ownership first.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("BrimetoBrasatecGnss", EntryPoint="CSharp_delete_ICorrectionDataSourceSBASSettings")]
  public static extern void delete_ICorrectionDataSourceSBASSettings(global::System.Runtime.InteropServices.HandleRef jarg1);

  /// <summary>
  /// These bool parameters and results use default P/Invoke marshalling as a 4-byte Win32 BOOL, so
  /// each getter and setter pair must match that on the native side.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("BrimetoBrasatecGnss", EntryPoint="CSharp_ICorrectionDataSourceSBASSettings_getWAAS")]
  public static extern bool ICorrectionDataSourceSBASSettings_getWAAS(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("BrimetoBrasatecGnss", EntryPoint="CSharp_ICorrectionDataSourceSBASSettings_setWAAS")]
  public static extern void ICorrectionDataSourceSBASSettings_setWAAS(global::System.Runtime.InteropServices.HandleRef jarg1, bool jarg2);

  [global::System.Runtime.InteropServices.DllImport("BrimetoBrasatecGnss", EntryPoint="CSharp_ICorrectionDataSourceSBASSettings_getEGNOS")]
  public static extern bool ICorrectionDataSourceSBASSettings_getEGNOS(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("BrimetoBrasatecGnss", EntryPoint="CSharp_ICorrectionDataSourceSBASSettings_setEGNOS")]
  public static extern void ICorrectionDataSourceSBASSettings_setEGNOS(global::System.Runtime.InteropServices.HandleRef jarg1, bool jarg2);

  [global::System.Runtime.InteropServices.DllImport("BrimetoBrasatecGnss", EntryPoint="CSharp_ICorrectionDataSourceSBASSettings_getGAGAN")]
  public static extern bool ICorrectionDataSourceSBASSettings_getGAGAN(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("BrimetoBrasatecGnss", EntryPoint="CSharp_ICorrectionDataSourceSBASSettings_setGAGAN")]
  public static extern void ICorrectionDataSourceSBASSettings_setGAGAN(global::System.Runtime.InteropServices.HandleRef jarg1, bool jarg2);

  [global::System.Runtime.InteropServices.DllImport("BrimetoBrasatecGnss", EntryPoint="CSharp_ICorrectionDataSourceSBASSettings_getMSAS")]
  public static extern bool ICorrectionDataSourceSBASSettings_getMSAS(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("BrimetoBrasatecGnss", EntryPoint="CSharp_ICorrectionDataSourceSBASSettings_setMSAS")]
  public static extern void ICorrectionDataSourceSBASSettings_setMSAS(global::System.Runtime.InteropServices.HandleRef jarg1, bool jarg2);

  [global::System.Runtime.InteropServices.DllImport("BrimetoBrasatecGnss", EntryPoint="CSharp_ICorrectionDataSourceSBASSettings_getSDCM")]
  public static extern bool ICorrectionDataSourceSBASSettings_getSDCM(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("BrimetoBrasatecGnss", EntryPoint="CSharp_ICorrectionDataSourceSBASSettings_setSDCM")]
  public static extern void ICorrectionDataSourceSBASSettings_setSDCM(global::System.Runtime.InteropServices.HandleRef jarg1, bool jarg2);

  [global::System.Runtime.InteropServices.DllImport("BrimetoBrasatecGnss", EntryPoint="CSharp_IHDSolutionTypeObservation_SWIGUpcast")]
  public static extern global::System.IntPtr IHDSolutionTypeObservation_SWIGUpcast(global::System.IntPtr jarg1);

  [global::System.Runtime.InteropServices.DllImport("BrimetoBrasatecGnss", EntryPoint="CSharp_delete_IHDSolutionTypeObservation")]
  public static extern void delete_IHDSolutionTypeObservation(global::System.Runtime.InteropServices.HandleRef jarg1);

  /// <summary>
  /// The solution type comes back as a plain int, with no enum conversion at this level.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("BrimetoBrasatecGnss", EntryPoint="CSharp_IHDSolutionTypeObservation_getHDSolutionType")]
  public static extern int IHDSolutionTypeObservation_getHDSolutionType(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("BrimetoBrasatecGnss", EntryPoint="CSharp_ILinkParameterSBASSatelliteSettings_SWIGUpcast")]
  public static extern global::System.IntPtr ILinkParameterSBASSatelliteSettings_SWIGUpcast(global::System.IntPtr jarg1);

  [global::System.Runtime.InteropServices.DllImport("BrimetoBrasatecGnss", EntryPoint="CSharp_delete_ILinkParameterSBASSatelliteSettings")]
  public static extern void delete_ILinkParameterSBASSatelliteSettings(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("BrimetoBrasatecGnss", EntryPoint="CSharp_IRTKFeatureSBAS_SWIGUpcast")]
  public static extern global::System.IntPtr IRTKFeatureSBAS_SWIGUpcast(global::System.IntPtr jarg1);

  [global::System.Runtime.InteropServices.DllImport("BrimetoBrasatecGnss", EntryPoint="CSharp_delete_IRTKFeatureSBAS")]
  public static extern void delete_IRTKFeatureSBAS(global::System.Runtime.InteropServices.HandleRef jarg1);

}

}
