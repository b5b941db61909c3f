/*
 * Declares the managed entry points into the native BrimetoBrasatecCommon library and the plumbing
 * they rely on. SWIGExceptionHelper registers callbacks through which native code reports errors;
 * these park an exception in SWIGPendingException for the calling thread, to be thrown once the
 * call returns. SWIGStringHelper registers a string callback. Both helpers are created by static
 * field initializers, which the empty static constructor makes run before the first call of any
 * method here. The rest are DllImport declarations: native constructors and destructors, getters
 * and setters, vector access, upcasts and director hookups for classes whose virtual methods
 * managed code overrides.
 */
namespace Brimeto.Brasatec.DriverProxy.Common.Wrapper {
// Generated from the calls made on this class (SWIG form): every native entry point of the
// BrimetoBrasatecCommon module, in the native library BrimetoBrasatecCommon.
public class BrimetoBrasatecCommonPINVOKE {

  /// <summary>
  /// Native errors are handed to managed code through these callbacks; the wrappers check Pending
  /// after each call and rethrow.
  /// </summary>
  protected class SWIGExceptionHelper {

    /// <summary>
    /// Native code calls these with the error text, and for argument errors also the parameter
    /// name; both strings arrive already copied into managed strings by the marshaller.
    /// </summary>
    public delegate void ExceptionDelegate(string message);
    public delegate void ExceptionArgumentDelegate(string message, string paramName);

    /// <summary>
    /// Held in static fields so the delegates live as long as the type. Native code keeps only
    /// function pointers, which don't keep a delegate reachable; once a delegate is collected, the
    /// next error callback would jump into freed code.
    /// </summary>
    static ExceptionDelegate applicationDelegate = new ExceptionDelegate(SetPendingApplicationException);
    static ExceptionDelegate invalidOperationDelegate = new ExceptionDelegate(SetPendingInvalidOperationException);
    static ExceptionArgumentDelegate argumentDelegate = new ExceptionArgumentDelegate(SetPendingArgumentException);
    static ExceptionArgumentDelegate argumentOutOfRangeDelegate = new ExceptionArgumentDelegate(SetPendingArgumentOutOfRangeException);

    /// <summary>
    /// Registers the application and invalid-operation handlers in one native call; it runs only
    /// from the static constructor below.
    /// </summary>
    [global::System.Runtime.InteropServices.DllImport("BrimetoBrasatecCommon", EntryPoint="SWIGRegisterExceptionCallbacks_BrimetoBrasatecCommon")]
    public static extern void SWIGRegisterExceptionCallbacks_BrimetoBrasatecCommon(
                                ExceptionDelegate applicationDelegate,
                                ExceptionDelegate invalidOperationDelegate);

    /// <summary>
    /// The C# name and the EntryPoint string differ in word order; only the EntryPoint has to match
    /// the export of the native library.
    /// </summary>
    [global::System.Runtime.InteropServices.DllImport("BrimetoBrasatecCommon", EntryPoint="SWIGRegisterExceptionArgumentCallbacks_BrimetoBrasatecCommon")]
    public static extern void SWIGRegisterExceptionCallbacksArgument_BrimetoBrasatecCommon(
                                ExceptionArgumentDelegate argumentDelegate,
                                ExceptionArgumentDelegate argumentOutOfRangeDelegate);

    static void SetPendingApplicationException(string message) {
      // Any exception already pending on this thread becomes the inner exception, so several
      // errors raised during one native call nest instead of tripping the check in Set. For
      // example, an invalid-operation error followed by an application error leaves one
      // ApplicationException whose InnerException is the InvalidOperationException.
      SWIGPendingException.Set(new global::System.ApplicationException(message, SWIGPendingException.Retrieve()));
    }
    static void SetPendingInvalidOperationException(string message) {
      SWIGPendingException.Set(new global::System.InvalidOperationException(message, SWIGPendingException.Retrieve()));
    }
    static void SetPendingArgumentException(string message, string paramName) {
      SWIGPendingException.Set(new global::System.ArgumentException(message, paramName, SWIGPendingException.Retrieve()));
    }
    static void SetPendingArgumentOutOfRangeException(string message, string paramName) {
      // ArgumentOutOfRangeException is built from paramName and message only, so an earlier
      // pending exception survives just as text: message m with an inner message n becomes m Inner
      // Exception: n, and the earlier exception object itself is dropped.
      global::System.Exception e = SWIGPendingException.Retrieve();
      if (e != null) message = message + " Inner Exception: " + e.Message;
      SWIGPendingException.Set(new global::System.ArgumentOutOfRangeException(paramName, message));
    }

    /// <summary>
    /// Runs once, when the class is first touched, which is when the swigExceptionHelper field is
    /// initialised; after that native code has all four handlers.
    /// </summary>
    static SWIGExceptionHelper() {
      SWIGRegisterExceptionCallbacks_BrimetoBrasatecCommon(applicationDelegate, invalidOperationDelegate);
      SWIGRegisterExceptionCallbacksArgument_BrimetoBrasatecCommon(argumentDelegate, argumentOutOfRangeDelegate);
    }
  }

  /// <summary>
  /// Creating the instance forces the nested class's static constructor to run, and with it the
  /// registration of the error callbacks.
  /// </summary>
  protected static SWIGExceptionHelper swigExceptionHelper = new SWIGExceptionHelper();

  /// <summary>
  /// One pending exception per thread, set by the native side during a call and taken by the
  /// wrapper right after it.
  /// </summary>
  public class SWIGPendingException {
    /// <summary>
    /// ThreadStatic gives each thread its own slot, so an error reported during a native call on
    /// one thread is never thrown on another. The = null initializer runs only on the thread that
    /// runs the static constructor; every other thread starts at the default, which is also null.
    /// </summary>
    [global::System.ThreadStatic]
    private static global::System.Exception pendingException = null;
    /// <summary>
    /// Counts pending exceptions over all threads; Pending and Retrieve read it first as a cheap
    /// test before touching the thread-local slot, and it only changes under exceptionsLock.
    /// </summary>
    private static int numExceptionsPending = 0;
    private static global::System.Object exceptionsLock = null;

    /// <summary>
    /// True only when some thread has an exception pending and the current thread holds one. With
    /// one exception pending on thread A, the count is 1 but Pending on thread B is still false.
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

    public static void Set(global::System.Exception e) {
      // A second Set on the same thread before Retrieve throws at once, naming the exception that
      // was never thrown in the message and carrying the new one as inner.
      if (pendingException != null)
        throw new global::System.ApplicationException("FATAL: An earlier pending exception from unmanaged code was missed and thus not thrown (" + pendingException.ToString() + ")", e);
      pendingException = e;
      lock(exceptionsLock) {
        numExceptionsPending++;
      }
    }

    /// <summary>
    /// Returns and clears this thread's exception and decrements the shared count, or returns null
    /// when none is pending; called twice in a row, it yields the exception once and then null.
    /// </summary>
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
      // exceptionsLock is assigned here, and a static constructor runs before any static method of
      // its class, so Set and Retrieve never lock on null.
      exceptionsLock = new global::System.Object();
    }
  }

  /// <summary>
  /// Strings returned by native code are made here, so they are copied into managed strings.
  /// </summary>
  protected class SWIGStringHelper {

    /// <summary>
    /// A string from native code is copied by the marshaller into a managed string and handed
    /// straight back; returning it from a delegate makes the marshaller allocate a fresh native
    /// copy for the native caller.
    /// </summary>
    public delegate string SWIGStringDelegate(string message);
    /// <summary>
    /// Kept in a static field for the same reason as the exception delegates: native code holds
    /// only the function pointer.
    /// </summary>
    static SWIGStringDelegate stringDelegate = new SWIGStringDelegate(CreateString);

    [global::System.Runtime.InteropServices.DllImport("BrimetoBrasatecCommon", EntryPoint="SWIGRegisterStringCallback_BrimetoBrasatecCommon")]
    public static extern void SWIGRegisterStringCallback_BrimetoBrasatecCommon(SWIGStringDelegate stringDelegate);

    static string CreateString(string cString) {
      return cString;
    }

    /// <summary>
    /// Registers the callback when the class is first touched, which the swigStringHelper field
    /// below brings about.
    /// </summary>
    static SWIGStringHelper() {
      SWIGRegisterStringCallback_BrimetoBrasatecCommon(stringDelegate);
    }
  }

  static protected SWIGStringHelper swigStringHelper = new SWIGStringHelper();

  /// <summary>
  /// With an explicit static constructor the class isn't marked beforefieldinit, so both helper
  /// fields are initialised at the first access to any static member, including the first call of
  /// any extern method here. The error and string callbacks are therefore registered before any
  /// native code can need them.
  /// </summary>
  static BrimetoBrasatecCommonPINVOKE() {
  }

  /// <summary>
  /// A byte array handed across as its first element's address and its length.
  /// </summary>
  [global::System.Runtime.InteropServices.StructLayout(global::System.Runtime.InteropServices.LayoutKind.Sequential)]
  public struct ArrayAndSizeBundle {
    /// <summary>
    /// Field order and sequential layout must match the native struct: pointer first, then a 32-bit
    /// size. In a 64-bit process _size sits at offset 8 and padding makes the struct 16 bytes; in a
    /// 32-bit process it sits at offset 4 and the struct is 8 bytes.
    /// </summary>
    public global::System.IntPtr _array;
    public uint _size;

    /// <summary>
    /// The struct holds a raw address and keeps nothing alive; if it points into a managed byte
    /// array, that array must stay pinned for as long as native code may read through it.
    /// </summary>
    public ArrayAndSizeBundle(global::System.IntPtr array, uint size) {
      _array = array;
      _size = size;
    }
  }

  /// <summary>
  /// jarg1 wraps the native pointer of the object acted on. HandleRef keeps the managed wrapper
  /// reachable until the call returns, so a finaliser can't free the native object in the middle of
  /// the call. After a delete the pointer is no longer valid and must never be passed again, so
  /// each native object is deleted exactly once.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("BrimetoBrasatecCommon", EntryPoint="CSharp_delete_BridgePropertyEventProxy")]
  public static extern void delete_BridgePropertyEventProxy(global::System.Runtime.InteropServices.HandleRef jarg1);

  /// <summary>
  /// Takes a handle and returns the address of a new native event object; an address from a new_
  /// entry point is released once, through the matching delete_ entry point.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("BrimetoBrasatecCommon", EntryPoint="CSharp_new_BridgePropertyEventProxy")]
  public static extern global::System.IntPtr new_BridgePropertyEventProxy(global::System.Runtime.InteropServices.HandleRef jarg1);

  /// <summary>
  /// Returns a bare address; the event's property can then be narrowed with the
  /// IBridgePropertyProxy getters further down.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("BrimetoBrasatecCommon", EntryPoint="CSharp_BridgePropertyEventProxy_getBridgeProperty")]
  public static extern global::System.IntPtr BridgePropertyEventProxy_getBridgeProperty(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("BrimetoBrasatecCommon", EntryPoint="CSharp_delete_BridgePropertyTypeVector")]
  public static extern void delete_BridgePropertyTypeVector(global::System.Runtime.InteropServices.HandleRef jarg1);

  /// <summary>
  /// size is unsigned and getitem takes a signed int index, so valid indices run from 0 to size
  /// minus 1: a size of 3 allows 0, 1 and 2. Each item comes back as an int code.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("BrimetoBrasatecCommon", EntryPoint="CSharp_BridgePropertyTypeVector_size")]
  public static extern uint BridgePropertyTypeVector_size(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("BrimetoBrasatecCommon", EntryPoint="CSharp_BridgePropertyTypeVector_getitem")]
  public static extern int BridgePropertyTypeVector_getitem(global::System.Runtime.InteropServices.HandleRef jarg1, int jarg2);

  /// <summary>
  /// Creates an empty native vector; no add entry point is declared for this vector type, so from
  /// managed code it can only be read back, passed on or deleted.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("BrimetoBrasatecCommon", EntryPoint="CSharp_new_BridgePropertyTypeVector")]
  public static extern global::System.IntPtr new_BridgePropertyTypeVector();

  /// <summary>
  /// An upcast turns a pointer to the derived native class into a pointer to its base. The two
  /// addresses can differ when the native class has more than one base, so the result, not the
  /// input, must be passed wherever the base type is expected. It takes a raw IntPtr, so nothing
  /// keeps a wrapper alive during the call.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("BrimetoBrasatecCommon", EntryPoint="CSharp_IRadioConfigurationPacificCrestProxy_SWIGUpcast")]
  public static extern global::System.IntPtr IRadioConfigurationPacificCrestProxy_SWIGUpcast(global::System.IntPtr jarg1);

  [global::System.Runtime.InteropServices.DllImport("BrimetoBrasatecCommon", EntryPoint="CSharp_delete_IRadioConfigurationPacificCrestProxy")]
  public static extern void delete_IRadioConfigurationPacificCrestProxy(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("BrimetoBrasatecCommon", EntryPoint="CSharp_delete_IRadioConfigurationProxy")]
  public static extern void delete_IRadioConfigurationProxy(global::System.Runtime.InteropServices.HandleRef jarg1);

  /// <summary>
  /// Channel and network id each have a setter, a getter and minimum and maximum getters, all as
  /// 32-bit ints; the setters are plain entry points, and any range check happens on the native
  /// side.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("BrimetoBrasatecCommon", EntryPoint="CSharp_IRadioConfigurationProxy_SetChannel")]
  public static extern void IRadioConfigurationProxy_SetChannel(global::System.Runtime.InteropServices.HandleRef jarg1, int jarg2);

  [global::System.Runtime.InteropServices.DllImport("BrimetoBrasatecCommon", EntryPoint="CSharp_IRadioConfigurationProxy_GetChannel")]
  public static extern int IRadioConfigurationProxy_GetChannel(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("BrimetoBrasatecCommon", EntryPoint="CSharp_IRadioConfigurationProxy_GetChannelMin")]
  public static extern int IRadioConfigurationProxy_GetChannelMin(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("BrimetoBrasatecCommon", EntryPoint="CSharp_IRadioConfigurationProxy_GetChannelMax")]
  public static extern int IRadioConfigurationProxy_GetChannelMax(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("BrimetoBrasatecCommon", EntryPoint="CSharp_IRadioConfigurationProxy_SetNetworkId")]
  public static extern void IRadioConfigurationProxy_SetNetworkId(global::System.Runtime.InteropServices.HandleRef jarg1, int jarg2);

  [global::System.Runtime.InteropServices.DllImport("BrimetoBrasatecCommon", EntryPoint="CSharp_IRadioConfigurationProxy_GetNetworkId")]
  public static extern int IRadioConfigurationProxy_GetNetworkId(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("BrimetoBrasatecCommon", EntryPoint="CSharp_IRadioConfigurationProxy_GetNetworkIdMin")]
  public static extern int IRadioConfigurationProxy_GetNetworkIdMin(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("BrimetoBrasatecCommon", EntryPoint="CSharp_IRadioConfigurationProxy_GetNetworkIdMax")]
  public static extern int IRadioConfigurationProxy_GetNetworkIdMax(global::System.Runtime.InteropServices.HandleRef jarg1);

  /// <summary>
  /// The radio mode comes back as an int code, and no setter for it is declared here.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("BrimetoBrasatecCommon", EntryPoint="CSharp_IRadioConfigurationProxy_GetRadioMode")]
  public static extern int IRadioConfigurationProxy_GetRadioMode(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("BrimetoBrasatecCommon", EntryPoint="CSharp_IRadioConfigurationSatelProxy_SWIGUpcast")]
  public static extern global::System.IntPtr IRadioConfigurationSatelProxy_SWIGUpcast(global::System.IntPtr jarg1);

  [global::System.Runtime.InteropServices.DllImport("BrimetoBrasatecCommon", EntryPoint="CSharp_delete_IRadioConfigurationSatelProxy")]
  public static extern void delete_IRadioConfigurationSatelProxy(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("BrimetoBrasatecCommon", EntryPoint="CSharp_IRadioConfigurationScramblerProxy_SWIGUpcast")]
  public static extern global::System.IntPtr IRadioConfigurationScramblerProxy_SWIGUpcast(global::System.IntPtr jarg1);

  [global::System.Runtime.InteropServices.DllImport("BrimetoBrasatecCommon", EntryPoint="CSharp_delete_IRadioConfigurationScramblerProxy")]
  public static extern void delete_IRadioConfigurationScramblerProxy(global::System.Runtime.InteropServices.HandleRef jarg1);

  /// <summary>
  /// bool is marshalled by default as a four-byte Win32 BOOL in both directions, so the native side
  /// must use an int-sized boolean; any nonzero value reads as true.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("BrimetoBrasatecCommon", EntryPoint="CSharp_IRadioConfigurationScramblerProxy_getScramblerOn")]
  public static extern bool IRadioConfigurationScramblerProxy_getScramblerOn(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("BrimetoBrasatecCommon", EntryPoint="CSharp_IRadioConfigurationScramblerProxy_setScramblerOn")]
  public static extern void IRadioConfigurationScramblerProxy_setScramblerOn(global::System.Runtime.InteropServices.HandleRef jarg1, bool jarg2);

  [global::System.Runtime.InteropServices.DllImport("BrimetoBrasatecCommon", EntryPoint="CSharp_IRadioConfigurationSensitivityProxy_SWIGUpcast")]
  public static extern global::System.IntPtr IRadioConfigurationSensitivityProxy_SWIGUpcast(global::System.IntPtr jarg1);

  [global::System.Runtime.InteropServices.DllImport("BrimetoBrasatecCommon", EntryPoint="CSharp_delete_IRadioConfigurationSensitivityProxy")]
  public static extern void delete_IRadioConfigurationSensitivityProxy(global::System.Runtime.InteropServices.HandleRef jarg1);

  /// <summary>
  /// Returns the address of a native list of modes; the RadioSensitivityModeVector entry points
  /// further down read such lists as int codes.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("BrimetoBrasatecCommon", EntryPoint="CSharp_IRadioConfigurationSensitivityProxy_listSupportedSensitivityModes")]
  public static extern global::System.IntPtr IRadioConfigurationSensitivityProxy_listSupportedSensitivityModes(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("BrimetoBrasatecCommon", EntryPoint="CSharp_IRadioConfigurationSensitivityProxy_isSensitivityModeSupported")]
  public static extern bool IRadioConfigurationSensitivityProxy_isSensitivityModeSupported(global::System.Runtime.InteropServices.HandleRef jarg1, int jarg2);

  /// <summary>
  /// The sensitivity getter and setter use the same int codes as isSensitivityModeSupported above.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("BrimetoBrasatecCommon", EntryPoint="CSharp_IRadioConfigurationSensitivityProxy_getSensitivity")]
  public static extern int IRadioConfigurationSensitivityProxy_getSensitivity(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("BrimetoBrasatecCommon", EntryPoint="CSharp_IRadioConfigurationSensitivityProxy_setSensitivity")]
  public static extern void IRadioConfigurationSensitivityProxy_setSensitivity(global::System.Runtime.InteropServices.HandleRef jarg1, int jarg2);

  /// <summary>
  /// Bridge properties come in typed variants (battery state, bool, int, double, string, connection
  /// type, power source), each with an upcast, a delete and a getValue whose return type follows
  /// the variant.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("BrimetoBrasatecCommon", EntryPoint="CSharp_IBatteryStateBridgeProperty_SWIGUpcast")]
  public static extern global::System.IntPtr IBatteryStateBridgeProperty_SWIGUpcast(global::System.IntPtr jarg1);

  [global::System.Runtime.InteropServices.DllImport("BrimetoBrasatecCommon", EntryPoint="CSharp_delete_IBatteryStateBridgeProperty")]
  public static extern void delete_IBatteryStateBridgeProperty(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("BrimetoBrasatecCommon", EntryPoint="CSharp_IBatteryStateBridgeProperty_getValue")]
  public static extern int IBatteryStateBridgeProperty_getValue(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("BrimetoBrasatecCommon", EntryPoint="CSharp_IBoolBridgeProperty_SWIGUpcast")]
  public static extern global::System.IntPtr IBoolBridgeProperty_SWIGUpcast(global::System.IntPtr jarg1);

  [global::System.Runtime.InteropServices.DllImport("BrimetoBrasatecCommon", EntryPoint="CSharp_delete_IBoolBridgeProperty")]
  public static extern void delete_IBoolBridgeProperty(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("BrimetoBrasatecCommon", EntryPoint="CSharp_IBoolBridgeProperty_getValue")]
  public static extern bool IBoolBridgeProperty_getValue(global::System.Runtime.InteropServices.HandleRef jarg1);

  /// <summary>
  /// IBrasatecBridgeProxy carries the bridge commands: enable and disable, property lookup by int
  /// type code, the supported types, and two kinds of listener registration.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("BrimetoBrasatecCommon", EntryPoint="CSharp_IBrasatecBridgeProxy_SWIGUpcast")]
  public static extern global::System.IntPtr IBrasatecBridgeProxy_SWIGUpcast(global::System.IntPtr jarg1);

  [global::System.Runtime.InteropServices.DllImport("BrimetoBrasatecCommon", EntryPoint="CSharp_delete_IBrasatecBridgeProxy")]
  public static extern void delete_IBrasatecBridgeProxy(global::System.Runtime.InteropServices.HandleRef jarg1);

  /// <summary>
  /// The string is marshalled with the default CharSet.Ansi into a native buffer that lives only
  /// for the duration of the call; native code has to copy it if it keeps it.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("BrimetoBrasatecCommon", EntryPoint="CSharp_IBrasatecBridgeProxy_EnableBridge")]
  public static extern void IBrasatecBridgeProxy_EnableBridge(global::System.Runtime.InteropServices.HandleRef jarg1, string jarg2);

  [global::System.Runtime.InteropServices.DllImport("BrimetoBrasatecCommon", EntryPoint="CSharp_IBrasatecBridgeProxy_DisableBridge")]
  public static extern void IBrasatecBridgeProxy_DisableBridge(global::System.Runtime.InteropServices.HandleRef jarg1);

  /// <summary>
  /// Property lookup and isSupported both take an int type code, the same kind of code
  /// listSupportedBridgePropertyTypes returns.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("BrimetoBrasatecCommon", EntryPoint="CSharp_IBrasatecBridgeProxy_getProperty")]
  public static extern global::System.IntPtr IBrasatecBridgeProxy_getProperty(global::System.Runtime.InteropServices.HandleRef jarg1, int jarg2);

  [global::System.Runtime.InteropServices.DllImport("BrimetoBrasatecCommon", EntryPoint="CSharp_IBrasatecBridgeProxy_listSupportedBridgePropertyTypes")]
  public static extern global::System.IntPtr IBrasatecBridgeProxy_listSupportedBridgePropertyTypes(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("BrimetoBrasatecCommon", EntryPoint="CSharp_IBrasatecBridgeProxy_isSupported")]
  public static extern bool IBrasatecBridgeProxy_isSupported(global::System.Runtime.InteropServices.HandleRef jarg1, int jarg2);

  /// <summary>
  /// The listener goes in as a HandleRef, which keeps its wrapper alive only during this call. If
  /// native code keeps the pointer, the managed listener has to stay referenced until the matching
  /// remove call, as ProxySensor does with its connection state listener field.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("BrimetoBrasatecCommon", EntryPoint="CSharp_IBrasatecBridgeProxy_addBridgePropertyChangedListener")]
  public static extern void IBrasatecBridgeProxy_addBridgePropertyChangedListener(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

  [global::System.Runtime.InteropServices.DllImport("BrimetoBrasatecCommon", EntryPoint="CSharp_IBrasatecBridgeProxy_removeBridgePropertyChangedListener")]
  public static extern void IBrasatecBridgeProxy_removeBridgePropertyChangedListener(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

  /// <summary>
  /// Update listeners are added and removed through their own pair of entry points, under the same
  /// keep-alive rule as property listeners.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("BrimetoBrasatecCommon", EntryPoint="CSharp_IBrasatecBridgeProxy_addBridgeUpdateListener")]
  public static extern void IBrasatecBridgeProxy_addBridgeUpdateListener(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

  [global::System.Runtime.InteropServices.DllImport("BrimetoBrasatecCommon", EntryPoint="CSharp_IBrasatecBridgeProxy_removeBridgeUpdateListener")]
  public static extern void IBrasatecBridgeProxy_removeBridgeUpdateListener(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

  /// <summary>
  /// Takes a general interface handle and returns the bridge interface's address;
  /// BrasatecCalibration, BrasatecSubscriptions and BrasatecSensorProperties rely on the same kind
  /// of accessor for their interfaces.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("BrimetoBrasatecCommon", EntryPoint="CSharp_IBrasatecBridgeProxy_getBrasatecBridge")]
  public static extern global::System.IntPtr IBrasatecBridgeProxy_getBrasatecBridge(global::System.Runtime.InteropServices.HandleRef jarg1);

  /// <summary>
  /// Each bridge property type from here to IBridgePowerStatePropertyProxy has only an upcast and a
  /// delete, so it is used through the class it upcasts to.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("BrimetoBrasatecCommon", EntryPoint="CSharp_IBridgeConnectedPropertyProxy_SWIGUpcast")]
  public static extern global::System.IntPtr IBridgeConnectedPropertyProxy_SWIGUpcast(global::System.IntPtr jarg1);

  [global::System.Runtime.InteropServices.DllImport("BrimetoBrasatecCommon", EntryPoint="CSharp_delete_IBridgeConnectedPropertyProxy")]
  public static extern void delete_IBridgeConnectedPropertyProxy(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("BrimetoBrasatecCommon", EntryPoint="CSharp_IBridgeConnectionTypePropertyProxy_SWIGUpcast")]
  public static extern global::System.IntPtr IBridgeConnectionTypePropertyProxy_SWIGUpcast(global::System.IntPtr jarg1);

  [global::System.Runtime.InteropServices.DllImport("BrimetoBrasatecCommon", EntryPoint="CSharp_delete_IBridgeConnectionTypePropertyProxy")]
  public static extern void delete_IBridgeConnectionTypePropertyProxy(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("BrimetoBrasatecCommon", EntryPoint="CSharp_IBridgeFirmwarePropertyProxy_SWIGUpcast")]
  public static extern global::System.IntPtr IBridgeFirmwarePropertyProxy_SWIGUpcast(global::System.IntPtr jarg1);

  [global::System.Runtime.InteropServices.DllImport("BrimetoBrasatecCommon", EntryPoint="CSharp_delete_IBridgeFirmwarePropertyProxy")]
  public static extern void delete_IBridgeFirmwarePropertyProxy(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("BrimetoBrasatecCommon", EntryPoint="CSharp_IBridgePowerLevelPropertyProxy_SWIGUpcast")]
  public static extern global::System.IntPtr IBridgePowerLevelPropertyProxy_SWIGUpcast(global::System.IntPtr jarg1);

  [global::System.Runtime.InteropServices.DllImport("BrimetoBrasatecCommon", EntryPoint="CSharp_delete_IBridgePowerLevelPropertyProxy")]
  public static extern void delete_IBridgePowerLevelPropertyProxy(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("BrimetoBrasatecCommon", EntryPoint="CSharp_IBridgePowerSourcePropertyProxy_SWIGUpcast")]
  public static extern global::System.IntPtr IBridgePowerSourcePropertyProxy_SWIGUpcast(global::System.IntPtr jarg1);

  [global::System.Runtime.InteropServices.DllImport("BrimetoBrasatecCommon", EntryPoint="CSharp_delete_IBridgePowerSourcePropertyProxy")]
  public static extern void delete_IBridgePowerSourcePropertyProxy(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("BrimetoBrasatecCommon", EntryPoint="CSharp_IBridgePowerStatePropertyProxy_SWIGUpcast")]
  public static extern global::System.IntPtr IBridgePowerStatePropertyProxy_SWIGUpcast(global::System.IntPtr jarg1);

  [global::System.Runtime.InteropServices.DllImport("BrimetoBrasatecCommon", EntryPoint="CSharp_delete_IBridgePowerStatePropertyProxy")]
  public static extern void delete_IBridgePowerStatePropertyProxy(global::System.Runtime.InteropServices.HandleRef jarg1);

  /// <summary>
  /// The listener class pairs a new_ constructor with director_connect: native code calls back
  /// through the delegates handed over, so a managed override of onBridgePropertyChanged runs when
  /// native code raises the event.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("BrimetoBrasatecCommon", EntryPoint="CSharp_delete_IBridgePropertyChangedListenerProxy")]
  public static extern void delete_IBridgePropertyChangedListenerProxy(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("BrimetoBrasatecCommon", EntryPoint="CSharp_IBridgePropertyChangedListenerProxy_onBridgePropertyChanged")]
  public static extern void IBridgePropertyChangedListenerProxy_onBridgePropertyChanged(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

  [global::System.Runtime.InteropServices.DllImport("BrimetoBrasatecCommon", EntryPoint="CSharp_new_IBridgePropertyChangedListenerProxy")]
  public static extern global::System.IntPtr new_IBridgePropertyChangedListenerProxy();

  /// <summary>
  /// The delegates passed here must outlive every native callback; the marshaller's function
  /// pointer doesn't keep them reachable, so the wrapper has to hold them in fields for the
  /// object's whole lifetime.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("BrimetoBrasatecCommon", EntryPoint="CSharp_IBridgePropertyChangedListenerProxy_director_connect")]
  public static extern void IBridgePropertyChangedListenerProxy_director_connect(global::System.Runtime.InteropServices.HandleRef jarg1, Brimeto.Brasatec.DriverProxy.Common.Wrapper.IBridgePropertyChangedListenerProxy.SwigDelegateIBridgePropertyChangedListenerProxy_0 jarg2);

  [global::System.Runtime.InteropServices.DllImport("BrimetoBrasatecCommon", EntryPoint="CSharp_delete_IBridgePropertyProxy")]
  public static extern void delete_IBridgePropertyProxy(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("BrimetoBrasatecCommon", EntryPoint="CSharp_IBridgePropertyProxy_getBridgePropertyType")]
  public static extern int IBridgePropertyProxy_getBridgePropertyType(global::System.Runtime.InteropServices.HandleRef jarg1);

  /// <summary>
  /// Each of these getters returns the property's address as one specific property type; the int
  /// code from getBridgePropertyType is there to choose between them.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("BrimetoBrasatecCommon", EntryPoint="CSharp_IBridgePropertyProxy_getBridgePowerLevelProperty")]
  public static extern global::System.IntPtr IBridgePropertyProxy_getBridgePowerLevelProperty(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("BrimetoBrasatecCommon", EntryPoint="CSharp_IBridgePropertyProxy_getBridgeConnectedProperty")]
  public static extern global::System.IntPtr IBridgePropertyProxy_getBridgeConnectedProperty(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("BrimetoBrasatecCommon", EntryPoint="CSharp_IBridgePropertyProxy_getBridgePowerSourceProperty")]
  public static extern global::System.IntPtr IBridgePropertyProxy_getBridgePowerSourceProperty(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("BrimetoBrasatecCommon", EntryPoint="CSharp_IBridgePropertyProxy_getBridgePowerStateProperty")]
  public static extern global::System.IntPtr IBridgePropertyProxy_getBridgePowerStateProperty(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("BrimetoBrasatecCommon", EntryPoint="CSharp_IBridgePropertyProxy_getBridgeFirmwareProperty")]
  public static extern global::System.IntPtr IBridgePropertyProxy_getBridgeFirmwareProperty(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("BrimetoBrasatecCommon", EntryPoint="CSharp_IBridgePropertyProxy_getBridgeConnectionTypeProperty")]
  public static extern global::System.IntPtr IBridgePropertyProxy_getBridgeConnectionTypeProperty(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("BrimetoBrasatecCommon", EntryPoint="CSharp_IBridgePropertyProxy_getBridgeSerialNumberProperty")]
  public static extern global::System.IntPtr IBridgePropertyProxy_getBridgeSerialNumberProperty(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("BrimetoBrasatecCommon", EntryPoint="CSharp_IBridgePropertyProxy_getBridgeVersionProperty")]
  public static extern global::System.IntPtr IBridgePropertyProxy_getBridgeVersionProperty(global::System.Runtime.InteropServices.HandleRef jarg1);

  /// <summary>
  /// IBridgePropertyVector has a full list-style set of entry points, unlike the other vectors
  /// here: clear, add, capacity and reserve, indexing, ranges, insert, remove, reverse and search.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("BrimetoBrasatecCommon", EntryPoint="CSharp_delete_IBridgePropertyVector")]
  public static extern void delete_IBridgePropertyVector(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("BrimetoBrasatecCommon", EntryPoint="CSharp_IBridgePropertyVector_Clear")]
  public static extern void IBridgePropertyVector_Clear(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("BrimetoBrasatecCommon", EntryPoint="CSharp_IBridgePropertyVector_Add")]
  public static extern void IBridgePropertyVector_Add(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

  [global::System.Runtime.InteropServices.DllImport("BrimetoBrasatecCommon", EntryPoint="CSharp_IBridgePropertyVector_size")]
  public static extern uint IBridgePropertyVector_size(global::System.Runtime.InteropServices.HandleRef jarg1);

  /// <summary>
  /// capacity and reserve deal in unsigned counts that are separate from size; size remains the
  /// number of items held.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("BrimetoBrasatecCommon", EntryPoint="CSharp_IBridgePropertyVector_capacity")]
  public static extern uint IBridgePropertyVector_capacity(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("BrimetoBrasatecCommon", EntryPoint="CSharp_IBridgePropertyVector_reserve")]
  public static extern void IBridgePropertyVector_reserve(global::System.Runtime.InteropServices.HandleRef jarg1, uint jarg2);

  /// <summary>
  /// Native exports can't be overloaded by signature, so the three constructors are told apart by
  /// suffix: one with no arguments, one taking another vector's handle, and one taking an int.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("BrimetoBrasatecCommon", EntryPoint="CSharp_new_IBridgePropertyVector__SWIG_0")]
  public static extern global::System.IntPtr new_IBridgePropertyVector__SWIG_0();

  [global::System.Runtime.InteropServices.DllImport("BrimetoBrasatecCommon", EntryPoint="CSharp_new_IBridgePropertyVector__SWIG_1")]
  public static extern global::System.IntPtr new_IBridgePropertyVector__SWIG_1(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("BrimetoBrasatecCommon", EntryPoint="CSharp_new_IBridgePropertyVector__SWIG_2")]
  public static extern global::System.IntPtr new_IBridgePropertyVector__SWIG_2(int jarg1);

  /// <summary>
  /// Both indexers take an int index and return an address; the marshaller can't check the index,
  /// so a range check, if any, happens natively and would surface through the error callbacks and
  /// SWIGPendingException.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("BrimetoBrasatecCommon", EntryPoint="CSharp_IBridgePropertyVector_getitemcopy")]
  public static extern global::System.IntPtr IBridgePropertyVector_getitemcopy(global::System.Runtime.InteropServices.HandleRef jarg1, int jarg2);

  [global::System.Runtime.InteropServices.DllImport("BrimetoBrasatecCommon", EntryPoint="CSharp_IBridgePropertyVector_getitem")]
  public static extern global::System.IntPtr IBridgePropertyVector_getitem(global::System.Runtime.InteropServices.HandleRef jarg1, int jarg2);

  [global::System.Runtime.InteropServices.DllImport("BrimetoBrasatecCommon", EntryPoint="CSharp_IBridgePropertyVector_setitem")]
  public static extern void IBridgePropertyVector_setitem(global::System.Runtime.InteropServices.HandleRef jarg1, int jarg2, global::System.Runtime.InteropServices.HandleRef jarg3);

  [global::System.Runtime.InteropServices.DllImport("BrimetoBrasatecCommon", EntryPoint="CSharp_IBridgePropertyVector_AddRange")]
  public static extern void IBridgePropertyVector_AddRange(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

  [global::System.Runtime.InteropServices.DllImport("BrimetoBrasatecCommon", EntryPoint="CSharp_IBridgePropertyVector_GetRange")]
  public static extern global::System.IntPtr IBridgePropertyVector_GetRange(global::System.Runtime.InteropServices.HandleRef jarg1, int jarg2, int jarg3);

  [global::System.Runtime.InteropServices.DllImport("BrimetoBrasatecCommon", EntryPoint="CSharp_IBridgePropertyVector_Insert")]
  public static extern void IBridgePropertyVector_Insert(global::System.Runtime.InteropServices.HandleRef jarg1, int jarg2, global::System.Runtime.InteropServices.HandleRef jarg3);

  [global::System.Runtime.InteropServices.DllImport("BrimetoBrasatecCommon", EntryPoint="CSharp_IBridgePropertyVector_InsertRange")]
  public static extern void IBridgePropertyVector_InsertRange(global::System.Runtime.InteropServices.HandleRef jarg1, int jarg2, global::System.Runtime.InteropServices.HandleRef jarg3);

  [global::System.Runtime.InteropServices.DllImport("BrimetoBrasatecCommon", EntryPoint="CSharp_IBridgePropertyVector_RemoveAt")]
  public static extern void IBridgePropertyVector_RemoveAt(global::System.Runtime.InteropServices.HandleRef jarg1, int jarg2);

  [global::System.Runtime.InteropServices.DllImport("BrimetoBrasatecCommon", EntryPoint="CSharp_IBridgePropertyVector_RemoveRange")]
  public static extern void IBridgePropertyVector_RemoveRange(global::System.Runtime.InteropServices.HandleRef jarg1, int jarg2, int jarg3);

  [global::System.Runtime.InteropServices.DllImport("BrimetoBrasatecCommon", EntryPoint="CSharp_IBridgePropertyVector_Repeat")]
  public static extern global::System.IntPtr IBridgePropertyVector_Repeat(global::System.Runtime.InteropServices.HandleRef jarg1, int jarg2);

  [global::System.Runtime.InteropServices.DllImport("BrimetoBrasatecCommon", EntryPoint="CSharp_IBridgePropertyVector_Reverse__SWIG_0")]
  public static extern void IBridgePropertyVector_Reverse__SWIG_0(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("BrimetoBrasatecCommon", EntryPoint="CSharp_IBridgePropertyVector_Reverse__SWIG_1")]
  public static extern void IBridgePropertyVector_Reverse__SWIG_1(global::System.Runtime.InteropServices.HandleRef jarg1, int jarg2, int jarg3);

  [global::System.Runtime.InteropServices.DllImport("BrimetoBrasatecCommon", EntryPoint="CSharp_IBridgePropertyVector_SetRange")]
  public static extern void IBridgePropertyVector_SetRange(global::System.Runtime.InteropServices.HandleRef jarg1, int jarg2, global::System.Runtime.InteropServices.HandleRef jarg3);

  /// <summary>
  /// Contains, IndexOf, LastIndexOf and Remove each take an element handle; IndexOf and LastIndexOf
  /// return an int position, and Contains and Remove return a four-byte BOOL.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("BrimetoBrasatecCommon", EntryPoint="CSharp_IBridgePropertyVector_Contains")]
  public static extern bool IBridgePropertyVector_Contains(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

  [global::System.Runtime.InteropServices.DllImport("BrimetoBrasatecCommon", EntryPoint="CSharp_IBridgePropertyVector_IndexOf")]
  public static extern int IBridgePropertyVector_IndexOf(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

  [global::System.Runtime.InteropServices.DllImport("BrimetoBrasatecCommon", EntryPoint="CSharp_IBridgePropertyVector_LastIndexOf")]
  public static extern int IBridgePropertyVector_LastIndexOf(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

  [global::System.Runtime.InteropServices.DllImport("BrimetoBrasatecCommon", EntryPoint="CSharp_IBridgePropertyVector_Remove")]
  public static extern bool IBridgePropertyVector_Remove(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

  [global::System.Runtime.InteropServices.DllImport("BrimetoBrasatecCommon", EntryPoint="CSharp_IBridgeSerialNumberPropertyProxy_SWIGUpcast")]
  public static extern global::System.IntPtr IBridgeSerialNumberPropertyProxy_SWIGUpcast(global::System.IntPtr jarg1);

  [global::System.Runtime.InteropServices.DllImport("BrimetoBrasatecCommon", EntryPoint="CSharp_delete_IBridgeSerialNumberPropertyProxy")]
  public static extern void delete_IBridgeSerialNumberPropertyProxy(global::System.Runtime.InteropServices.HandleRef jarg1);

  /// <summary>
  /// The update listener has two callbacks, each with a string, so director_connect takes two
  /// delegates, one per overridable method.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("BrimetoBrasatecCommon", EntryPoint="CSharp_delete_IBridgeUpdateListenerProxy")]
  public static extern void delete_IBridgeUpdateListenerProxy(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("BrimetoBrasatecCommon", EntryPoint="CSharp_IBridgeUpdateListenerProxy_onBridgeReady")]
  public static extern void IBridgeUpdateListenerProxy_onBridgeReady(global::System.Runtime.InteropServices.HandleRef jarg1, string jarg2);

  [global::System.Runtime.InteropServices.DllImport("BrimetoBrasatecCommon", EntryPoint="CSharp_IBridgeUpdateListenerProxy_onInstrumentReady")]
  public static extern void IBridgeUpdateListenerProxy_onInstrumentReady(global::System.Runtime.InteropServices.HandleRef jarg1, string jarg2);

  [global::System.Runtime.InteropServices.DllImport("BrimetoBrasatecCommon", EntryPoint="CSharp_new_IBridgeUpdateListenerProxy")]
  public static extern global::System.IntPtr new_IBridgeUpdateListenerProxy();

  [global::System.Runtime.InteropServices.DllImport("BrimetoBrasatecCommon", EntryPoint="CSharp_IBridgeUpdateListenerProxy_director_connect")]
  public static extern void IBridgeUpdateListenerProxy_director_connect(global::System.Runtime.InteropServices.HandleRef jarg1, Brimeto.Brasatec.DriverProxy.Common.Wrapper.IBridgeUpdateListenerProxy.SwigDelegateIBridgeUpdateListenerProxy_0 jarg2, Brimeto.Brasatec.DriverProxy.Common.Wrapper.IBridgeUpdateListenerProxy.SwigDelegateIBridgeUpdateListenerProxy_1 jarg3);

  [global::System.Runtime.InteropServices.DllImport("BrimetoBrasatecCommon", EntryPoint="CSharp_IBridgeVersionPropertyProxy_SWIGUpcast")]
  public static extern global::System.IntPtr IBridgeVersionPropertyProxy_SWIGUpcast(global::System.IntPtr jarg1);

  [global::System.Runtime.InteropServices.DllImport("BrimetoBrasatecCommon", EntryPoint="CSharp_delete_IBridgeVersionPropertyProxy")]
  public static extern void delete_IBridgeVersionPropertyProxy(global::System.Runtime.InteropServices.HandleRef jarg1);

  /// <summary>
  /// ProxySensor.ConnectionStateListener derives from the wrapper of this class and overrides
  /// onConnectionStateChanged, which receives a ConnectionStateProxy; across this boundary the
  /// state travels as an int.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("BrimetoBrasatecCommon", EntryPoint="CSharp_delete_IConnectionStateChangedListenerProxy")]
  public static extern void delete_IConnectionStateChangedListenerProxy(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("BrimetoBrasatecCommon", EntryPoint="CSharp_IConnectionStateChangedListenerProxy_onConnectionStateChanged")]
  public static extern void IConnectionStateChangedListenerProxy_onConnectionStateChanged(global::System.Runtime.InteropServices.HandleRef jarg1, int jarg2);

  [global::System.Runtime.InteropServices.DllImport("BrimetoBrasatecCommon", EntryPoint="CSharp_new_IConnectionStateChangedListenerProxy")]
  public static extern global::System.IntPtr new_IConnectionStateChangedListenerProxy();

  /// <summary>
  /// One delegate is passed because the class has one overridable method; this hookup is how native
  /// state changes reach ProxySensor's listener.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("BrimetoBrasatecCommon", EntryPoint="CSharp_IConnectionStateChangedListenerProxy_director_connect")]
  public static extern void IConnectionStateChangedListenerProxy_director_connect(global::System.Runtime.InteropServices.HandleRef jarg1, Brimeto.Brasatec.DriverProxy.Common.Wrapper.IConnectionStateChangedListenerProxy.SwigDelegateIConnectionStateChangedListenerProxy_0 jarg2);

  [global::System.Runtime.InteropServices.DllImport("BrimetoBrasatecCommon", EntryPoint="CSharp_IConnectionTypeBridgeProperty_SWIGUpcast")]
  public static extern global::System.IntPtr IConnectionTypeBridgeProperty_SWIGUpcast(global::System.IntPtr jarg1);

  [global::System.Runtime.InteropServices.DllImport("BrimetoBrasatecCommon", EntryPoint="CSharp_delete_IConnectionTypeBridgeProperty")]
  public static extern void delete_IConnectionTypeBridgeProperty(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("BrimetoBrasatecCommon", EntryPoint="CSharp_IConnectionTypeBridgeProperty_getValue")]
  public static extern int IConnectionTypeBridgeProperty_getValue(global::System.Runtime.InteropServices.HandleRef jarg1);

  /// <summary>
  /// The power source listener's callback receives its event as a handle, so the event data is read
  /// through that native object.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("BrimetoBrasatecCommon", EntryPoint="CSharp_delete_ICurrentPowerSourceChangedListenerProxy")]
  public static extern void delete_ICurrentPowerSourceChangedListenerProxy(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("BrimetoBrasatecCommon", EntryPoint="CSharp_ICurrentPowerSourceChangedListenerProxy_onCurrentPowerSourceChanged")]
  public static extern void ICurrentPowerSourceChangedListenerProxy_onCurrentPowerSourceChanged(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

  [global::System.Runtime.InteropServices.DllImport("BrimetoBrasatecCommon", EntryPoint="CSharp_new_ICurrentPowerSourceChangedListenerProxy")]
  public static extern global::System.IntPtr new_ICurrentPowerSourceChangedListenerProxy();

  [global::System.Runtime.InteropServices.DllImport("BrimetoBrasatecCommon", EntryPoint="CSharp_ICurrentPowerSourceChangedListenerProxy_director_connect")]
  public static extern void ICurrentPowerSourceChangedListenerProxy_director_connect(global::System.Runtime.InteropServices.HandleRef jarg1, Brimeto.Brasatec.DriverProxy.Common.Wrapper.ICurrentPowerSourceChangedListenerProxy.SwigDelegateICurrentPowerSourceChangedListenerProxy_0 jarg2);

  [global::System.Runtime.InteropServices.DllImport("BrimetoBrasatecCommon", EntryPoint="CSharp_IDoubleBridgeProperty_SWIGUpcast")]
  public static extern global::System.IntPtr IDoubleBridgeProperty_SWIGUpcast(global::System.IntPtr jarg1);

  [global::System.Runtime.InteropServices.DllImport("BrimetoBrasatecCommon", EntryPoint="CSharp_delete_IDoubleBridgeProperty")]
  public static extern void delete_IDoubleBridgeProperty(global::System.Runtime.InteropServices.HandleRef jarg1);

  /// <summary>
  /// A double crosses as an eight-byte IEEE 754 value with no conversion, so the value read here
  /// matches the native value bit for bit.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("BrimetoBrasatecCommon", EntryPoint="CSharp_IDoubleBridgeProperty_getValue")]
  public static extern double IDoubleBridgeProperty_getValue(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("BrimetoBrasatecCommon", EntryPoint="CSharp_delete_IDriverInformationProxy")]
  public static extern void delete_IDriverInformationProxy(global::System.Runtime.InteropServices.HandleRef jarg1);

  /// <summary>
  /// A string result is copied from a native char pointer into a new managed string, after which
  /// the default marshaller frees the native buffer with CoTaskMemFree; that suits a buffer built
  /// through the SWIGStringHelper callback, which comes from the marshaller's own allocator.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("BrimetoBrasatecCommon", EntryPoint="CSharp_IDriverInformationProxy_getUniqueId")]
  public static extern string IDriverInformationProxy_getUniqueId(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("BrimetoBrasatecCommon", EntryPoint="CSharp_IDriverInformationProxy_getDisplayName")]
  public static extern string IDriverInformationProxy_getDisplayName(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("BrimetoBrasatecCommon", EntryPoint="CSharp_IDriverInformationProxy_getVersion")]
  public static extern string IDriverInformationProxy_getVersion(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("BrimetoBrasatecCommon", EntryPoint="CSharp_IDriverInformationProxy_getCopyright")]
  public static extern string IDriverInformationProxy_getCopyright(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("BrimetoBrasatecCommon", EntryPoint="CSharp_IDriverInformationProxy_getLicenseName")]
  public static extern string IDriverInformationProxy_getLicenseName(global::System.Runtime.InteropServices.HandleRef jarg1);

  /// <summary>
  /// IDriverManagerProxy is the entry to the native driver library: it loads and frees drivers,
  /// frees sensors, keeps the driver log path, reports a serial number and offers login.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("BrimetoBrasatecCommon", EntryPoint="CSharp_delete_IDriverManagerProxy")]
  public static extern void delete_IDriverManagerProxy(global::System.Runtime.InteropServices.HandleRef jarg1);

  /// <summary>
  /// loadDriver takes a string and a second handle and returns a driver's address; freeDriver takes
  /// such a driver handle back.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("BrimetoBrasatecCommon", EntryPoint="CSharp_IDriverManagerProxy_loadDriver")]
  public static extern global::System.IntPtr IDriverManagerProxy_loadDriver(global::System.Runtime.InteropServices.HandleRef jarg1, string jarg2, global::System.Runtime.InteropServices.HandleRef jarg3);

  [global::System.Runtime.InteropServices.DllImport("BrimetoBrasatecCommon", EntryPoint="CSharp_IDriverManagerProxy_freeDriver")]
  public static extern void IDriverManagerProxy_freeDriver(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

  [global::System.Runtime.InteropServices.DllImport("BrimetoBrasatecCommon", EntryPoint="CSharp_IDriverManagerProxy_freeSensor")]
  public static extern void IDriverManagerProxy_freeSensor(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2, global::System.Runtime.InteropServices.HandleRef jarg3);

  [global::System.Runtime.InteropServices.DllImport("BrimetoBrasatecCommon", EntryPoint="CSharp_IDriverManagerProxy_setDriverLogFilePath")]
  public static extern void IDriverManagerProxy_setDriverLogFilePath(global::System.Runtime.InteropServices.HandleRef jarg1, string jarg2);

  [global::System.Runtime.InteropServices.DllImport("BrimetoBrasatecCommon", EntryPoint="CSharp_IDriverManagerProxy_getDriverLogFilePath")]
  public static extern string IDriverManagerProxy_getDriverLogFilePath(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("BrimetoBrasatecCommon", EntryPoint="CSharp_IDriverManagerProxy_getSerialNumber")]
  public static extern string IDriverManagerProxy_getSerialNumber(global::System.Runtime.InteropServices.HandleRef jarg1);

  /// <summary>
  /// The two login exports differ only in argument count, one string or two, so they carry the
  /// suffixes 0 and 1.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("BrimetoBrasatecCommon", EntryPoint="CSharp_IDriverManagerProxy_login__SWIG_0")]
  public static extern void IDriverManagerProxy_login__SWIG_0(global::System.Runtime.InteropServices.HandleRef jarg1, string jarg2);

  [global::System.Runtime.InteropServices.DllImport("BrimetoBrasatecCommon", EntryPoint="CSharp_IDriverManagerProxy_login__SWIG_1")]
  public static extern void IDriverManagerProxy_login__SWIG_1(global::System.Runtime.InteropServices.HandleRef jarg1, string jarg2, string jarg3);

  [global::System.Runtime.InteropServices.DllImport("BrimetoBrasatecCommon", EntryPoint="CSharp_delete_IDriverProxy")]
  public static extern void delete_IDriverProxy(global::System.Runtime.InteropServices.HandleRef jarg1);

  /// <summary>
  /// IDriverProxy covers a loaded driver: its information, its application licence, sensor creation
  /// and destruction and its own log path.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("BrimetoBrasatecCommon", EntryPoint="CSharp_IDriverProxy_getDriverInformation")]
  public static extern global::System.IntPtr IDriverProxy_getDriverInformation(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("BrimetoBrasatecCommon", EntryPoint="CSharp_IDriverProxy_getApplicationLicense")]
  public static extern global::System.IntPtr IDriverProxy_getApplicationLicense(global::System.Runtime.InteropServices.HandleRef jarg1);

  /// <summary>
  /// The licence goes in as a HandleRef, alive only during this call; if the driver keeps it and
  /// later calls isSensorDriverAllowed, the managed ApplicationLicenseProxy has to be referenced
  /// elsewhere for that long.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("BrimetoBrasatecCommon", EntryPoint="CSharp_IDriverProxy_setApplicationLicense")]
  public static extern void IDriverProxy_setApplicationLicense(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

  /// <summary>
  /// ProxySensor's constructor calls createSensor on its driver proxy, and its Dispose calls
  /// destroySensor on that same proxy with the sensor, so each sensor is destroyed by the driver
  /// that made it.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("BrimetoBrasatecCommon", EntryPoint="CSharp_IDriverProxy_createSensor")]
  public static extern global::System.IntPtr IDriverProxy_createSensor(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("BrimetoBrasatecCommon", EntryPoint="CSharp_IDriverProxy_destroySensor")]
  public static extern void IDriverProxy_destroySensor(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

  /// <summary>
  /// The driver has its own log path accessors, separate from the manager's setDriverLogFilePath
  /// and getDriverLogFilePath.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("BrimetoBrasatecCommon", EntryPoint="CSharp_IDriverProxy_getLogFilePath")]
  public static extern string IDriverProxy_getLogFilePath(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("BrimetoBrasatecCommon", EntryPoint="CSharp_IDriverProxy_setLogFilePath")]
  public static extern void IDriverProxy_setLogFilePath(global::System.Runtime.InteropServices.HandleRef jarg1, string jarg2);

  [global::System.Runtime.InteropServices.DllImport("BrimetoBrasatecCommon", EntryPoint="CSharp_delete_IEventReceivedListenerProxy")]
  public static extern void delete_IEventReceivedListenerProxy(global::System.Runtime.InteropServices.HandleRef jarg1);

  /// <summary>
  /// Event listeners receive two unsigned 32-bit values per event; no constructor or director
  /// hookup is declared here for this listener class.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("BrimetoBrasatecCommon", EntryPoint="CSharp_IEventReceivedListenerProxy_onEventReceived")]
  public static extern void IEventReceivedListenerProxy_onEventReceived(global::System.Runtime.InteropServices.HandleRef jarg1, uint jarg2, uint jarg3);

  [global::System.Runtime.InteropServices.DllImport("BrimetoBrasatecCommon", EntryPoint="CSharp_IExternalPowerProxy_SWIGUpcast")]
  public static extern global::System.IntPtr IExternalPowerProxy_SWIGUpcast(global::System.IntPtr jarg1);

  [global::System.Runtime.InteropServices.DllImport("BrimetoBrasatecCommon", EntryPoint="CSharp_delete_IExternalPowerProxy")]
  public static extern void delete_IExternalPowerProxy(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("BrimetoBrasatecCommon", EntryPoint="CSharp_IExternalPowerProxy_getExternalPowerState")]
  public static extern int IExternalPowerProxy_getExternalPowerState(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("BrimetoBrasatecCommon", EntryPoint="CSharp_delete_IFirmwareUpdateProgressListenerProxy")]
  public static extern void delete_IFirmwareUpdateProgressListenerProxy(global::System.Runtime.InteropServices.HandleRef jarg1);

  /// <summary>
  /// Firmware update progress arrives as one int per callback; the director hookup below takes one
  /// delegate for it.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("BrimetoBrasatecCommon", EntryPoint="CSharp_IFirmwareUpdateProgressListenerProxy_onFirmwareUpdateProgress")]
  public static extern void IFirmwareUpdateProgressListenerProxy_onFirmwareUpdateProgress(global::System.Runtime.InteropServices.HandleRef jarg1, int jarg2);

  [global::System.Runtime.InteropServices.DllImport("BrimetoBrasatecCommon", EntryPoint="CSharp_new_IFirmwareUpdateProgressListenerProxy")]
  public static extern global::System.IntPtr new_IFirmwareUpdateProgressListenerProxy();

  [global::System.Runtime.InteropServices.DllImport("BrimetoBrasatecCommon", EntryPoint="CSharp_IFirmwareUpdateProgressListenerProxy_director_connect")]
  public static extern void IFirmwareUpdateProgressListenerProxy_director_connect(global::System.Runtime.InteropServices.HandleRef jarg1, Brimeto.Brasatec.DriverProxy.Common.Wrapper.IFirmwareUpdateProgressListenerProxy.SwigDelegateIFirmwareUpdateProgressListenerProxy_0 jarg2);

  [global::System.Runtime.InteropServices.DllImport("BrimetoBrasatecCommon", EntryPoint="CSharp_IFirmwareUpdateRecommendedPropertyProxy_SWIGUpcast")]
  public static extern global::System.IntPtr IFirmwareUpdateRecommendedPropertyProxy_SWIGUpcast(global::System.IntPtr jarg1);

  [global::System.Runtime.InteropServices.DllImport("BrimetoBrasatecCommon", EntryPoint="CSharp_delete_IFirmwareUpdateRecommendedPropertyProxy")]
  public static extern void delete_IFirmwareUpdateRecommendedPropertyProxy(global::System.Runtime.InteropServices.HandleRef jarg1);

  /// <summary>
  /// Frame bounds give the bounding frame as an address and the horizontal and vertical spans as
  /// doubles.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("BrimetoBrasatecCommon", EntryPoint="CSharp_delete_IFrameBoundsProxy")]
  public static extern void delete_IFrameBoundsProxy(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("BrimetoBrasatecCommon", EntryPoint="CSharp_IFrameBoundsProxy_getBoundingFrame")]
  public static extern global::System.IntPtr IFrameBoundsProxy_getBoundingFrame(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("BrimetoBrasatecCommon", EntryPoint="CSharp_IFrameBoundsProxy_getHorizontalSpan")]
  public static extern double IFrameBoundsProxy_getHorizontalSpan(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("BrimetoBrasatecCommon", EntryPoint="CSharp_IFrameBoundsProxy_getVerticalSpan")]
  public static extern double IFrameBoundsProxy_getVerticalSpan(global::System.Runtime.InteropServices.HandleRef jarg1);

  /// <summary>
  /// The frame variants (dome, full, planar, polygonal, rectangular, ring) each have an upcast to a
  /// base class and a delete; the IFrameProxy getters return a frame as one specific variant.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("BrimetoBrasatecCommon", EntryPoint="CSharp_IFrameDomeProxy_SWIGUpcast")]
  public static extern global::System.IntPtr IFrameDomeProxy_SWIGUpcast(global::System.IntPtr jarg1);

  [global::System.Runtime.InteropServices.DllImport("BrimetoBrasatecCommon", EntryPoint="CSharp_delete_IFrameDomeProxy")]
  public static extern void delete_IFrameDomeProxy(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("BrimetoBrasatecCommon", EntryPoint="CSharp_IFrameDomeProxy_getVerticalAngle")]
  public static extern double IFrameDomeProxy_getVerticalAngle(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("BrimetoBrasatecCommon", EntryPoint="CSharp_IFrameDomeProxy_setVerticalAngle")]
  public static extern void IFrameDomeProxy_setVerticalAngle(global::System.Runtime.InteropServices.HandleRef jarg1, double jarg2);

  [global::System.Runtime.InteropServices.DllImport("BrimetoBrasatecCommon", EntryPoint="CSharp_IFrameFullProxy_SWIGUpcast")]
  public static extern global::System.IntPtr IFrameFullProxy_SWIGUpcast(global::System.IntPtr jarg1);

  [global::System.Runtime.InteropServices.DllImport("BrimetoBrasatecCommon", EntryPoint="CSharp_delete_IFrameFullProxy")]
  public static extern void delete_IFrameFullProxy(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("BrimetoBrasatecCommon", EntryPoint="CSharp_IFramePlanarProxy_SWIGUpcast")]
  public static extern global::System.IntPtr IFramePlanarProxy_SWIGUpcast(global::System.IntPtr jarg1);

  [global::System.Runtime.InteropServices.DllImport("BrimetoBrasatecCommon", EntryPoint="CSharp_delete_IFramePlanarProxy")]
  public static extern void delete_IFramePlanarProxy(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("BrimetoBrasatecCommon", EntryPoint="CSharp_IFramePolygonalProxy_SWIGUpcast")]
  public static extern global::System.IntPtr IFramePolygonalProxy_SWIGUpcast(global::System.IntPtr jarg1);

  [global::System.Runtime.InteropServices.DllImport("BrimetoBrasatecCommon", EntryPoint="CSharp_delete_IFramePolygonalProxy")]
  public static extern void delete_IFramePolygonalProxy(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("BrimetoBrasatecCommon", EntryPoint="CSharp_IFramePolygonalProxy_getVertexList")]
  public static extern global::System.IntPtr IFramePolygonalProxy_getVertexList(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("BrimetoBrasatecCommon", EntryPoint="CSharp_IFramePolygonalProxy_setVertexList")]
  public static extern void IFramePolygonalProxy_setVertexList(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

  [global::System.Runtime.InteropServices.DllImport("BrimetoBrasatecCommon", EntryPoint="CSharp_delete_IFrameProxy")]
  public static extern void delete_IFrameProxy(global::System.Runtime.InteropServices.HandleRef jarg1);

  /// <summary>
  /// equals compares two native frames through their handles and answers with a four-byte BOOL.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("BrimetoBrasatecCommon", EntryPoint="CSharp_IFrameProxy_equals")]
  public static extern bool IFrameProxy_equals(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

  [global::System.Runtime.InteropServices.DllImport("BrimetoBrasatecCommon", EntryPoint="CSharp_IFrameProxy_getFrameType")]
  public static extern int IFrameProxy_getFrameType(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("BrimetoBrasatecCommon", EntryPoint="CSharp_IFrameProxy_clone")]
  public static extern global::System.IntPtr IFrameProxy_clone(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("BrimetoBrasatecCommon", EntryPoint="CSharp_IFrameProxy_getFrameBounds")]
  public static extern global::System.IntPtr IFrameProxy_getFrameBounds(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("BrimetoBrasatecCommon", EntryPoint="CSharp_IFrameProxy_getFrameVerticalLimits")]
  public static extern global::System.IntPtr IFrameProxy_getFrameVerticalLimits(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("BrimetoBrasatecCommon", EntryPoint="CSharp_IFrameProxy_getFrameRectangular")]
  public static extern global::System.IntPtr IFrameProxy_getFrameRectangular(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("BrimetoBrasatecCommon", EntryPoint="CSharp_IFrameProxy_getFramePolygonal")]
  public static extern global::System.IntPtr IFrameProxy_getFramePolygonal(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("BrimetoBrasatecCommon", EntryPoint="CSharp_IFrameProxy_getFramePlanar")]
  public static extern global::System.IntPtr IFrameProxy_getFramePlanar(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("BrimetoBrasatecCommon", EntryPoint="CSharp_IFrameProxy_getFrameRing")]
  public static extern global::System.IntPtr IFrameProxy_getFrameRing(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("BrimetoBrasatecCommon", EntryPoint="CSharp_IFrameProxy_getFrameFull")]
  public static extern global::System.IntPtr IFrameProxy_getFrameFull(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("BrimetoBrasatecCommon", EntryPoint="CSharp_IFrameProxy_getFrameDome")]
  public static extern global::System.IntPtr IFrameProxy_getFrameDome(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("BrimetoBrasatecCommon", EntryPoint="CSharp_IFrameRectangularProxy_SWIGUpcast")]
  public static extern global::System.IntPtr IFrameRectangularProxy_SWIGUpcast(global::System.IntPtr jarg1);

  [global::System.Runtime.InteropServices.DllImport("BrimetoBrasatecCommon", EntryPoint="CSharp_delete_IFrameRectangularProxy")]
  public static extern void delete_IFrameRectangularProxy(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("BrimetoBrasatecCommon", EntryPoint="CSharp_IFrameRectangularProxy_getUpperLeftCorner")]
  public static extern global::System.IntPtr IFrameRectangularProxy_getUpperLeftCorner(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("BrimetoBrasatecCommon", EntryPoint="CSharp_IFrameRectangularProxy_getLowerRightCorner")]
  public static extern global::System.IntPtr IFrameRectangularProxy_getLowerRightCorner(global::System.Runtime.InteropServices.HandleRef jarg1);

  /// <summary>
  /// setOppositeCorners sets both corners in one call, as two handles, while the getters read them
  /// one at a time.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("BrimetoBrasatecCommon", EntryPoint="CSharp_IFrameRectangularProxy_setOppositeCorners")]
  public static extern void IFrameRectangularProxy_setOppositeCorners(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2, global::System.Runtime.InteropServices.HandleRef jarg3);

  [global::System.Runtime.InteropServices.DllImport("BrimetoBrasatecCommon", EntryPoint="CSharp_IFrameRingProxy_SWIGUpcast")]
  public static extern global::System.IntPtr IFrameRingProxy_SWIGUpcast(global::System.IntPtr jarg1);

  [global::System.Runtime.InteropServices.DllImport("BrimetoBrasatecCommon", EntryPoint="CSharp_delete_IFrameRingProxy")]
  public static extern void delete_IFrameRingProxy(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("BrimetoBrasatecCommon", EntryPoint="CSharp_IFrameRingProxy_getStartVerticalAngle")]
  public static extern double IFrameRingProxy_getStartVerticalAngle(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("BrimetoBrasatecCommon", EntryPoint="CSharp_IFrameRingProxy_setStartVerticalAngle")]
  public static extern void IFrameRingProxy_setStartVerticalAngle(global::System.Runtime.InteropServices.HandleRef jarg1, double jarg2);

  [global::System.Runtime.InteropServices.DllImport("BrimetoBrasatecCommon", EntryPoint="CSharp_IFrameRingProxy_getStopVerticalAngle")]
  public static extern double IFrameRingProxy_getStopVerticalAngle(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("BrimetoBrasatecCommon", EntryPoint="CSharp_IFrameRingProxy_setStopVerticalAngle")]
  public static extern void IFrameRingProxy_setStopVerticalAngle(global::System.Runtime.InteropServices.HandleRef jarg1, double jarg2);

  [global::System.Runtime.InteropServices.DllImport("BrimetoBrasatecCommon", EntryPoint="CSharp_delete_IFrameVerticalLimitsProxy")]
  public static extern void delete_IFrameVerticalLimitsProxy(global::System.Runtime.InteropServices.HandleRef jarg1);

  /// <summary>
  /// Vertical limits are read-only here: a minimum and a maximum getter, and no setter.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("BrimetoBrasatecCommon", EntryPoint="CSharp_IFrameVerticalLimitsProxy_getVerticalLimitMin")]
  public static extern double IFrameVerticalLimitsProxy_getVerticalLimitMin(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("BrimetoBrasatecCommon", EntryPoint="CSharp_IFrameVerticalLimitsProxy_getVerticalLimitMax")]
  public static extern double IFrameVerticalLimitsProxy_getVerticalLimitMax(global::System.Runtime.InteropServices.HandleRef jarg1);

  /// <summary>
  /// ImuCenteringAlignmentError reads yaw, pitch and roll once in its constructor through these
  /// getters, after narrowing an instrument error with getImuCenteringAlignmentError.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("BrimetoBrasatecCommon", EntryPoint="CSharp_IImuCenteringAlignmentErrorProxy_SWIGUpcast")]
  public static extern global::System.IntPtr IImuCenteringAlignmentErrorProxy_SWIGUpcast(global::System.IntPtr jarg1);

  [global::System.Runtime.InteropServices.DllImport("BrimetoBrasatecCommon", EntryPoint="CSharp_delete_IImuCenteringAlignmentErrorProxy")]
  public static extern void delete_IImuCenteringAlignmentErrorProxy(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("BrimetoBrasatecCommon", EntryPoint="CSharp_IImuCenteringAlignmentErrorProxy_getYaw")]
  public static extern double IImuCenteringAlignmentErrorProxy_getYaw(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("BrimetoBrasatecCommon", EntryPoint="CSharp_IImuCenteringAlignmentErrorProxy_getPitch")]
  public static extern double IImuCenteringAlignmentErrorProxy_getPitch(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("BrimetoBrasatecCommon", EntryPoint="CSharp_IImuCenteringAlignmentErrorProxy_getRoll")]
  public static extern double IImuCenteringAlignmentErrorProxy_getRoll(global::System.Runtime.InteropServices.HandleRef jarg1);

  /// <summary>
  /// Two overloads with the same managed signature, a handle in and an address out, told apart only
  /// by suffix; which native overload is meant is settled by the wrapper that calls each.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("BrimetoBrasatecCommon", EntryPoint="CSharp_IImuCenteringAlignmentErrorProxy_getImuCenteringAlignmentError__SWIG_0")]
  public static extern global::System.IntPtr IImuCenteringAlignmentErrorProxy_getImuCenteringAlignmentError__SWIG_0(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("BrimetoBrasatecCommon", EntryPoint="CSharp_IImuCenteringAlignmentErrorProxy_getImuCenteringAlignmentError__SWIG_1")]
  public static extern global::System.IntPtr IImuCenteringAlignmentErrorProxy_getImuCenteringAlignmentError__SWIG_1(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("BrimetoBrasatecCommon", EntryPoint="CSharp_IInstalledMemoryPropertyProxy_SWIGUpcast")]
  public static extern global::System.IntPtr IInstalledMemoryPropertyProxy_SWIGUpcast(global::System.IntPtr jarg1);

  [global::System.Runtime.InteropServices.DllImport("BrimetoBrasatecCommon", EntryPoint="CSharp_delete_IInstalledMemoryPropertyProxy")]
  public static extern void delete_IInstalledMemoryPropertyProxy(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("BrimetoBrasatecCommon", EntryPoint="CSharp_delete_IInstrumentAccuracyProxy")]
  public static extern void delete_IInstrumentAccuracyProxy(global::System.Runtime.InteropServices.HandleRef jarg1);

  /// <summary>
  /// The accuracy type comes back as an int code; the total station accessor below narrows an
  /// accuracy object to that variant.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("BrimetoBrasatecCommon", EntryPoint="CSharp_IInstrumentAccuracyProxy_getType")]
  public static extern int IInstrumentAccuracyProxy_getType(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("BrimetoBrasatecCommon", EntryPoint="CSharp_IInstrumentAccuracyTotalStationProxy_SWIGUpcast")]
  public static extern global::System.IntPtr IInstrumentAccuracyTotalStationProxy_SWIGUpcast(global::System.IntPtr jarg1);

  [global::System.Runtime.InteropServices.DllImport("BrimetoBrasatecCommon", EntryPoint="CSharp_delete_IInstrumentAccuracyTotalStationProxy")]
  public static extern void delete_IInstrumentAccuracyTotalStationProxy(global::System.Runtime.InteropServices.HandleRef jarg1);

  /// <summary>
  /// The total station accuracy has four doubles: horizontal and vertical angle accuracy, and the
  /// EDM addition constant and scale factor.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("BrimetoBrasatecCommon", EntryPoint="CSharp_IInstrumentAccuracyTotalStationProxy_getHorizontalAngleAccuracy")]
  public static extern double IInstrumentAccuracyTotalStationProxy_getHorizontalAngleAccuracy(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("BrimetoBrasatecCommon", EntryPoint="CSharp_IInstrumentAccuracyTotalStationProxy_getVerticalAngleAccuracy")]
  public static extern double IInstrumentAccuracyTotalStationProxy_getVerticalAngleAccuracy(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("BrimetoBrasatecCommon", EntryPoint="CSharp_IInstrumentAccuracyTotalStationProxy_getEDMAccuracyAdditionConstant")]
  public static extern double IInstrumentAccuracyTotalStationProxy_getEDMAccuracyAdditionConstant(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("BrimetoBrasatecCommon", EntryPoint="CSharp_IInstrumentAccuracyTotalStationProxy_getEDMAccuracyScaleFactor")]
  public static extern double IInstrumentAccuracyTotalStationProxy_getEDMAccuracyScaleFactor(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("BrimetoBrasatecCommon", EntryPoint="CSharp_IInstrumentAccuracyTotalStationProxy_getInstrumentAccuracyTotalStation")]
  public static extern global::System.IntPtr IInstrumentAccuracyTotalStationProxy_getInstrumentAccuracyTotalStation(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("BrimetoBrasatecCommon", EntryPoint="CSharp_delete_IInstrumentEdmRangeProxy")]
  public static extern void delete_IInstrumentEdmRangeProxy(global::System.Runtime.InteropServices.HandleRef jarg1);

  /// <summary>
  /// new_ entry points without arguments return a new native object's address, which the matching
  /// delete_ releases once.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("BrimetoBrasatecCommon", EntryPoint="CSharp_new_IInstrumentEdmRangeProxy")]
  public static extern global::System.IntPtr new_IInstrumentEdmRangeProxy();

  [global::System.Runtime.InteropServices.DllImport("BrimetoBrasatecCommon", EntryPoint="CSharp_delete_IInstrumentErrorProxy")]
  public static extern void delete_IInstrumentErrorProxy(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("BrimetoBrasatecCommon", EntryPoint="CSharp_new_IInstrumentErrorProxy")]
  public static extern global::System.IntPtr new_IInstrumentErrorProxy();

  [global::System.Runtime.InteropServices.DllImport("BrimetoBrasatecCommon", EntryPoint="CSharp_IIntBridgeProperty_SWIGUpcast")]
  public static extern global::System.IntPtr IIntBridgeProperty_SWIGUpcast(global::System.IntPtr jarg1);

  [global::System.Runtime.InteropServices.DllImport("BrimetoBrasatecCommon", EntryPoint="CSharp_delete_IIntBridgeProperty")]
  public static extern void delete_IIntBridgeProperty(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("BrimetoBrasatecCommon", EntryPoint="CSharp_IIntBridgeProperty_getValue")]
  public static extern int IIntBridgeProperty_getValue(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("BrimetoBrasatecCommon", EntryPoint="CSharp_IInternalBatteryProxy_SWIGUpcast")]
  public static extern global::System.IntPtr IInternalBatteryProxy_SWIGUpcast(global::System.IntPtr jarg1);

  [global::System.Runtime.InteropServices.DllImport("BrimetoBrasatecCommon", EntryPoint="CSharp_delete_IInternalBatteryProxy")]
  public static extern void delete_IInternalBatteryProxy(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("BrimetoBrasatecCommon", EntryPoint="CSharp_delete_ILicenseChangedEventListenerProxy")]
  public static extern void delete_ILicenseChangedEventListenerProxy(global::System.Runtime.InteropServices.HandleRef jarg1);

  /// <summary>
  /// The licence changed callback takes no argument besides the listener itself.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("BrimetoBrasatecCommon", EntryPoint="CSharp_ILicenseChangedEventListenerProxy_onLicenseChangedEvent")]
  public static extern void ILicenseChangedEventListenerProxy_onLicenseChangedEvent(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("BrimetoBrasatecCommon", EntryPoint="CSharp_new_ILicenseChangedEventListenerProxy")]
  public static extern global::System.IntPtr new_ILicenseChangedEventListenerProxy();

  [global::System.Runtime.InteropServices.DllImport("BrimetoBrasatecCommon", EntryPoint="CSharp_ILicenseChangedEventListenerProxy_director_connect")]
  public static extern void ILicenseChangedEventListenerProxy_director_connect(global::System.Runtime.InteropServices.HandleRef jarg1, Brimeto.Brasatec.DriverProxy.Common.Wrapper.ILicenseChangedEventListenerProxy.SwigDelegateILicenseChangedEventListenerProxy_0 jarg2);

  [global::System.Runtime.InteropServices.DllImport("BrimetoBrasatecCommon", EntryPoint="CSharp_ILongSensorProperty_SWIGUpcast")]
  public static extern global::System.IntPtr ILongSensorProperty_SWIGUpcast(global::System.IntPtr jarg1);

  [global::System.Runtime.InteropServices.DllImport("BrimetoBrasatecCommon", EntryPoint="CSharp_delete_ILongSensorProperty")]
  public static extern void delete_ILongSensorProperty(global::System.Runtime.InteropServices.HandleRef jarg1);

  /// <summary>
  /// long is 64-bit in C#, so the native getter must return a 64-bit integer for the value to
  /// arrive intact.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("BrimetoBrasatecCommon", EntryPoint="CSharp_ILongSensorProperty_getValue")]
  public static extern long ILongSensorProperty_getValue(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("BrimetoBrasatecCommon", EntryPoint="CSharp_IPowerSourceBridgeProperty_SWIGUpcast")]
  public static extern global::System.IntPtr IPowerSourceBridgeProperty_SWIGUpcast(global::System.IntPtr jarg1);

  [global::System.Runtime.InteropServices.DllImport("BrimetoBrasatecCommon", EntryPoint="CSharp_delete_IPowerSourceBridgeProperty")]
  public static extern void delete_IPowerSourceBridgeProperty(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("BrimetoBrasatecCommon", EntryPoint="CSharp_IPowerSourceBridgeProperty_getValue")]
  public static extern int IPowerSourceBridgeProperty_getValue(global::System.Runtime.InteropServices.HandleRef jarg1);

  /// <summary>
  /// IRadioConfigurationBetaProxy holds one radio configuration: its protocol as an int code, and
  /// one getter per protocol-specific section, each returning an address.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("BrimetoBrasatecCommon", EntryPoint="CSharp_delete_IRadioConfigurationBetaProxy")]
  public static extern void delete_IRadioConfigurationBetaProxy(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("BrimetoBrasatecCommon", EntryPoint="CSharp_IRadioConfigurationBetaProxy_getRadioProtocol")]
  public static extern int IRadioConfigurationBetaProxy_getRadioProtocol(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("BrimetoBrasatecCommon", EntryPoint="CSharp_IRadioConfigurationBetaProxy_getAirLinkSpeed")]
  public static extern global::System.IntPtr IRadioConfigurationBetaProxy_getAirLinkSpeed(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("BrimetoBrasatecCommon", EntryPoint="CSharp_IRadioConfigurationBetaProxy_getForwardErrorCorrection")]
  public static extern global::System.IntPtr IRadioConfigurationBetaProxy_getForwardErrorCorrection(global::System.Runtime.InteropServices.HandleRef jarg1);

  /// <summary>
  /// BrasatecRadioConfigurationBetaOutputPower goes through this section on each member access
  /// instead of keeping the result.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("BrimetoBrasatecCommon", EntryPoint="CSharp_IRadioConfigurationBetaProxy_getOutputPower")]
  public static extern global::System.IntPtr IRadioConfigurationBetaProxy_getOutputPower(global::System.Runtime.InteropServices.HandleRef jarg1);

  /// <summary>
  /// The remaining getters return sections for particular protocols; the classes in
  /// BrasatecRadioConfigurations use only the output power section.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("BrimetoBrasatecCommon", EntryPoint="CSharp_IRadioConfigurationBetaProxy_getSatel")]
  public static extern global::System.IntPtr IRadioConfigurationBetaProxy_getSatel(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("BrimetoBrasatecCommon", EntryPoint="CSharp_IRadioConfigurationBetaProxy_getScrambler")]
  public static extern global::System.IntPtr IRadioConfigurationBetaProxy_getScrambler(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("BrimetoBrasatecCommon", EntryPoint="CSharp_IRadioConfigurationBetaProxy_getSensitivity")]
  public static extern global::System.IntPtr IRadioConfigurationBetaProxy_getSensitivity(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("BrimetoBrasatecCommon", EntryPoint="CSharp_IRadioConfigurationBetaProxy_getTransparent")]
  public static extern global::System.IntPtr IRadioConfigurationBetaProxy_getTransparent(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("BrimetoBrasatecCommon", EntryPoint="CSharp_IRadioConfigurationBetaProxy_getTransparentFST")]
  public static extern global::System.IntPtr IRadioConfigurationBetaProxy_getTransparentFST(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("BrimetoBrasatecCommon", EntryPoint="CSharp_IRadioConfigurationBetaProxy_getTrimMark2")]
  public static extern global::System.IntPtr IRadioConfigurationBetaProxy_getTrimMark2(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("BrimetoBrasatecCommon", EntryPoint="CSharp_IRadioConfigurationBetaProxy_getTrimMark3")]
  public static extern global::System.IntPtr IRadioConfigurationBetaProxy_getTrimMark3(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("BrimetoBrasatecCommon", EntryPoint="CSharp_IRadioConfigurationBetaProxy_getTrimTalk450s")]
  public static extern global::System.IntPtr IRadioConfigurationBetaProxy_getTrimTalk450s(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("BrimetoBrasatecCommon", EntryPoint="CSharp_IRadioConfigurationBetaProxy_getTT450s_hw")]
  public static extern global::System.IntPtr IRadioConfigurationBetaProxy_getTT450s_hw(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("BrimetoBrasatecCommon", EntryPoint="CSharp_IRadioConfigurationForwardErrorCorrectionProxy_SWIGUpcast")]
  public static extern global::System.IntPtr IRadioConfigurationForwardErrorCorrectionProxy_SWIGUpcast(global::System.IntPtr jarg1);

  [global::System.Runtime.InteropServices.DllImport("BrimetoBrasatecCommon", EntryPoint="CSharp_delete_IRadioConfigurationForwardErrorCorrectionProxy")]
  public static extern void delete_IRadioConfigurationForwardErrorCorrectionProxy(global::System.Runtime.InteropServices.HandleRef jarg1);

  /// <summary>
  /// Forward error correction is one bool in each direction, marshalled as a four-byte BOOL.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("BrimetoBrasatecCommon", EntryPoint="CSharp_IRadioConfigurationForwardErrorCorrectionProxy_getErrorCorrectionOn")]
  public static extern bool IRadioConfigurationForwardErrorCorrectionProxy_getErrorCorrectionOn(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("BrimetoBrasatecCommon", EntryPoint="CSharp_IRadioConfigurationForwardErrorCorrectionProxy_setErrorCorrectionOn")]
  public static extern void IRadioConfigurationForwardErrorCorrectionProxy_setErrorCorrectionOn(global::System.Runtime.InteropServices.HandleRef jarg1, bool jarg2);

  [global::System.Runtime.InteropServices.DllImport("BrimetoBrasatecCommon", EntryPoint="CSharp_IRadioConfigurationOutputPowerProxy_SWIGUpcast")]
  public static extern global::System.IntPtr IRadioConfigurationOutputPowerProxy_SWIGUpcast(global::System.IntPtr jarg1);

  [global::System.Runtime.InteropServices.DllImport("BrimetoBrasatecCommon", EntryPoint="CSharp_delete_IRadioConfigurationOutputPowerProxy")]
  public static extern void delete_IRadioConfigurationOutputPowerProxy(global::System.Runtime.InteropServices.HandleRef jarg1);

  /// <summary>
  /// Supported output powers come back as the address of a native list of doubles; the DoubleVector
  /// entry points further down read such lists.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("BrimetoBrasatecCommon", EntryPoint="CSharp_IRadioConfigurationOutputPowerProxy_listSupportedOutputPowerModes")]
  public static extern global::System.IntPtr IRadioConfigurationOutputPowerProxy_listSupportedOutputPowerModes(global::System.Runtime.InteropServices.HandleRef jarg1);

  /// <summary>
  /// The power is passed as a double, unchanged, so a value read from the supported list matches
  /// exactly, while one derived by arithmetic may differ in its last bit.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("BrimetoBrasatecCommon", EntryPoint="CSharp_IRadioConfigurationOutputPowerProxy_isOutputPowerSupported")]
  public static extern bool IRadioConfigurationOutputPowerProxy_isOutputPowerSupported(global::System.Runtime.InteropServices.HandleRef jarg1, double jarg2);

  [global::System.Runtime.InteropServices.DllImport("BrimetoBrasatecCommon", EntryPoint="CSharp_IRadioConfigurationOutputPowerProxy_getOutputPower")]
  public static extern double IRadioConfigurationOutputPowerProxy_getOutputPower(global::System.Runtime.InteropServices.HandleRef jarg1);

  /// <summary>
  /// The value is sent as given; this entry point doesn't compare it with the supported list.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("BrimetoBrasatecCommon", EntryPoint="CSharp_IRadioConfigurationOutputPowerProxy_setOutputPower")]
  public static extern void IRadioConfigurationOutputPowerProxy_setOutputPower(global::System.Runtime.InteropServices.HandleRef jarg1, double jarg2);

  [global::System.Runtime.InteropServices.DllImport("BrimetoBrasatecCommon", EntryPoint="CSharp_delete_IRawMessageListenerProxy")]
  public static extern void delete_IRawMessageListenerProxy(global::System.Runtime.InteropServices.HandleRef jarg1);

  /// <summary>
  /// Raw messages arrive as an int plus an ArrayAndSizeBundle passed by value, so the struct's
  /// layout must match the native struct field for field.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("BrimetoBrasatecCommon", EntryPoint="CSharp_IRawMessageListenerProxy_onRawMessageUpdate")]
  public static extern void IRawMessageListenerProxy_onRawMessageUpdate(global::System.Runtime.InteropServices.HandleRef jarg1, int jarg2, ArrayAndSizeBundle jarg3);

  [global::System.Runtime.InteropServices.DllImport("BrimetoBrasatecCommon", EntryPoint="CSharp_new_IRawMessageListenerProxy")]
  public static extern global::System.IntPtr new_IRawMessageListenerProxy();

  /// <summary>
  /// The raw message listener's single delegate must stay referenced for as long as native code can
  /// deliver messages.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("BrimetoBrasatecCommon", EntryPoint="CSharp_IRawMessageListenerProxy_director_connect")]
  public static extern void IRawMessageListenerProxy_director_connect(global::System.Runtime.InteropServices.HandleRef jarg1, Brimeto.Brasatec.DriverProxy.Common.Wrapper.IRawMessageListenerProxy.SwigDelegateIRawMessageListenerProxy_0 jarg2);

  [global::System.Runtime.InteropServices.DllImport("BrimetoBrasatecCommon", EntryPoint="CSharp_IRGBColorModelProxy_SWIGUpcast")]
  public static extern global::System.IntPtr IRGBColorModelProxy_SWIGUpcast(global::System.IntPtr jarg1);

  [global::System.Runtime.InteropServices.DllImport("BrimetoBrasatecCommon", EntryPoint="CSharp_delete_IRGBColorModelProxy")]
  public static extern void delete_IRGBColorModelProxy(global::System.Runtime.InteropServices.HandleRef jarg1);

  /// <summary>
  /// Each colour channel is one byte, 0 to 255, in both getter and setter.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("BrimetoBrasatecCommon", EntryPoint="CSharp_IRGBColorModelProxy_getRed")]
  public static extern byte IRGBColorModelProxy_getRed(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("BrimetoBrasatecCommon", EntryPoint="CSharp_IRGBColorModelProxy_setRed")]
  public static extern void IRGBColorModelProxy_setRed(global::System.Runtime.InteropServices.HandleRef jarg1, byte jarg2);

  [global::System.Runtime.InteropServices.DllImport("BrimetoBrasatecCommon", EntryPoint="CSharp_IRGBColorModelProxy_getGreen")]
  public static extern byte IRGBColorModelProxy_getGreen(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("BrimetoBrasatecCommon", EntryPoint="CSharp_IRGBColorModelProxy_setGreen")]
  public static extern void IRGBColorModelProxy_setGreen(global::System.Runtime.InteropServices.HandleRef jarg1, byte jarg2);

  [global::System.Runtime.InteropServices.DllImport("BrimetoBrasatecCommon", EntryPoint="CSharp_IRGBColorModelProxy_getBlue")]
  public static extern byte IRGBColorModelProxy_getBlue(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("BrimetoBrasatecCommon", EntryPoint="CSharp_IRGBColorModelProxy_setBlue")]
  public static extern void IRGBColorModelProxy_setBlue(global::System.Runtime.InteropServices.HandleRef jarg1, byte jarg2);

  /// <summary>
  /// The sensor property types from here to ISensorNamePropertyProxy, like the installed memory and
  /// firmware update recommended types above, have only an upcast and a delete.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("BrimetoBrasatecCommon", EntryPoint="CSharp_ISensorFirmwarePropertyProxy_SWIGUpcast")]
  public static extern global::System.IntPtr ISensorFirmwarePropertyProxy_SWIGUpcast(global::System.IntPtr jarg1);

  [global::System.Runtime.InteropServices.DllImport("BrimetoBrasatecCommon", EntryPoint="CSharp_delete_ISensorFirmwarePropertyProxy")]
  public static extern void delete_ISensorFirmwarePropertyProxy(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("BrimetoBrasatecCommon", EntryPoint="CSharp_ISensorFirmwareWarrantyDatePropertyProxy_SWIGUpcast")]
  public static extern global::System.IntPtr ISensorFirmwareWarrantyDatePropertyProxy_SWIGUpcast(global::System.IntPtr jarg1);

  [global::System.Runtime.InteropServices.DllImport("BrimetoBrasatecCommon", EntryPoint="CSharp_delete_ISensorFirmwareWarrantyDatePropertyProxy")]
  public static extern void delete_ISensorFirmwareWarrantyDatePropertyProxy(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("BrimetoBrasatecCommon", EntryPoint="CSharp_ISensorModelPropertyProxy_SWIGUpcast")]
  public static extern global::System.IntPtr ISensorModelPropertyProxy_SWIGUpcast(global::System.IntPtr jarg1);

  [global::System.Runtime.InteropServices.DllImport("BrimetoBrasatecCommon", EntryPoint="CSharp_delete_ISensorModelPropertyProxy")]
  public static extern void delete_ISensorModelPropertyProxy(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("BrimetoBrasatecCommon", EntryPoint="CSharp_ISensorNamePropertyProxy_SWIGUpcast")]
  public static extern global::System.IntPtr ISensorNamePropertyProxy_SWIGUpcast(global::System.IntPtr jarg1);

  [global::System.Runtime.InteropServices.DllImport("BrimetoBrasatecCommon", EntryPoint="CSharp_delete_ISensorNamePropertyProxy")]
  public static extern void delete_ISensorNamePropertyProxy(global::System.Runtime.InteropServices.HandleRef jarg1);

  /// <summary>
  /// The getters of ISensorPropertyProxy each return a property's address as one of the specific
  /// sensor property types.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("BrimetoBrasatecCommon", EntryPoint="CSharp_delete_ISensorPropertyProxy")]
  public static extern void delete_ISensorPropertyProxy(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("BrimetoBrasatecCommon", EntryPoint="CSharp_ISensorPropertyProxy_getSensorFirmwareProperty")]
  public static extern global::System.IntPtr ISensorPropertyProxy_getSensorFirmwareProperty(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("BrimetoBrasatecCommon", EntryPoint="CSharp_ISensorPropertyProxy_getSensorNameProperty")]
  public static extern global::System.IntPtr ISensorPropertyProxy_getSensorNameProperty(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("BrimetoBrasatecCommon", EntryPoint="CSharp_ISensorPropertyProxy_getSensorModelProperty")]
  public static extern global::System.IntPtr ISensorPropertyProxy_getSensorModelProperty(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("BrimetoBrasatecCommon", EntryPoint="CSharp_ISensorPropertyProxy_getSensorSerialNumberProperty")]
  public static extern global::System.IntPtr ISensorPropertyProxy_getSensorSerialNumberProperty(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("BrimetoBrasatecCommon", EntryPoint="CSharp_ISensorPropertyProxy_getInstalledMemoryProperty")]
  public static extern global::System.IntPtr ISensorPropertyProxy_getInstalledMemoryProperty(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("BrimetoBrasatecCommon", EntryPoint="CSharp_ISensorPropertyProxy_getSensorFirmwareWarrantyDateProperty")]
  public static extern global::System.IntPtr ISensorPropertyProxy_getSensorFirmwareWarrantyDateProperty(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("BrimetoBrasatecCommon", EntryPoint="CSharp_ISensorPropertyProxy_getFirmwareUpdateRecommendedProperty")]
  public static extern global::System.IntPtr ISensorPropertyProxy_getFirmwareUpdateRecommendedProperty(global::System.Runtime.InteropServices.HandleRef jarg1);

  /// <summary>
  /// ISensorPropertyProxy has a constructor without arguments, which the specific property types
  /// above don't.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("BrimetoBrasatecCommon", EntryPoint="CSharp_new_ISensorPropertyProxy")]
  public static extern global::System.IntPtr new_ISensorPropertyProxy();

  /// <summary>
  /// ISensorProxy is the native sensor: connection state listeners, connection settings and state,
  /// supported types, parameter creation, connect, disconnect and interface support.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("BrimetoBrasatecCommon", EntryPoint="CSharp_ISensorProxy_SWIGUpcast")]
  public static extern global::System.IntPtr ISensorProxy_SWIGUpcast(global::System.IntPtr jarg1);

  [global::System.Runtime.InteropServices.DllImport("BrimetoBrasatecCommon", EntryPoint="CSharp_delete_ISensorProxy")]
  public static extern void delete_ISensorProxy(global::System.Runtime.InteropServices.HandleRef jarg1);

  /// <summary>
  /// ProxySensor adds its ConnectionStateListener in its constructor and removes the same instance
  /// in Dispose before destroySensor, which keeps the listener referenced while it is registered.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("BrimetoBrasatecCommon", EntryPoint="CSharp_ISensorProxy_addConnectionStateChangedListener")]
  public static extern void ISensorProxy_addConnectionStateChangedListener(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

  [global::System.Runtime.InteropServices.DllImport("BrimetoBrasatecCommon", EntryPoint="CSharp_ISensorProxy_removeConnectionStateChangedListener")]
  public static extern void ISensorProxy_removeConnectionStateChangedListener(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

  /// <summary>
  /// Returns the sensor's connection settings object; ProxySensor.Connect adds each parameter to it
  /// and then passes it to connect.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("BrimetoBrasatecCommon", EntryPoint="CSharp_ISensorProxy_getConnectionSettings")]
  public static extern global::System.IntPtr ISensorProxy_getConnectionSettings(global::System.Runtime.InteropServices.HandleRef jarg1);

  /// <summary>
  /// The state is an int code; ProxySensor maps it through ConnectionStateMap, which knows four
  /// states.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("BrimetoBrasatecCommon", EntryPoint="CSharp_ISensorProxy_getConnectionState")]
  public static extern int ISensorProxy_getConnectionState(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("BrimetoBrasatecCommon", EntryPoint="CSharp_ISensorProxy_isConnectionTypeSupported")]
  public static extern bool ISensorProxy_isConnectionTypeSupported(global::System.Runtime.InteropServices.HandleRef jarg1, int jarg2);

  [global::System.Runtime.InteropServices.DllImport("BrimetoBrasatecCommon", EntryPoint="CSharp_ISensorProxy_isConnectionParameterTypeSupported")]
  public static extern bool ISensorProxy_isConnectionParameterTypeSupported(global::System.Runtime.InteropServices.HandleRef jarg1, int jarg2, int jarg3);

  /// <summary>
  /// Both list entry points return the address of a native list, which the ConnectionTypeVector and
  /// ConnectionParameterTypeVector entry points further down read.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("BrimetoBrasatecCommon", EntryPoint="CSharp_ISensorProxy_listSupportedConnectionTypes")]
  public static extern global::System.IntPtr ISensorProxy_listSupportedConnectionTypes(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("BrimetoBrasatecCommon", EntryPoint="CSharp_ISensorProxy_listSupportedConnectionParameterTypes")]
  public static extern global::System.IntPtr ISensorProxy_listSupportedConnectionParameterTypes(global::System.Runtime.InteropServices.HandleRef jarg1, int jarg2);

  /// <summary>
  /// Returns a new parameter for one int parameter type; ProxySensor.Connect sets address and port
  /// on it and adds it to the settings.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("BrimetoBrasatecCommon", EntryPoint="CSharp_ISensorProxy_createConnectionParameter")]
  public static extern global::System.IntPtr ISensorProxy_createConnectionParameter(global::System.Runtime.InteropServices.HandleRef jarg1, int jarg2);

  [global::System.Runtime.InteropServices.DllImport("BrimetoBrasatecCommon", EntryPoint="CSharp_ISensorProxy_cancelConnect")]
  public static extern void ISensorProxy_cancelConnect(global::System.Runtime.InteropServices.HandleRef jarg1);

  /// <summary>
  /// disconnect has two exports, without and with an int mode; ProxySensor.Disconnect with a mode
  /// rejects every mode before any native call.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("BrimetoBrasatecCommon", EntryPoint="CSharp_ISensorProxy_disconnect__SWIG_0")]
  public static extern void ISensorProxy_disconnect__SWIG_0(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("BrimetoBrasatecCommon", EntryPoint="CSharp_ISensorProxy_connect")]
  public static extern void ISensorProxy_connect(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

  [global::System.Runtime.InteropServices.DllImport("BrimetoBrasatecCommon", EntryPoint="CSharp_ISensorProxy_listSupportedDisconnectModes")]
  public static extern global::System.IntPtr ISensorProxy_listSupportedDisconnectModes(global::System.Runtime.InteropServices.HandleRef jarg1);

  /// <summary>
  /// Takes one int code; interface support is asked through
  /// IBrasatecInterfaceProviderProxy_isInterfaceSupported further down.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("BrimetoBrasatecCommon", EntryPoint="CSharp_ISensorProxy_isSupported")]
  public static extern bool ISensorProxy_isSupported(global::System.Runtime.InteropServices.HandleRef jarg1, int jarg2);

  [global::System.Runtime.InteropServices.DllImport("BrimetoBrasatecCommon", EntryPoint="CSharp_ISensorProxy_disconnect__SWIG_1")]
  public static extern void ISensorProxy_disconnect__SWIG_1(global::System.Runtime.InteropServices.HandleRef jarg1, int jarg2);

  [global::System.Runtime.InteropServices.DllImport("BrimetoBrasatecCommon", EntryPoint="CSharp_ISensorSerialNumberPropertyProxy_SWIGUpcast")]
  public static extern global::System.IntPtr ISensorSerialNumberPropertyProxy_SWIGUpcast(global::System.IntPtr jarg1);

  [global::System.Runtime.InteropServices.DllImport("BrimetoBrasatecCommon", EntryPoint="CSharp_delete_ISensorSerialNumberPropertyProxy")]
  public static extern void delete_ISensorSerialNumberPropertyProxy(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("BrimetoBrasatecCommon", EntryPoint="CSharp_IStringBridgeProperty_SWIGUpcast")]
  public static extern global::System.IntPtr IStringBridgeProperty_SWIGUpcast(global::System.IntPtr jarg1);

  [global::System.Runtime.InteropServices.DllImport("BrimetoBrasatecCommon", EntryPoint="CSharp_delete_IStringBridgeProperty")]
  public static extern void delete_IStringBridgeProperty(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("BrimetoBrasatecCommon", EntryPoint="CSharp_IStringBridgeProperty_getValue")]
  public static extern string IStringBridgeProperty_getValue(global::System.Runtime.InteropServices.HandleRef jarg1);

  /// <summary>
  /// RadioProtocolTypeVector and RadioSensitivityModeVector each have a constructor, a size and an
  /// int getter, but no add entry point.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("BrimetoBrasatecCommon", EntryPoint="CSharp_delete_RadioProtocolTypeVector")]
  public static extern void delete_RadioProtocolTypeVector(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("BrimetoBrasatecCommon", EntryPoint="CSharp_RadioProtocolTypeVector_size")]
  public static extern uint RadioProtocolTypeVector_size(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("BrimetoBrasatecCommon", EntryPoint="CSharp_RadioProtocolTypeVector_getitem")]
  public static extern int RadioProtocolTypeVector_getitem(global::System.Runtime.InteropServices.HandleRef jarg1, int jarg2);

  [global::System.Runtime.InteropServices.DllImport("BrimetoBrasatecCommon", EntryPoint="CSharp_new_RadioProtocolTypeVector")]
  public static extern global::System.IntPtr new_RadioProtocolTypeVector();

  [global::System.Runtime.InteropServices.DllImport("BrimetoBrasatecCommon", EntryPoint="CSharp_delete_RadioSensitivityModeVector")]
  public static extern void delete_RadioSensitivityModeVector(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("BrimetoBrasatecCommon", EntryPoint="CSharp_RadioSensitivityModeVector_size")]
  public static extern uint RadioSensitivityModeVector_size(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("BrimetoBrasatecCommon", EntryPoint="CSharp_RadioSensitivityModeVector_getitem")]
  public static extern int RadioSensitivityModeVector_getitem(global::System.Runtime.InteropServices.HandleRef jarg1, int jarg2);

  [global::System.Runtime.InteropServices.DllImport("BrimetoBrasatecCommon", EntryPoint="CSharp_new_RadioSensitivityModeVector")]
  public static extern global::System.IntPtr new_RadioSensitivityModeVector();

  [global::System.Runtime.InteropServices.DllImport("BrimetoBrasatecCommon", EntryPoint="CSharp_delete_ConnectionParameterTypeVector")]
  public static extern void delete_ConnectionParameterTypeVector(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("BrimetoBrasatecCommon", EntryPoint="CSharp_ConnectionParameterTypeVector_size")]
  public static extern uint ConnectionParameterTypeVector_size(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("BrimetoBrasatecCommon", EntryPoint="CSharp_ConnectionParameterTypeVector_getitem")]
  public static extern int ConnectionParameterTypeVector_getitem(global::System.Runtime.InteropServices.HandleRef jarg1, int jarg2);

  /// <summary>
  /// The vectors from here to CalibrationTypeVector, and SubscriptionTypeVector further down, have
  /// only delete, size and getitem: managed code reads and releases them but can't build them.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("BrimetoBrasatecCommon", EntryPoint="CSharp_delete_ConnectionTypeVector")]
  public static extern void delete_ConnectionTypeVector(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("BrimetoBrasatecCommon", EntryPoint="CSharp_ConnectionTypeVector_size")]
  public static extern uint ConnectionTypeVector_size(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("BrimetoBrasatecCommon", EntryPoint="CSharp_ConnectionTypeVector_getitem")]
  public static extern int ConnectionTypeVector_getitem(global::System.Runtime.InteropServices.HandleRef jarg1, int jarg2);

  [global::System.Runtime.InteropServices.DllImport("BrimetoBrasatecCommon", EntryPoint="CSharp_delete_DisconnectModeVector")]
  public static extern void delete_DisconnectModeVector(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("BrimetoBrasatecCommon", EntryPoint="CSharp_DisconnectModeVector_size")]
  public static extern uint DisconnectModeVector_size(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("BrimetoBrasatecCommon", EntryPoint="CSharp_DisconnectModeVector_getitem")]
  public static extern int DisconnectModeVector_getitem(global::System.Runtime.InteropServices.HandleRef jarg1, int jarg2);

  [global::System.Runtime.InteropServices.DllImport("BrimetoBrasatecCommon", EntryPoint="CSharp_delete_DoubleVector")]
  public static extern void delete_DoubleVector(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("BrimetoBrasatecCommon", EntryPoint="CSharp_DoubleVector_size")]
  public static extern uint DoubleVector_size(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("BrimetoBrasatecCommon", EntryPoint="CSharp_DoubleVector_getitem")]
  public static extern double DoubleVector_getitem(global::System.Runtime.InteropServices.HandleRef jarg1, int jarg2);

  [global::System.Runtime.InteropServices.DllImport("BrimetoBrasatecCommon", EntryPoint="CSharp_delete_HaVaAnglesVector")]
  public static extern void delete_HaVaAnglesVector(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("BrimetoBrasatecCommon", EntryPoint="CSharp_HaVaAnglesVector_size")]
  public static extern uint HaVaAnglesVector_size(global::System.Runtime.InteropServices.HandleRef jarg1);

  /// <summary>
  /// HaVaAnglesVector items come back as addresses of angle objects rather than values;
  /// HaVaAnglesProxy itself has only a delete.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("BrimetoBrasatecCommon", EntryPoint="CSharp_HaVaAnglesVector_getitem")]
  public static extern global::System.IntPtr HaVaAnglesVector_getitem(global::System.Runtime.InteropServices.HandleRef jarg1, int jarg2);

  [global::System.Runtime.InteropServices.DllImport("BrimetoBrasatecCommon", EntryPoint="CSharp_delete_CalibrationTypeVector")]
  public static extern void delete_CalibrationTypeVector(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("BrimetoBrasatecCommon", EntryPoint="CSharp_CalibrationTypeVector_size")]
  public static extern uint CalibrationTypeVector_size(global::System.Runtime.InteropServices.HandleRef jarg1);

  /// <summary>
  /// CalibrationTypeVector items are the int codes that BrasatecCalibration maps one by one with
  /// MapCalibrationType.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("BrimetoBrasatecCommon", EntryPoint="CSharp_CalibrationTypeVector_getitem")]
  public static extern int CalibrationTypeVector_getitem(global::System.Runtime.InteropServices.HandleRef jarg1, int jarg2);

  /// <summary>
  /// IBrasatecInterfaceProxy has only a delete here; it is the general interface handle that the
  /// getBrasatec accessors narrow.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("BrimetoBrasatecCommon", EntryPoint="CSharp_delete_IBrasatecInterfaceProxy")]
  public static extern void delete_IBrasatecInterfaceProxy(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("BrimetoBrasatecCommon", EntryPoint="CSharp_delete_IBrasatecInterfaceProviderProxy")]
  public static extern void delete_IBrasatecInterfaceProviderProxy(global::System.Runtime.InteropServices.HandleRef jarg1);

  /// <summary>
  /// getInterface takes an int interface code and returns the general interface's address;
  /// ProxySensor calls it only after isInterfaceSupported has returned true for the same code.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("BrimetoBrasatecCommon", EntryPoint="CSharp_IBrasatecInterfaceProviderProxy_getInterface")]
  public static extern global::System.IntPtr IBrasatecInterfaceProviderProxy_getInterface(global::System.Runtime.InteropServices.HandleRef jarg1, int jarg2);

  /// <summary>
  /// ProxySensor.ListSupportedInterfaceTypes calls this once for each value of
  /// BrasatecInterfaceTypeProxy, so a full listing makes one native call per enum value.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("BrimetoBrasatecCommon", EntryPoint="CSharp_IBrasatecInterfaceProviderProxy_isInterfaceSupported")]
  public static extern bool IBrasatecInterfaceProviderProxy_isInterfaceSupported(global::System.Runtime.InteropServices.HandleRef jarg1, int jarg2);

  [global::System.Runtime.InteropServices.DllImport("BrimetoBrasatecCommon", EntryPoint="CSharp_delete_ConnectionSettingsProxy")]
  public static extern void delete_ConnectionSettingsProxy(global::System.Runtime.InteropServices.HandleRef jarg1);

  /// <summary>
  /// Adds one parameter per call; the settings object goes to ISensorProxy_connect afterwards.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("BrimetoBrasatecCommon", EntryPoint="CSharp_ConnectionSettingsProxy_addConnectionParameter")]
  public static extern void ConnectionSettingsProxy_addConnectionParameter(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

  [global::System.Runtime.InteropServices.DllImport("BrimetoBrasatecCommon", EntryPoint="CSharp_delete_IConnectionParameterProxy")]
  public static extern void delete_IConnectionParameterProxy(global::System.Runtime.InteropServices.HandleRef jarg1);

  /// <summary>
  /// The address string is marshalled for the duration of the call only; ProxySensor passes the IP
  /// host here for IP settings and the device name for Bluetooth.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("BrimetoBrasatecCommon", EntryPoint="CSharp_IConnectionParameterProxy_setAddress")]
  public static extern void IConnectionParameterProxy_setAddress(global::System.Runtime.InteropServices.HandleRef jarg1, string jarg2);

  /// <summary>
  /// The port is a 32-bit int; ProxySensor passes the IP port or the Bluetooth port.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("BrimetoBrasatecCommon", EntryPoint="CSharp_IConnectionParameterProxy_setPort")]
  public static extern void IConnectionParameterProxy_setPort(global::System.Runtime.InteropServices.HandleRef jarg1, int jarg2);

  [global::System.Runtime.InteropServices.DllImport("BrimetoBrasatecCommon", EntryPoint="CSharp_delete_HaVaAnglesProxy")]
  public static extern void delete_HaVaAnglesProxy(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("BrimetoBrasatecCommon", EntryPoint="CSharp_delete_IApplicationLicenseProxy")]
  public static extern void delete_IApplicationLicenseProxy(global::System.Runtime.InteropServices.HandleRef jarg1);

  /// <summary>
  /// A managed licence object is backed by a native one made here; the director hookup below routes
  /// the driver's isSensorDriverAllowed calls to ApplicationLicenseProxy's override, which asks the
  /// application licence.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("BrimetoBrasatecCommon", EntryPoint="CSharp_new_IApplicationLicenseProxy")]
  public static extern global::System.IntPtr new_IApplicationLicenseProxy();

  /// <summary>
  /// The sensor model string goes in, and a four-byte BOOL comes back.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("BrimetoBrasatecCommon", EntryPoint="CSharp_IApplicationLicenseProxy_isSensorDriverAllowed")]
  public static extern bool IApplicationLicenseProxy_isSensorDriverAllowed(global::System.Runtime.InteropServices.HandleRef jarg1, string jarg2);

  /// <summary>
  /// Its delegate is the path from native code to the managed licence check; if it were collected,
  /// the next check from native code would jump into freed code.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("BrimetoBrasatecCommon", EntryPoint="CSharp_IApplicationLicenseProxy_director_connect")]
  public static extern void IApplicationLicenseProxy_director_connect(global::System.Runtime.InteropServices.HandleRef jarg1, Brimeto.Brasatec.DriverProxy.Common.Wrapper.IApplicationLicenseProxy.SwigDelegateIApplicationLicenseProxy_0 jarg2);

  /// <summary>
  /// Power source, battery, colour, calibration result and power source event objects have only a
  /// delete here.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("BrimetoBrasatecCommon", EntryPoint="CSharp_delete_IPowerSourceProxy")]
  public static extern void delete_IPowerSourceProxy(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("BrimetoBrasatecCommon", EntryPoint="CSharp_delete_IBatteryProxy")]
  public static extern void delete_IBatteryProxy(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("BrimetoBrasatecCommon", EntryPoint="CSharp_delete_IColorProxy")]
  public static extern void delete_IColorProxy(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("BrimetoBrasatecCommon", EntryPoint="CSharp_delete_ICalibrationResultProxy")]
  public static extern void delete_ICalibrationResultProxy(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("BrimetoBrasatecCommon", EntryPoint="CSharp_delete_PowerSourceEventProxy")]
  public static extern void delete_PowerSourceEventProxy(global::System.Runtime.InteropServices.HandleRef jarg1);

  /// <summary>
  /// String and bool sensor properties each have an upcast, a delete and a typed getValue, like the
  /// long property above.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("BrimetoBrasatecCommon", EntryPoint="CSharp_IStringSensorProperty_SWIGUpcast")]
  public static extern global::System.IntPtr IStringSensorProperty_SWIGUpcast(global::System.IntPtr jarg1);

  [global::System.Runtime.InteropServices.DllImport("BrimetoBrasatecCommon", EntryPoint="CSharp_delete_IStringSensorProperty")]
  public static extern void delete_IStringSensorProperty(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("BrimetoBrasatecCommon", EntryPoint="CSharp_IStringSensorProperty_getValue")]
  public static extern string IStringSensorProperty_getValue(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("BrimetoBrasatecCommon", EntryPoint="CSharp_IBoolSensorProperty_SWIGUpcast")]
  public static extern global::System.IntPtr IBoolSensorProperty_SWIGUpcast(global::System.IntPtr jarg1);

  [global::System.Runtime.InteropServices.DllImport("BrimetoBrasatecCommon", EntryPoint="CSharp_delete_IBoolSensorProperty")]
  public static extern void delete_IBoolSensorProperty(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("BrimetoBrasatecCommon", EntryPoint="CSharp_IBoolSensorProperty_getValue")]
  public static extern bool IBoolSensorProperty_getValue(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("BrimetoBrasatecCommon", EntryPoint="CSharp_delete_ITCPCommunicatorProxy")]
  public static extern void delete_ITCPCommunicatorProxy(global::System.Runtime.InteropServices.HandleRef jarg1);

  /// <summary>
  /// TCPCommunicatorProxy derives from the wrapper of this class and overrides connect and
  /// disconnect, so the native driver opens and closes its link through the application's
  /// ITCPCommunicator.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("BrimetoBrasatecCommon", EntryPoint="CSharp_new_ITCPCommunicatorProxy")]
  public static extern global::System.IntPtr new_ITCPCommunicatorProxy();

  /// <summary>
  /// Each result is a four-byte BOOL; TCPCommunicatorProxy passes on whatever
  /// ITCPCommunicator.Connect or Disconnect returned.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("BrimetoBrasatecCommon", EntryPoint="CSharp_ITCPCommunicatorProxy_connect")]
  public static extern bool ITCPCommunicatorProxy_connect(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("BrimetoBrasatecCommon", EntryPoint="CSharp_ITCPCommunicatorProxy_disconnect")]
  public static extern bool ITCPCommunicatorProxy_disconnect(global::System.Runtime.InteropServices.HandleRef jarg1);

  /// <summary>
  /// Two delegates, one per overridable method; both must stay referenced for as long as the driver
  /// may open or close the link.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("BrimetoBrasatecCommon", EntryPoint="CSharp_ITCPCommunicatorProxy_director_connect")]
  public static extern void ITCPCommunicatorProxy_director_connect(global::System.Runtime.InteropServices.HandleRef jarg1, Brimeto.Brasatec.DriverProxy.Common.Wrapper.ITCPCommunicatorProxy.SwigDelegateITCPCommunicatorProxy_0 jarg2, Brimeto.Brasatec.DriverProxy.Common.Wrapper.ITCPCommunicatorProxy.SwigDelegateITCPCommunicatorProxy_1 jarg3);

  [global::System.Runtime.InteropServices.DllImport("BrimetoBrasatecCommon", EntryPoint="CSharp_IBrasatecRadioConfigurationBetaProxy_SWIGUpcast")]
  public static extern global::System.IntPtr IBrasatecRadioConfigurationBetaProxy_SWIGUpcast(global::System.IntPtr jarg1);

  [global::System.Runtime.InteropServices.DllImport("BrimetoBrasatecCommon", EntryPoint="CSharp_delete_IBrasatecRadioConfigurationBetaProxy")]
  public static extern void delete_IBrasatecRadioConfigurationBetaProxy(global::System.Runtime.InteropServices.HandleRef jarg1);

  /// <summary>
  /// Returns the address of the list of supported protocols, read through the
  /// RadioProtocolTypeVector entry points.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("BrimetoBrasatecCommon", EntryPoint="CSharp_IBrasatecRadioConfigurationBetaProxy_listSupportedRadioProtocols")]
  public static extern global::System.IntPtr IBrasatecRadioConfigurationBetaProxy_listSupportedRadioProtocols(global::System.Runtime.InteropServices.HandleRef jarg1);

  /// <summary>
  /// createRadioConfiguration takes one int protocol code and returns a configuration's address;
  /// setRadioConfiguration takes a configuration handle back.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("BrimetoBrasatecCommon", EntryPoint="CSharp_IBrasatecRadioConfigurationBetaProxy_createRadioConfiguration")]
  public static extern global::System.IntPtr IBrasatecRadioConfigurationBetaProxy_createRadioConfiguration(global::System.Runtime.InteropServices.HandleRef jarg1, int jarg2);

  [global::System.Runtime.InteropServices.DllImport("BrimetoBrasatecCommon", EntryPoint="CSharp_IBrasatecRadioConfigurationBetaProxy_getRadioConfiguration")]
  public static extern global::System.IntPtr IBrasatecRadioConfigurationBetaProxy_getRadioConfiguration(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("BrimetoBrasatecCommon", EntryPoint="CSharp_IBrasatecRadioConfigurationBetaProxy_setRadioConfiguration")]
  public static extern void IBrasatecRadioConfigurationBetaProxy_setRadioConfiguration(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

  /// <summary>
  /// The same narrowing accessor as for the other features: a general interface handle in, this
  /// interface's address out.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("BrimetoBrasatecCommon", EntryPoint="CSharp_IBrasatecRadioConfigurationBetaProxy_getBrasatecRadioConfigurationBeta")]
  public static extern global::System.IntPtr IBrasatecRadioConfigurationBetaProxy_getBrasatecRadioConfigurationBeta(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("BrimetoBrasatecCommon", EntryPoint="CSharp_IBrasatecCorrectionValuesProxy_SWIGUpcast")]
  public static extern global::System.IntPtr IBrasatecCorrectionValuesProxy_SWIGUpcast(global::System.IntPtr jarg1);

  [global::System.Runtime.InteropServices.DllImport("BrimetoBrasatecCommon", EntryPoint="CSharp_delete_IBrasatecCorrectionValuesProxy")]
  public static extern void delete_IBrasatecCorrectionValuesProxy(global::System.Runtime.InteropServices.HandleRef jarg1);

  /// <summary>
  /// isSupported and getError both take an int error type code; ImuCenteringAlignmentError is built
  /// from such an error object.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("BrimetoBrasatecCommon", EntryPoint="CSharp_IBrasatecCorrectionValuesProxy_isSupported")]
  public static extern bool IBrasatecCorrectionValuesProxy_isSupported(global::System.Runtime.InteropServices.HandleRef jarg1, int jarg2);

  [global::System.Runtime.InteropServices.DllImport("BrimetoBrasatecCommon", EntryPoint="CSharp_IBrasatecCorrectionValuesProxy_getError")]
  public static extern global::System.IntPtr IBrasatecCorrectionValuesProxy_getError(global::System.Runtime.InteropServices.HandleRef jarg1, int jarg2);

  [global::System.Runtime.InteropServices.DllImport("BrimetoBrasatecCommon", EntryPoint="CSharp_IBrasatecCorrectionValuesProxy_getBrasatecCorrectionValues")]
  public static extern global::System.IntPtr IBrasatecCorrectionValuesProxy_getBrasatecCorrectionValues(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("BrimetoBrasatecCommon", EntryPoint="CSharp_delete_IStreamingStateChangedListenerProxy")]
  public static extern void delete_IStreamingStateChangedListenerProxy(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("BrimetoBrasatecCommon", EntryPoint="CSharp_new_IStreamingStateChangedListenerProxy")]
  public static extern global::System.IntPtr new_IStreamingStateChangedListenerProxy();

  /// <summary>
  /// The streaming state crosses as an int; StreamingStateListener's override maps it through
  /// StreamingStateMap, which knows five states.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("BrimetoBrasatecCommon", EntryPoint="CSharp_IStreamingStateChangedListenerProxy_onStreamingStateChanged")]
  public static extern void IStreamingStateChangedListenerProxy_onStreamingStateChanged(global::System.Runtime.InteropServices.HandleRef jarg1, int jarg2);

  /// <summary>
  /// The one delegate passed here is how native streaming changes reach
  /// StreamingStateListener.onStreamingStateChanged.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("BrimetoBrasatecCommon", EntryPoint="CSharp_IStreamingStateChangedListenerProxy_director_connect")]
  public static extern void IStreamingStateChangedListenerProxy_director_connect(global::System.Runtime.InteropServices.HandleRef jarg1, Brimeto.Brasatec.DriverProxy.Common.Wrapper.IStreamingStateChangedListenerProxy.SwigDelegateIStreamingStateChangedListenerProxy_0 jarg2);

  [global::System.Runtime.InteropServices.DllImport("BrimetoBrasatecCommon", EntryPoint="CSharp_delete_ICalibrationContainerProxy")]
  public static extern void delete_ICalibrationContainerProxy(global::System.Runtime.InteropServices.HandleRef jarg1);

  /// <summary>
  /// Returns the container's int type code; BrasatecCalibration hands containers to MapCalibration,
  /// which a sensor family overrides to read them by type.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("BrimetoBrasatecCommon", EntryPoint="CSharp_ICalibrationContainerProxy_getType")]
  public static extern int ICalibrationContainerProxy_getType(global::System.Runtime.InteropServices.HandleRef jarg1);

  /// <summary>
  /// The radio sections from here to IRadioConfigurationTT450S_HWProxy have only an upcast and a
  /// delete each.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("BrimetoBrasatecCommon", EntryPoint="CSharp_IRadioConfigurationAirLinkSpeedProxy_SWIGUpcast")]
  public static extern global::System.IntPtr IRadioConfigurationAirLinkSpeedProxy_SWIGUpcast(global::System.IntPtr jarg1);

  [global::System.Runtime.InteropServices.DllImport("BrimetoBrasatecCommon", EntryPoint="CSharp_delete_IRadioConfigurationAirLinkSpeedProxy")]
  public static extern void delete_IRadioConfigurationAirLinkSpeedProxy(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("BrimetoBrasatecCommon", EntryPoint="CSharp_IRadioConfigurationBrimetoProxy_SWIGUpcast")]
  public static extern global::System.IntPtr IRadioConfigurationBrimetoProxy_SWIGUpcast(global::System.IntPtr jarg1);

  [global::System.Runtime.InteropServices.DllImport("BrimetoBrasatecCommon", EntryPoint="CSharp_delete_IRadioConfigurationBrimetoProxy")]
  public static extern void delete_IRadioConfigurationBrimetoProxy(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("BrimetoBrasatecCommon", EntryPoint="CSharp_IRadioConfigurationTransparentFSTProxy_SWIGUpcast")]
  public static extern global::System.IntPtr IRadioConfigurationTransparentFSTProxy_SWIGUpcast(global::System.IntPtr jarg1);

  [global::System.Runtime.InteropServices.DllImport("BrimetoBrasatecCommon", EntryPoint="CSharp_delete_IRadioConfigurationTransparentFSTProxy")]
  public static extern void delete_IRadioConfigurationTransparentFSTProxy(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("BrimetoBrasatecCommon", EntryPoint="CSharp_IRadioConfigurationTrimMark2Proxy_SWIGUpcast")]
  public static extern global::System.IntPtr IRadioConfigurationTrimMark2Proxy_SWIGUpcast(global::System.IntPtr jarg1);

  [global::System.Runtime.InteropServices.DllImport("BrimetoBrasatecCommon", EntryPoint="CSharp_delete_IRadioConfigurationTrimMark2Proxy")]
  public static extern void delete_IRadioConfigurationTrimMark2Proxy(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("BrimetoBrasatecCommon", EntryPoint="CSharp_IRadioConfigurationTrimMark3Proxy_SWIGUpcast")]
  public static extern global::System.IntPtr IRadioConfigurationTrimMark3Proxy_SWIGUpcast(global::System.IntPtr jarg1);

  [global::System.Runtime.InteropServices.DllImport("BrimetoBrasatecCommon", EntryPoint="CSharp_delete_IRadioConfigurationTrimMark3Proxy")]
  public static extern void delete_IRadioConfigurationTrimMark3Proxy(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("BrimetoBrasatecCommon", EntryPoint="CSharp_IRadioConfigurationTrimTalk450SProxy_SWIGUpcast")]
  public static extern global::System.IntPtr IRadioConfigurationTrimTalk450SProxy_SWIGUpcast(global::System.IntPtr jarg1);

  [global::System.Runtime.InteropServices.DllImport("BrimetoBrasatecCommon", EntryPoint="CSharp_delete_IRadioConfigurationTrimTalk450SProxy")]
  public static extern void delete_IRadioConfigurationTrimTalk450SProxy(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("BrimetoBrasatecCommon", EntryPoint="CSharp_IRadioConfigurationTT450S_HWProxy_SWIGUpcast")]
  public static extern global::System.IntPtr IRadioConfigurationTT450S_HWProxy_SWIGUpcast(global::System.IntPtr jarg1);

  [global::System.Runtime.InteropServices.DllImport("BrimetoBrasatecCommon", EntryPoint="CSharp_delete_IRadioConfigurationTT450S_HWProxy")]
  public static extern void delete_IRadioConfigurationTT450S_HWProxy(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("BrimetoBrasatecCommon", EntryPoint="CSharp_IBrasatecCalibrationProxy_SWIGUpcast")]
  public static extern global::System.IntPtr IBrasatecCalibrationProxy_SWIGUpcast(global::System.IntPtr jarg1);

  [global::System.Runtime.InteropServices.DllImport("BrimetoBrasatecCommon", EntryPoint="CSharp_delete_IBrasatecCalibrationProxy")]
  public static extern void delete_IBrasatecCalibrationProxy(global::System.Runtime.InteropServices.HandleRef jarg1);

  /// <summary>
  /// Returns the address of a native list of int calibration codes, read through
  /// CalibrationTypeVector; getCalibration takes one such code.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("BrimetoBrasatecCommon", EntryPoint="CSharp_IBrasatecCalibrationProxy_listSupportedCalibrationTypes")]
  public static extern global::System.IntPtr IBrasatecCalibrationProxy_listSupportedCalibrationTypes(global::System.Runtime.InteropServices.HandleRef jarg1);

  /// <summary>
  /// BrasatecCalibration.GetCalibration passes the native code it found by mapping, so on that path
  /// the code always comes from the supported list.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("BrimetoBrasatecCommon", EntryPoint="CSharp_IBrasatecCalibrationProxy_getCalibration")]
  public static extern global::System.IntPtr IBrasatecCalibrationProxy_getCalibration(global::System.Runtime.InteropServices.HandleRef jarg1, int jarg2);

  [global::System.Runtime.InteropServices.DllImport("BrimetoBrasatecCommon", EntryPoint="CSharp_IBrasatecCalibrationProxy_getBrasatecCalibration")]
  public static extern global::System.IntPtr IBrasatecCalibrationProxy_getBrasatecCalibration(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("BrimetoBrasatecCommon", EntryPoint="CSharp_IBrasatecSubscriptionsProxy_SWIGUpcast")]
  public static extern global::System.IntPtr IBrasatecSubscriptionsProxy_SWIGUpcast(global::System.IntPtr jarg1);

  [global::System.Runtime.InteropServices.DllImport("BrimetoBrasatecCommon", EntryPoint="CSharp_delete_IBrasatecSubscriptionsProxy")]
  public static extern void delete_IBrasatecSubscriptionsProxy(global::System.Runtime.InteropServices.HandleRef jarg1);

  /// <summary>
  /// listSubscriptions returns the address of a native list of int subscription codes, read through
  /// SubscriptionTypeVector.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("BrimetoBrasatecCommon", EntryPoint="CSharp_IBrasatecSubscriptionsProxy_listSubscriptions")]
  public static extern global::System.IntPtr IBrasatecSubscriptionsProxy_listSubscriptions(global::System.Runtime.InteropServices.HandleRef jarg1);

  /// <summary>
  /// The expiry comes back as a 64-bit count of Unix seconds, which
  /// BrasatecSubscriptions.GetExpiryDate turns into a UTC DateTime; 3600, for example, is one hour
  /// after the Unix epoch.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("BrimetoBrasatecCommon", EntryPoint="CSharp_IBrasatecSubscriptionsProxy_getExpiryDate")]
  public static extern long IBrasatecSubscriptionsProxy_getExpiryDate(global::System.Runtime.InteropServices.HandleRef jarg1, int jarg2);

  [global::System.Runtime.InteropServices.DllImport("BrimetoBrasatecCommon", EntryPoint="CSharp_IBrasatecSubscriptionsProxy_getBrasatecSubscriptions")]
  public static extern global::System.IntPtr IBrasatecSubscriptionsProxy_getBrasatecSubscriptions(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("BrimetoBrasatecCommon", EntryPoint="CSharp_delete_SubscriptionTypeVector")]
  public static extern void delete_SubscriptionTypeVector(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("BrimetoBrasatecCommon", EntryPoint="CSharp_SubscriptionTypeVector_size")]
  public static extern uint SubscriptionTypeVector_size(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("BrimetoBrasatecCommon", EntryPoint="CSharp_SubscriptionTypeVector_getitem")]
  public static extern int SubscriptionTypeVector_getitem(global::System.Runtime.InteropServices.HandleRef jarg1, int jarg2);

  [global::System.Runtime.InteropServices.DllImport("BrimetoBrasatecCommon", EntryPoint="CSharp_IBrasatecSensorPropertiesProxy_SWIGUpcast")]
  public static extern global::System.IntPtr IBrasatecSensorPropertiesProxy_SWIGUpcast(global::System.IntPtr jarg1);

  [global::System.Runtime.InteropServices.DllImport("BrimetoBrasatecCommon", EntryPoint="CSharp_delete_IBrasatecSensorPropertiesProxy")]
  public static extern void delete_IBrasatecSensorPropertiesProxy(global::System.Runtime.InteropServices.HandleRef jarg1);

  /// <summary>
  /// getProperty takes an int property code and returns the property's address;
  /// BrasatecSensorProperties keeps the interface for derived classes to read properties with.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("BrimetoBrasatecCommon", EntryPoint="CSharp_IBrasatecSensorPropertiesProxy_getProperty")]
  public static extern global::System.IntPtr IBrasatecSensorPropertiesProxy_getProperty(global::System.Runtime.InteropServices.HandleRef jarg1, int jarg2);

  [global::System.Runtime.InteropServices.DllImport("BrimetoBrasatecCommon", EntryPoint="CSharp_IBrasatecSensorPropertiesProxy_getBrasatecSensorProperties")]
  public static extern global::System.IntPtr IBrasatecSensorPropertiesProxy_getBrasatecSensorProperties(global::System.Runtime.InteropServices.HandleRef jarg1);

  /// <summary>
  /// Apart from the new_ constructors, the only entry point here without arguments, so it can be
  /// the first native call; as a static method of this class, calling it runs the type initializer
  /// first, and the error and string callbacks are registered beforehand.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("BrimetoBrasatecCommon", EntryPoint="CSharp_BrimetoBrasatecDriverManagement_getDriverManagerInstance")]
  public static extern global::System.IntPtr BrimetoBrasatecDriverManagement_getDriverManagerInstance();

}

}
