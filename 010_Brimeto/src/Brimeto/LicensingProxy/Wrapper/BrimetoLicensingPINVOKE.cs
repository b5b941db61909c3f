/*
 * Declares the native entry points of the licensing library for platform invoke, plus the plumbing
 * that lets native code report errors and return strings. The nested helpers register managed
 * delegates with the library from their static constructors. The outer class creates one instance
 * of each helper in static fields, and its explicit static constructor makes that happen before
 * the first extern here runs. During a call, native code can invoke an exception callback, which
 * stores a managed exception in the per-thread slot of SWIGPendingException to be read back on
 * that thread afterwards. Most externs take the native object as a HandleRef first argument and
 * return raw IntPtr values where an object comes back.
 */
namespace Brimeto.LicensingProxy.Wrapper {
// Generated from the calls made on this class (SWIG form): every native entry point of the
// BrimetoLicensing module, in the native library BrimetoLicensing.
class BrimetoLicensingPINVOKE {

  /// <summary>
  /// Native errors are handed to managed code through these callbacks; the wrappers check Pending
  /// after each call and rethrow.
  /// </summary>
  protected class SWIGExceptionHelper {

    /// <summary>
    /// These are the callback shapes native code invokes: one with a message only, and one with a
    /// message and a parameter name.
    /// </summary>
    public delegate void ExceptionDelegate(string message);
    public delegate void ExceptionArgumentDelegate(string message, string paramName);

    /// <summary>
    /// The delegates are held in static fields because native code keeps the function pointers made
    /// from them; a delegate only passed as an argument could be garbage collected while the
    /// library still holds its pointer.
    /// </summary>
    static ExceptionDelegate applicationDelegate = new ExceptionDelegate(SetPendingApplicationException);
    static ExceptionArgumentDelegate argumentDelegate = new ExceptionArgumentDelegate(SetPendingArgumentException);
    static ExceptionArgumentDelegate argumentNullDelegate = new ExceptionArgumentDelegate(SetPendingArgumentNullException);

    /// <summary>
    /// Registers the one-argument callback for general errors; each later invocation of it lands in
    /// SetPendingApplicationException.
    /// </summary>
    [global::System.Runtime.InteropServices.DllImport("BrimetoLicensing", EntryPoint="SWIGRegisterExceptionCallbacks_BrimetoLicensing")]
    public static extern void SWIGRegisterExceptionCallbacks_BrimetoLicensing(
                                ExceptionDelegate applicationDelegate);

    /// <summary>
    /// EntryPoint, not the C# name, picks the native symbol: the C# name reads CallbacksArgument
    /// while the symbol reads ArgumentCallbacks, and the binding still resolves.
    /// </summary>
    [global::System.Runtime.InteropServices.DllImport("BrimetoLicensing", EntryPoint="SWIGRegisterExceptionArgumentCallbacks_BrimetoLicensing")]
    public static extern void SWIGRegisterExceptionCallbacksArgument_BrimetoLicensing(
                                ExceptionArgumentDelegate argumentDelegate,
                                ExceptionArgumentDelegate argumentNullDelegate);

    /// <summary>
    /// Retrieve clears any exception already pending on this thread and makes it the inner
    /// exception, so two errors raised in one native call chain together instead of making Set
    /// throw. Example: E1 is pending and a second message M arrives; the slot then holds an
    /// ApplicationException M whose inner exception is E1.
    /// </summary>
    static void SetPendingApplicationException(string message) {
      SWIGPendingException.Set(new global::System.ApplicationException(message, SWIGPendingException.Retrieve()));
    }
    /// <summary>
    /// Same chaining as above; paramName is kept as the ArgumentException's parameter name.
    /// </summary>
    static void SetPendingArgumentException(string message, string paramName) {
      SWIGPendingException.Set(new global::System.ArgumentException(message, paramName, SWIGPendingException.Retrieve()));
    }
    /// <summary>
    /// ArgumentNullException has no constructor that takes a parameter name, a message and an inner
    /// exception together, so an earlier pending exception is folded into the text instead.
    /// Example: message "value missing" with a pending exception whose Message is "bad" becomes
    /// "value missing Inner Exception: bad".
    /// </summary>
    static void SetPendingArgumentNullException(string message, string paramName) {
      global::System.Exception e = SWIGPendingException.Retrieve();
      if (e != null) message = message + " Inner Exception: " + e.Message;
      // The argument order here is paramName first, then the message.
      SWIGPendingException.Set(new global::System.ArgumentNullException(paramName, message));
    }

    /// <summary>
    /// Runs once, on first use of this type, which the outer class triggers by creating an instance
    /// in a static field, so both registrations are in place before any native call made through
    /// this class.
    /// </summary>
    static SWIGExceptionHelper() {
      SWIGRegisterExceptionCallbacks_BrimetoLicensing(applicationDelegate);
      SWIGRegisterExceptionCallbacksArgument_BrimetoLicensing(argumentDelegate, argumentNullDelegate);
    }
  }

  /// <summary>
  /// Creating this instance serves to run the static constructor above; nothing in this class reads
  /// the field afterwards.
  /// </summary>
  protected static SWIGExceptionHelper swigExceptionHelper = new SWIGExceptionHelper();

  /// <summary>
  /// One pending exception per thread, set by the native side during a call and taken by the
  /// wrapper right after it.
  /// </summary>
  public class SWIGPendingException {
    /// <summary>
    /// ThreadStatic gives every thread its own pending exception, so an error raised during a
    /// native call on one thread is not taken by another. The = null initializer runs only on the
    /// first thread, which changes nothing, since null is the default on every thread.
    /// </summary>
    [global::System.ThreadStatic]
    private static global::System.Exception pendingException = null;
    /// <summary>
    /// Shared by all threads: the total number of exceptions set but not yet retrieved, changed
    /// only under exceptionsLock.
    /// </summary>
    private static int numExceptionsPending = 0;
    /// <summary>
    /// Assigned in the static constructor; a lock on a null object would throw, and that
    /// constructor runs before Set or Retrieve can be reached.
    /// </summary>
    private static global::System.Object exceptionsLock = null;

    /// <summary>
    /// Reads the shared count first, without locking, as a cheap test, then checks this thread's
    /// own slot. When other threads have something pending but this one does not, the count is
    /// positive and the result is still false.
    /// </summary>
    public static bool Pending {
      get {
        bool pending = false;
        if (numExceptionsPending > 0)
          if (pendingException != null)
            pending = true;
        return pending;
      }
    }

    /// <summary>
    /// If this thread already holds an unretrieved exception, throws instead of overwriting it; the
    /// new exception becomes the inner one and the old one stays in the slot. The error callbacks
    /// avoid this case by calling Retrieve first.
    /// </summary>
    public static void Set(global::System.Exception e) {
      if (pendingException != null)
        throw new global::System.ApplicationException("FATAL: An earlier pending exception from unmanaged code was missed and thus not thrown (" + pendingException.ToString() + ")", e);
      pendingException = e;
      // The slot is per thread and needs no lock, but the count is shared across threads and does.
      lock(exceptionsLock) {
        numExceptionsPending++;
      }
    }

    /// <summary>
    /// Returns null when nothing is pending on this thread; otherwise hands back the exception,
    /// empties the slot and lowers the shared count, so a second call returns null.
    /// </summary>
    public static global::System.Exception Retrieve() {
      global::System.Exception e = null;
      // A zero count means no thread has anything pending, which skips the thread-static read.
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

    /// <summary>
    /// Creates the lock object before any static member of this class can be used.
    /// </summary>
    static SWIGPendingException() {
      exceptionsLock = new global::System.Object();
    }
  }

  /// <summary>
  /// Strings returned by native code are made here, so they are copied into managed strings.
  /// </summary>
  protected class SWIGStringHelper {

    /// <summary>
    /// A callback that takes and returns a string, kept in a static field for the same reason as
    /// the exception delegates.
    /// </summary>
    public delegate string SWIGStringDelegate(string message);
    static SWIGStringDelegate stringDelegate = new SWIGStringDelegate(CreateString);

    [global::System.Runtime.InteropServices.DllImport("BrimetoLicensing", EntryPoint="SWIGRegisterStringCallback_BrimetoLicensing")]
    public static extern void SWIGRegisterStringCallback_BrimetoLicensing(SWIGStringDelegate stringDelegate);

    /// <summary>
    /// The body only returns its argument because marshaling does the work: the native argument
    /// arrives already converted to a managed string, and returning it makes the marshaler allocate
    /// a new native copy for the native caller.
    /// </summary>
    static string CreateString(string cString) {
      return cString;
    }

    /// <summary>
    /// Registers the callback once, when the outer class first builds the instance held in
    /// swigStringHelper.
    /// </summary>
    static SWIGStringHelper() {
      SWIGRegisterStringCallback_BrimetoLicensing(stringDelegate);
    }
  }

  static protected SWIGStringHelper swigStringHelper = new SWIGStringHelper();

  /// <summary>
  /// Although empty, its presence stops the type from being marked beforefieldinit, so the static
  /// field initializers above run when a member of this class is first used, registering the
  /// callbacks before the first native call.
  /// </summary>
  static BrimetoLicensingPINVOKE() {
  }

  /// <summary>
  /// Each extern binds the native symbol named in EntryPoint, which is the C# name with a CSharp_
  /// prefix. A HandleRef jarg1 is the native pointer of a managed wrapper, and HandleRef keeps that
  /// wrapper reachable until the call returns, so it cannot be collected or finalized during the
  /// call.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("BrimetoLicensing", EntryPoint="CSharp_delete_SerialInfoProxy")]
  public static extern void delete_SerialInfoProxy(global::System.Runtime.InteropServices.HandleRef jarg1);

  /// <summary>
  /// The status comes back as a uint, not an enum; any conversion happens in the caller.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("BrimetoLicensing", EntryPoint="CSharp_SerialInfoProxy_getStatus")]
  public static extern uint SerialInfoProxy_getStatus(global::System.Runtime.InteropServices.HandleRef jarg1);

  /// <summary>
  /// A string return is copied into a managed string, and the runtime then frees the native buffer
  /// with its task-memory free. The pointer native code returns therefore has to come from that
  /// allocator, such as a copy obtained through the string callback registered above.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("BrimetoLicensing", EntryPoint="CSharp_SerialInfoProxy_getSerial")]
  public static extern string SerialInfoProxy_getSerial(global::System.Runtime.InteropServices.HandleRef jarg1);

  /// <summary>
  /// The factory entry points take no object handle: they are plain native functions, callable
  /// before any licensing object exists.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("BrimetoLicensing", EntryPoint="CSharp_LicensingFactoryProxy_getPlatformID")]
  public static extern int LicensingFactoryProxy_getPlatformID();

  [global::System.Runtime.InteropServices.DllImport("BrimetoLicensing", EntryPoint="CSharp_LicensingFactoryProxy_getV1LicenseDllFilePath")]
  public static extern string LicensingFactoryProxy_getV1LicenseDllFilePath();

  [global::System.Runtime.InteropServices.DllImport("BrimetoLicensing", EntryPoint="CSharp_LicensingFactoryProxy_getV1LicenseFilePath")]
  public static extern string LicensingFactoryProxy_getV1LicenseFilePath();

  [global::System.Runtime.InteropServices.DllImport("BrimetoLicensing", EntryPoint="CSharp_LicensingFactoryProxy_getV1SerialNumber")]
  public static extern string LicensingFactoryProxy_getV1SerialNumber();

  /// <summary>
  /// __SWIG_0 and __SWIG_1 mark two overloads of one native name, one without arguments and one
  /// with two strings; each returns a raw IntPtr rather than a wrapper.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("BrimetoLicensing", EntryPoint="CSharp_LicensingFactoryProxy_createV2Licensing__SWIG_0")]
  public static extern global::System.IntPtr LicensingFactoryProxy_createV2Licensing__SWIG_0();

  [global::System.Runtime.InteropServices.DllImport("BrimetoLicensing", EntryPoint="CSharp_LicensingFactoryProxy_createV2Licensing__SWIG_1")]
  public static extern global::System.IntPtr LicensingFactoryProxy_createV2Licensing__SWIG_1(string jarg1, string jarg2);

  [global::System.Runtime.InteropServices.DllImport("BrimetoLicensing", EntryPoint="CSharp_LicensingFactoryProxy_getVersion")]
  public static extern string LicensingFactoryProxy_getVersion();

  [global::System.Runtime.InteropServices.DllImport("BrimetoLicensing", EntryPoint="CSharp_delete_ILicensingProxy")]
  public static extern void delete_ILicensingProxy(global::System.Runtime.InteropServices.HandleRef jarg1);

  /// <summary>
  /// From here on, the first argument is the licensing object's handle; selectEndpoint takes a
  /// plain int after it.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("BrimetoLicensing", EntryPoint="CSharp_ILicensingProxy_selectEndpoint")]
  public static extern void ILicensingProxy_selectEndpoint(global::System.Runtime.InteropServices.HandleRef jarg1, int jarg2);

  /// <summary>
  /// An IntPtr result carries no type information, so the caller wraps it in the matching proxy
  /// class.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("BrimetoLicensing", EntryPoint="CSharp_ILicensingProxy_getSerialNumber")]
  public static extern global::System.IntPtr ILicensingProxy_getSerialNumber(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("BrimetoLicensing", EntryPoint="CSharp_ILicensingProxy_setDeviceFriendlyName")]
  public static extern void ILicensingProxy_setDeviceFriendlyName(global::System.Runtime.InteropServices.HandleRef jarg1, string jarg2);

  [global::System.Runtime.InteropServices.DllImport("BrimetoLicensing", EntryPoint="CSharp_ILicensingProxy_setDeviceFriendlyNameBase64")]
  public static extern void ILicensingProxy_setDeviceFriendlyNameBase64(global::System.Runtime.InteropServices.HandleRef jarg1, string jarg2);

  /// <summary>
  /// The three login overloads differ only in how many strings follow the handle: two for __SWIG_0,
  /// one for __SWIG_1 and three for __SWIG_2. The suffix, not the argument list, selects the native
  /// function.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("BrimetoLicensing", EntryPoint="CSharp_ILicensingProxy_login__SWIG_0")]
  public static extern global::System.IntPtr ILicensingProxy_login__SWIG_0(global::System.Runtime.InteropServices.HandleRef jarg1, string jarg2, string jarg3);

  [global::System.Runtime.InteropServices.DllImport("BrimetoLicensing", EntryPoint="CSharp_ILicensingProxy_login__SWIG_1")]
  public static extern global::System.IntPtr ILicensingProxy_login__SWIG_1(global::System.Runtime.InteropServices.HandleRef jarg1, string jarg2);

  [global::System.Runtime.InteropServices.DllImport("BrimetoLicensing", EntryPoint="CSharp_ILicensingProxy_login__SWIG_2")]
  public static extern global::System.IntPtr ILicensingProxy_login__SWIG_2(global::System.Runtime.InteropServices.HandleRef jarg1, string jarg2, string jarg3, string jarg4);

  /// <summary>
  /// The second HandleRef is a further native object passed along with the licensing object; both
  /// stay reachable for the duration of the call.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("BrimetoLicensing", EntryPoint="CSharp_ILicensingProxy_downloadLicense")]
  public static extern void ILicensingProxy_downloadLicense(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2, string jarg3);

  /// <summary>
  /// __SWIG_0 takes a second object handle and a string, while __SWIG_1 takes two strings instead;
  /// getLastModified below follows the same split and returns a 64-bit long.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("BrimetoLicensing", EntryPoint="CSharp_ILicensingProxy_getLicenseGroup__SWIG_0")]
  public static extern global::System.IntPtr ILicensingProxy_getLicenseGroup__SWIG_0(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2, string jarg3);

  [global::System.Runtime.InteropServices.DllImport("BrimetoLicensing", EntryPoint="CSharp_ILicensingProxy_getLicenseGroup__SWIG_1")]
  public static extern global::System.IntPtr ILicensingProxy_getLicenseGroup__SWIG_1(global::System.Runtime.InteropServices.HandleRef jarg1, string jarg2, string jarg3);

  [global::System.Runtime.InteropServices.DllImport("BrimetoLicensing", EntryPoint="CSharp_ILicensingProxy_getLastModified__SWIG_0")]
  public static extern long ILicensingProxy_getLastModified__SWIG_0(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2, string jarg3);

  [global::System.Runtime.InteropServices.DllImport("BrimetoLicensing", EntryPoint="CSharp_ILicensingProxy_getLastModified__SWIG_1")]
  public static extern long ILicensingProxy_getLastModified__SWIG_1(global::System.Runtime.InteropServices.HandleRef jarg1, string jarg2, string jarg3);

  /// <summary>
  /// __SWIG_1 adds a string after the second handle that __SWIG_0 lacks.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("BrimetoLicensing", EntryPoint="CSharp_ILicensingProxy_logout__SWIG_0")]
  public static extern void ILicensingProxy_logout__SWIG_0(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

  [global::System.Runtime.InteropServices.DllImport("BrimetoLicensing", EntryPoint="CSharp_ILicensingProxy_logout__SWIG_1")]
  public static extern void ILicensingProxy_logout__SWIG_1(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2, string jarg3);

  [global::System.Runtime.InteropServices.DllImport("BrimetoLicensing", EntryPoint="CSharp_ILicensingProxy_forceLocalLogout")]
  public static extern void ILicensingProxy_forceLocalLogout(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

  [global::System.Runtime.InteropServices.DllImport("BrimetoLicensing", EntryPoint="CSharp_ILicensingProxy_downloadRefresh")]
  public static extern void ILicensingProxy_downloadRefresh(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

  /// <summary>
  /// Two strings follow the two handles, in that order; platform invoke matches arguments by
  /// position only, so the order must match the native declaration.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("BrimetoLicensing", EntryPoint="CSharp_ILicensingProxy_setUserTokens")]
  public static extern void ILicensingProxy_setUserTokens(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2, string jarg3, string jarg4);

  [global::System.Runtime.InteropServices.DllImport("BrimetoLicensing", EntryPoint="CSharp_ILicensingProxy_getJWE__SWIG_0")]
  public static extern string ILicensingProxy_getJWE__SWIG_0(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2, string jarg3);

  [global::System.Runtime.InteropServices.DllImport("BrimetoLicensing", EntryPoint="CSharp_ILicensingProxy_getJWE__SWIG_1")]
  public static extern string ILicensingProxy_getJWE__SWIG_1(global::System.Runtime.InteropServices.HandleRef jarg1, string jarg2, string jarg3);

  /// <summary>
  /// A bool return uses the default marshaling, a 4-byte integer in which any non-zero value reads
  /// as true.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("BrimetoLicensing", EntryPoint="CSharp_ILicensingProxy_isAppKnown")]
  public static extern bool ILicensingProxy_isAppKnown(global::System.Runtime.InteropServices.HandleRef jarg1, string jarg2);

  [global::System.Runtime.InteropServices.DllImport("BrimetoLicensing", EntryPoint="CSharp_ILicensingProxy_getDeviceHeader")]
  public static extern string ILicensingProxy_getDeviceHeader(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("BrimetoLicensing", EntryPoint="CSharp_ILicensingProxy_getDeviceHeaderBase64")]
  public static extern string ILicensingProxy_getDeviceHeaderBase64(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("BrimetoLicensing", EntryPoint="CSharp_ILicensingProxy_setInstrumentSerialNumber")]
  public static extern void ILicensingProxy_setInstrumentSerialNumber(global::System.Runtime.InteropServices.HandleRef jarg1, string jarg2);

  [global::System.Runtime.InteropServices.DllImport("BrimetoLicensing", EntryPoint="CSharp_ILicensingProxy_setSerialNumberBasedSaveLocation")]
  public static extern void ILicensingProxy_setSerialNumberBasedSaveLocation(global::System.Runtime.InteropServices.HandleRef jarg1, string jarg2);

  [global::System.Runtime.InteropServices.DllImport("BrimetoLicensing", EntryPoint="CSharp_ILicensingProxy_downloadSerialNumberBasedLicense__SWIG_0")]
  public static extern void ILicensingProxy_downloadSerialNumberBasedLicense__SWIG_0(global::System.Runtime.InteropServices.HandleRef jarg1, string jarg2, string jarg3);

  /// <summary>
  /// The __SWIG_1 variant adds a trailing bool, which is also marshaled as a 4-byte integer by
  /// default.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("BrimetoLicensing", EntryPoint="CSharp_ILicensingProxy_downloadSerialNumberBasedLicense__SWIG_1")]
  public static extern void ILicensingProxy_downloadSerialNumberBasedLicense__SWIG_1(global::System.Runtime.InteropServices.HandleRef jarg1, string jarg2, string jarg3, bool jarg4);

  [global::System.Runtime.InteropServices.DllImport("BrimetoLicensing", EntryPoint="CSharp_ILicensingProxy_getSerialNumberBasedLicenseGroup")]
  public static extern global::System.IntPtr ILicensingProxy_getSerialNumberBasedLicenseGroup(global::System.Runtime.InteropServices.HandleRef jarg1, string jarg2);

  /// <summary>
  /// Takes the handle and one string, and returns a managed string copy.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("BrimetoLicensing", EntryPoint="CSharp_ILicensingProxy_installDeviceLicense")]
  public static extern string ILicensingProxy_installDeviceLicense(global::System.Runtime.InteropServices.HandleRef jarg1, string jarg2);

  /// <summary>
  /// The user proxy entry points each take the user object's handle; tokenAgeMillisec returns a
  /// 64-bit count and the rest return strings.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("BrimetoLicensing", EntryPoint="CSharp_delete_IBrimetoUserProxy")]
  public static extern void delete_IBrimetoUserProxy(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("BrimetoLicensing", EntryPoint="CSharp_IBrimetoUserProxy_getName")]
  public static extern string IBrimetoUserProxy_getName(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("BrimetoLicensing", EntryPoint="CSharp_IBrimetoUserProxy_getAccessToken")]
  public static extern string IBrimetoUserProxy_getAccessToken(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("BrimetoLicensing", EntryPoint="CSharp_IBrimetoUserProxy_getTID")]
  public static extern string IBrimetoUserProxy_getTID(global::System.Runtime.InteropServices.HandleRef jarg1);

  /// <summary>
  /// getDetail is the only user accessor that takes a string after the handle.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("BrimetoLicensing", EntryPoint="CSharp_IBrimetoUserProxy_getDetail")]
  public static extern string IBrimetoUserProxy_getDetail(global::System.Runtime.InteropServices.HandleRef jarg1, string jarg2);

  [global::System.Runtime.InteropServices.DllImport("BrimetoLicensing", EntryPoint="CSharp_IBrimetoUserProxy_tokenAgeMillisec")]
  public static extern long IBrimetoUserProxy_tokenAgeMillisec(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("BrimetoLicensing", EntryPoint="CSharp_IBrimetoUserProxy_getRefreshToken")]
  public static extern string IBrimetoUserProxy_getRefreshToken(global::System.Runtime.InteropServices.HandleRef jarg1);

  /// <summary>
  /// License group accessors return plain values as strings, bools or ints, while getMessages and
  /// getLicenses return raw IntPtr pointers that the caller has to wrap.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("BrimetoLicensing", EntryPoint="CSharp_delete_ILicenseGroupProxy")]
  public static extern void delete_ILicenseGroupProxy(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("BrimetoLicensing", EntryPoint="CSharp_ILicenseGroupProxy_getMessages")]
  public static extern global::System.IntPtr ILicenseGroupProxy_getMessages(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("BrimetoLicensing", EntryPoint="CSharp_ILicenseGroupProxy_getIssued")]
  public static extern string ILicenseGroupProxy_getIssued(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("BrimetoLicensing", EntryPoint="CSharp_ILicenseGroupProxy_getExpires")]
  public static extern string ILicenseGroupProxy_getExpires(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("BrimetoLicensing", EntryPoint="CSharp_ILicenseGroupProxy_getAppID")]
  public static extern string ILicenseGroupProxy_getAppID(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("BrimetoLicensing", EntryPoint="CSharp_ILicenseGroupProxy_getUserTID")]
  public static extern string ILicenseGroupProxy_getUserTID(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("BrimetoLicensing", EntryPoint="CSharp_ILicenseGroupProxy_hasExpired")]
  public static extern bool ILicenseGroupProxy_hasExpired(global::System.Runtime.InteropServices.HandleRef jarg1);

  /// <summary>
  /// Day counts come back as 32-bit ints.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("BrimetoLicensing", EntryPoint="CSharp_ILicenseGroupProxy_daysUntilExpired")]
  public static extern int ILicenseGroupProxy_daysUntilExpired(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("BrimetoLicensing", EntryPoint="CSharp_ILicenseGroupProxy_daysSinceLastFetched")]
  public static extern int ILicenseGroupProxy_daysSinceLastFetched(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("BrimetoLicensing", EntryPoint="CSharp_ILicenseGroupProxy_getLicenses")]
  public static extern global::System.IntPtr ILicenseGroupProxy_getLicenses(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("BrimetoLicensing", EntryPoint="CSharp_ILicenseGroupProxy_isAppKnown")]
  public static extern bool ILicenseGroupProxy_isAppKnown(global::System.Runtime.InteropServices.HandleRef jarg1, string jarg2);

  [global::System.Runtime.InteropServices.DllImport("BrimetoLicensing", EntryPoint="CSharp_ILicenseGroupProxy_getIsFieldLockedToDevice")]
  public static extern bool ILicenseGroupProxy_getIsFieldLockedToDevice(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("BrimetoLicensing", EntryPoint="CSharp_ILicenseGroupProxy_getFieldLockedEndDate")]
  public static extern string ILicenseGroupProxy_getFieldLockedEndDate(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("BrimetoLicensing", EntryPoint="CSharp_ILicenseGroupProxy_getMaxFieldLockingAllowanceInDays")]
  public static extern int ILicenseGroupProxy_getMaxFieldLockingAllowanceInDays(global::System.Runtime.InteropServices.HandleRef jarg1);

  /// <summary>
  /// The vector entry points expose only size and indexed get. Size returns a uint while getitem
  /// takes an int index, so a loop over 0 to size-1 converts between the two, and a size above
  /// int.MaxValue could not be fully indexed.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("BrimetoLicensing", EntryPoint="CSharp_delete_ILicenseInfoPtrVector")]
  public static extern void delete_ILicenseInfoPtrVector(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("BrimetoLicensing", EntryPoint="CSharp_ILicenseInfoPtrVector_size")]
  public static extern uint ILicenseInfoPtrVector_size(global::System.Runtime.InteropServices.HandleRef jarg1);

  /// <summary>
  /// Nothing checks bounds on this side; the index goes to native code exactly as given.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("BrimetoLicensing", EntryPoint="CSharp_ILicenseInfoPtrVector_getitem")]
  public static extern global::System.IntPtr ILicenseInfoPtrVector_getitem(global::System.Runtime.InteropServices.HandleRef jarg1, int jarg2);

  /// <summary>
  /// License info accessors all take the object handle first; getValue and getLicenseFeature also
  /// take one string, and getLicenseFeature returns a raw IntPtr.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("BrimetoLicensing", EntryPoint="CSharp_delete_ILicenseInfoProxy")]
  public static extern void delete_ILicenseInfoProxy(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("BrimetoLicensing", EntryPoint="CSharp_ILicenseInfoProxy_hasExpired")]
  public static extern bool ILicenseInfoProxy_hasExpired(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("BrimetoLicensing", EntryPoint="CSharp_ILicenseInfoProxy_getSource")]
  public static extern string ILicenseInfoProxy_getSource(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("BrimetoLicensing", EntryPoint="CSharp_ILicenseInfoProxy_getProductId")]
  public static extern string ILicenseInfoProxy_getProductId(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("BrimetoLicensing", EntryPoint="CSharp_ILicenseInfoProxy_getName")]
  public static extern string ILicenseInfoProxy_getName(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("BrimetoLicensing", EntryPoint="CSharp_ILicenseInfoProxy_getShortName")]
  public static extern string ILicenseInfoProxy_getShortName(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("BrimetoLicensing", EntryPoint="CSharp_ILicenseInfoProxy_getUTCExpiryDateTime")]
  public static extern string ILicenseInfoProxy_getUTCExpiryDateTime(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("BrimetoLicensing", EntryPoint="CSharp_ILicenseInfoProxy_getExpires")]
  public static extern string ILicenseInfoProxy_getExpires(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("BrimetoLicensing", EntryPoint="CSharp_ILicenseInfoProxy_getType")]
  public static extern string ILicenseInfoProxy_getType(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("BrimetoLicensing", EntryPoint="CSharp_ILicenseInfoProxy_getValue")]
  public static extern string ILicenseInfoProxy_getValue(global::System.Runtime.InteropServices.HandleRef jarg1, string jarg2);

  [global::System.Runtime.InteropServices.DllImport("BrimetoLicensing", EntryPoint="CSharp_ILicenseInfoProxy_getLicenseFeature")]
  public static extern global::System.IntPtr ILicenseInfoProxy_getLicenseFeature(global::System.Runtime.InteropServices.HandleRef jarg1, string jarg2);

  [global::System.Runtime.InteropServices.DllImport("BrimetoLicensing", EntryPoint="CSharp_ILicenseInfoProxy_daysUntilExpired")]
  public static extern int ILicenseInfoProxy_daysUntilExpired(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("BrimetoLicensing", EntryPoint="CSharp_delete_ILicenseFeatureInfoProxy")]
  public static extern void delete_ILicenseFeatureInfoProxy(global::System.Runtime.InteropServices.HandleRef jarg1);

  /// <summary>
  /// Feature accessors return strings; getDataField takes one string after the handle.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("BrimetoLicensing", EntryPoint="CSharp_ILicenseFeatureInfoProxy_getName")]
  public static extern string ILicenseFeatureInfoProxy_getName(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("BrimetoLicensing", EntryPoint="CSharp_ILicenseFeatureInfoProxy_getData")]
  public static extern string ILicenseFeatureInfoProxy_getData(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("BrimetoLicensing", EntryPoint="CSharp_ILicenseFeatureInfoProxy_getDataField")]
  public static extern string ILicenseFeatureInfoProxy_getDataField(global::System.Runtime.InteropServices.HandleRef jarg1, string jarg2);

  [global::System.Runtime.InteropServices.DllImport("BrimetoLicensing", EntryPoint="CSharp_delete_MessageProxy")]
  public static extern void delete_MessageProxy(global::System.Runtime.InteropServices.HandleRef jarg1);

  /// <summary>
  /// Constructor entry point taking an int, five strings and one object handle, in that order, and
  /// returning the created object's pointer as an IntPtr.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("BrimetoLicensing", EntryPoint="CSharp_new_MessageProxy")]
  public static extern global::System.IntPtr new_MessageProxy(int jarg1, string jarg2, string jarg3, string jarg4, string jarg5, string jarg6, global::System.Runtime.InteropServices.HandleRef jarg7);

  [global::System.Runtime.InteropServices.DllImport("BrimetoLicensing", EntryPoint="CSharp_MessageProxy_getStatus")]
  public static extern int MessageProxy_getStatus(global::System.Runtime.InteropServices.HandleRef jarg1);

  /// <summary>
  /// Each message field after getStatus has two entry points, plain and Base64Encoded. They are
  /// separate native functions, so switching from one to the other changes the native call, not
  /// just formatting on this side.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("BrimetoLicensing", EntryPoint="CSharp_MessageProxy_getSource")]
  public static extern string MessageProxy_getSource(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("BrimetoLicensing", EntryPoint="CSharp_MessageProxy_getSourceBase64Encoded")]
  public static extern string MessageProxy_getSourceBase64Encoded(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("BrimetoLicensing", EntryPoint="CSharp_MessageProxy_getError")]
  public static extern string MessageProxy_getError(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("BrimetoLicensing", EntryPoint="CSharp_MessageProxy_getErrorBase64Encoded")]
  public static extern string MessageProxy_getErrorBase64Encoded(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("BrimetoLicensing", EntryPoint="CSharp_MessageProxy_getDetail")]
  public static extern string MessageProxy_getDetail(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("BrimetoLicensing", EntryPoint="CSharp_MessageProxy_getDetailBase64Encoded")]
  public static extern string MessageProxy_getDetailBase64Encoded(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("BrimetoLicensing", EntryPoint="CSharp_MessageProxy_getName")]
  public static extern string MessageProxy_getName(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("BrimetoLicensing", EntryPoint="CSharp_MessageProxy_getNameBase64Encoded")]
  public static extern string MessageProxy_getNameBase64Encoded(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("BrimetoLicensing", EntryPoint="CSharp_MessageProxy_getId")]
  public static extern string MessageProxy_getId(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("BrimetoLicensing", EntryPoint="CSharp_MessageProxy_getIdBase64Encoded")]
  public static extern string MessageProxy_getIdBase64Encoded(global::System.Runtime.InteropServices.HandleRef jarg1);

  /// <summary>
  /// Translation parameters come back as an IntPtr in both forms rather than as a string.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("BrimetoLicensing", EntryPoint="CSharp_MessageProxy_getTranslationParameters")]
  public static extern global::System.IntPtr MessageProxy_getTranslationParameters(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("BrimetoLicensing", EntryPoint="CSharp_MessageProxy_getTranslationParametersBase64Encoded")]
  public static extern global::System.IntPtr MessageProxy_getTranslationParametersBase64Encoded(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("BrimetoLicensing", EntryPoint="CSharp_delete_MessageVector")]
  public static extern void delete_MessageVector(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("BrimetoLicensing", EntryPoint="CSharp_MessageVector_size")]
  public static extern uint MessageVector_size(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("BrimetoLicensing", EntryPoint="CSharp_MessageVector_getitem")]
  public static extern global::System.IntPtr MessageVector_getitem(global::System.Runtime.InteropServices.HandleRef jarg1, int jarg2);

  /// <summary>
  /// The message vector can be created empty from managed code; the string vector has no new_ entry
  /// point among these.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("BrimetoLicensing", EntryPoint="CSharp_new_MessageVector")]
  public static extern global::System.IntPtr new_MessageVector();

  [global::System.Runtime.InteropServices.DllImport("BrimetoLicensing", EntryPoint="CSharp_delete_StringVector")]
  public static extern void delete_StringVector(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("BrimetoLicensing", EntryPoint="CSharp_StringVector_size")]
  public static extern uint StringVector_size(global::System.Runtime.InteropServices.HandleRef jarg1);

  /// <summary>
  /// Unlike the other getitem entry points, this one returns a string directly instead of a
  /// pointer, so each item read yields a managed copy.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("BrimetoLicensing", EntryPoint="CSharp_StringVector_getitem")]
  public static extern string StringVector_getitem(global::System.Runtime.InteropServices.HandleRef jarg1, int jarg2);

  /// <summary>
  /// The helper entry points are free functions with no object handle: one takes a string and
  /// returns a string, and the other takes four strings and returns a bool.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("BrimetoLicensing", EntryPoint="CSharp_BrimetoLicensingHelper_downloadLicense")]
  public static extern string BrimetoLicensingHelper_downloadLicense(string jarg1);

  [global::System.Runtime.InteropServices.DllImport("BrimetoLicensing", EntryPoint="CSharp_BrimetoLicensingHelper_addProductLicense")]
  public static extern bool BrimetoLicensingHelper_addProductLicense(string jarg1, string jarg2, string jarg3, string jarg4);
}

}
