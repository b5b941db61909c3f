namespace Brimeto.Brasatec.DriverProxy.Gnss.Wrapper {
// Generated from the calls made on this class (SWIG form): every native entry point of the
// BrimetoBrasatecGnss module, in the native library BrimetoBrasatecGnss.
public class BrimetoBrasatecGnssPINVOKE {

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

    [global::System.Runtime.InteropServices.DllImport("BrimetoBrasatecGnss", EntryPoint="SWIGRegisterExceptionCallbacks_BrimetoBrasatecGnss")]
    public static extern void SWIGRegisterExceptionCallbacks_BrimetoBrasatecGnss(
                                ExceptionDelegate applicationDelegate,
                                ExceptionDelegate invalidOperationDelegate);

    [global::System.Runtime.InteropServices.DllImport("BrimetoBrasatecGnss", EntryPoint="SWIGRegisterExceptionArgumentCallbacks_BrimetoBrasatecGnss")]
    public static extern void SWIGRegisterExceptionCallbacksArgument_BrimetoBrasatecGnss(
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
      SWIGRegisterExceptionCallbacks_BrimetoBrasatecGnss(applicationDelegate, invalidOperationDelegate);
      SWIGRegisterExceptionCallbacksArgument_BrimetoBrasatecGnss(argumentDelegate, argumentOutOfRangeDelegate);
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

    [global::System.Runtime.InteropServices.DllImport("BrimetoBrasatecGnss", EntryPoint="SWIGRegisterStringCallback_BrimetoBrasatecGnss")]
    public static extern void SWIGRegisterStringCallback_BrimetoBrasatecGnss(SWIGStringDelegate stringDelegate);

    static string CreateString(string cString) {
      return cString;
    }

    static SWIGStringHelper() {
      SWIGRegisterStringCallback_BrimetoBrasatecGnss(stringDelegate);
    }
  }

  static protected SWIGStringHelper swigStringHelper = new SWIGStringHelper();

  static BrimetoBrasatecGnssPINVOKE() {
  }

  /// <summary>
  /// A byte array handed across as its first element's address and its length.
  /// </summary>
  [global::System.Runtime.InteropServices.StructLayout(global::System.Runtime.InteropServices.LayoutKind.Sequential)]
  public struct ArrayAndSizeBundle {
    public global::System.IntPtr _array;
    public uint _size;

    public ArrayAndSizeBundle(global::System.IntPtr array, uint size) {
      _array = array;
      _size = size;
    }
  }

  [global::System.Runtime.InteropServices.DllImport("BrimetoBrasatecGnss", EntryPoint="CSharp_delete_AdvancedBaseDataProxy")]
  public static extern void delete_AdvancedBaseDataProxy(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("BrimetoBrasatecGnss", EntryPoint="CSharp_new_AdvancedBaseDataProxy__SWIG_0")]
  public static extern global::System.IntPtr new_AdvancedBaseDataProxy__SWIG_0(string jarg1, int jarg2);

  [global::System.Runtime.InteropServices.DllImport("BrimetoBrasatecGnss", EntryPoint="CSharp_new_AdvancedBaseDataProxy__SWIG_1")]
  public static extern global::System.IntPtr new_AdvancedBaseDataProxy__SWIG_1(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("BrimetoBrasatecGnss", EntryPoint="CSharp_AdvancedBaseDataProxy_getCode")]
  public static extern string AdvancedBaseDataProxy_getCode(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("BrimetoBrasatecGnss", EntryPoint="CSharp_AdvancedBaseDataProxy_getAntennaId")]
  public static extern int AdvancedBaseDataProxy_getAntennaId(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("BrimetoBrasatecGnss", EntryPoint="CSharp_delete_AntennaHeightConfigurationProxy")]
  public static extern void delete_AntennaHeightConfigurationProxy(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("BrimetoBrasatecGnss", EntryPoint="CSharp_new_AntennaHeightConfigurationProxy")]
  public static extern global::System.IntPtr new_AntennaHeightConfigurationProxy(double jarg1, int jarg2);

  [global::System.Runtime.InteropServices.DllImport("BrimetoBrasatecGnss", EntryPoint="CSharp_AntennaHeightConfigurationProxy_getAntennaHeight")]
  public static extern double AntennaHeightConfigurationProxy_getAntennaHeight(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("BrimetoBrasatecGnss", EntryPoint="CSharp_AntennaHeightConfigurationProxy_setAntennaHeight")]
  public static extern void AntennaHeightConfigurationProxy_setAntennaHeight(global::System.Runtime.InteropServices.HandleRef jarg1, double jarg2);

  [global::System.Runtime.InteropServices.DllImport("BrimetoBrasatecGnss", EntryPoint="CSharp_AntennaHeightConfigurationProxy_getMeasurementMethod")]
  public static extern int AntennaHeightConfigurationProxy_getMeasurementMethod(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("BrimetoBrasatecGnss", EntryPoint="CSharp_AntennaHeightConfigurationProxy_setMeasurementMethod")]
  public static extern void AntennaHeightConfigurationProxy_setMeasurementMethod(global::System.Runtime.InteropServices.HandleRef jarg1, int jarg2);

  [global::System.Runtime.InteropServices.DllImport("BrimetoBrasatecGnss", EntryPoint="CSharp_delete_AntennaTypeVector")]
  public static extern void delete_AntennaTypeVector(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("BrimetoBrasatecGnss", EntryPoint="CSharp_AntennaTypeVector_size")]
  public static extern uint AntennaTypeVector_size(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("BrimetoBrasatecGnss", EntryPoint="CSharp_AntennaTypeVector_getitem")]
  public static extern int AntennaTypeVector_getitem(global::System.Runtime.InteropServices.HandleRef jarg1, int jarg2);

  [global::System.Runtime.InteropServices.DllImport("BrimetoBrasatecGnss", EntryPoint="CSharp_new_AntennaTypeVector")]
  public static extern global::System.IntPtr new_AntennaTypeVector();

  [global::System.Runtime.InteropServices.DllImport("BrimetoBrasatecGnss", EntryPoint="CSharp_IBrasatecSessionInfoProxy_SWIGUpcast")]
  public static extern global::System.IntPtr IBrasatecSessionInfoProxy_SWIGUpcast(global::System.IntPtr jarg1);

  [global::System.Runtime.InteropServices.DllImport("BrimetoBrasatecGnss", EntryPoint="CSharp_delete_IBrasatecSessionInfoProxy")]
  public static extern void delete_IBrasatecSessionInfoProxy(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("BrimetoBrasatecGnss", EntryPoint="CSharp_IBrasatecSessionInfoProxy_deleteSession")]
  public static extern void IBrasatecSessionInfoProxy_deleteSession(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

  [global::System.Runtime.InteropServices.DllImport("BrimetoBrasatecGnss", EntryPoint="CSharp_IBrasatecSessionInfoProxy_readSessionList")]
  public static extern global::System.IntPtr IBrasatecSessionInfoProxy_readSessionList(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("BrimetoBrasatecGnss", EntryPoint="CSharp_IBrasatecSessionInfoProxy_getBrasatecSessionInfo")]
  public static extern global::System.IntPtr IBrasatecSessionInfoProxy_getBrasatecSessionInfo(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("BrimetoBrasatecGnss", EntryPoint="CSharp_IBrasatecTiltedMeasurementProxy_SWIGUpcast")]
  public static extern global::System.IntPtr IBrasatecTiltedMeasurementProxy_SWIGUpcast(global::System.IntPtr jarg1);

  [global::System.Runtime.InteropServices.DllImport("BrimetoBrasatecGnss", EntryPoint="CSharp_delete_IBrasatecTiltedMeasurementProxy")]
  public static extern void delete_IBrasatecTiltedMeasurementProxy(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("BrimetoBrasatecGnss", EntryPoint="CSharp_IBrasatecTiltedMeasurementProxy_getTiltSensorCalibrationState")]
  public static extern int IBrasatecTiltedMeasurementProxy_getTiltSensorCalibrationState(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("BrimetoBrasatecGnss", EntryPoint="CSharp_IBrasatecTiltedMeasurementProxy_addPositionListener")]
  public static extern void IBrasatecTiltedMeasurementProxy_addPositionListener(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

  [global::System.Runtime.InteropServices.DllImport("BrimetoBrasatecGnss", EntryPoint="CSharp_IBrasatecTiltedMeasurementProxy_removePositionListener")]
  public static extern void IBrasatecTiltedMeasurementProxy_removePositionListener(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

  [global::System.Runtime.InteropServices.DllImport("BrimetoBrasatecGnss", EntryPoint="CSharp_IBrasatecTiltedMeasurementProxy_addStreamingStateChangedListener")]
  public static extern void IBrasatecTiltedMeasurementProxy_addStreamingStateChangedListener(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

  [global::System.Runtime.InteropServices.DllImport("BrimetoBrasatecGnss", EntryPoint="CSharp_IBrasatecTiltedMeasurementProxy_removeStreamingStateChangedListener")]
  public static extern void IBrasatecTiltedMeasurementProxy_removeStreamingStateChangedListener(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

  [global::System.Runtime.InteropServices.DllImport("BrimetoBrasatecGnss", EntryPoint="CSharp_IBrasatecTiltedMeasurementProxy_getStreamingState")]
  public static extern int IBrasatecTiltedMeasurementProxy_getStreamingState(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("BrimetoBrasatecGnss", EntryPoint="CSharp_IBrasatecTiltedMeasurementProxy_startPositioning")]
  public static extern void IBrasatecTiltedMeasurementProxy_startPositioning(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("BrimetoBrasatecGnss", EntryPoint="CSharp_IBrasatecTiltedMeasurementProxy_stopPositioning")]
  public static extern void IBrasatecTiltedMeasurementProxy_stopPositioning(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("BrimetoBrasatecGnss", EntryPoint="CSharp_IBrasatecTiltedMeasurementProxy_getBrasatecTiltedMeasurement")]
  public static extern global::System.IntPtr IBrasatecTiltedMeasurementProxy_getBrasatecTiltedMeasurement(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("BrimetoBrasatecGnss", EntryPoint="CSharp_IStaticSingleSurveyLogSessionProxy_SWIGUpcast")]
  public static extern global::System.IntPtr IStaticSingleSurveyLogSessionProxy_SWIGUpcast(global::System.IntPtr jarg1);

  [global::System.Runtime.InteropServices.DllImport("BrimetoBrasatecGnss", EntryPoint="CSharp_delete_IStaticSingleSurveyLogSessionProxy")]
  public static extern void delete_IStaticSingleSurveyLogSessionProxy(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("BrimetoBrasatecGnss", EntryPoint="CSharp_delete_ISurveyLogSessionProxy")]
  public static extern void delete_ISurveyLogSessionProxy(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("BrimetoBrasatecGnss", EntryPoint="CSharp_ISurveyLogSessionProxy_getCurrentLogSettings")]
  public static extern global::System.IntPtr ISurveyLogSessionProxy_getCurrentLogSettings(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("BrimetoBrasatecGnss", EntryPoint="CSharp_ISurveyLogSessionProxy_getSurveyLogSessionType")]
  public static extern int ISurveyLogSessionProxy_getSurveyLogSessionType(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("BrimetoBrasatecGnss", EntryPoint="CSharp_ISurveyLogSessionProxy_addLogInfoListener")]
  public static extern void ISurveyLogSessionProxy_addLogInfoListener(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

  [global::System.Runtime.InteropServices.DllImport("BrimetoBrasatecGnss", EntryPoint="CSharp_ISurveyLogSessionProxy_removeLogInfoListener")]
  public static extern void ISurveyLogSessionProxy_removeLogInfoListener(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

  [global::System.Runtime.InteropServices.DllImport("BrimetoBrasatecGnss", EntryPoint="CSharp_ISurveyLogSessionProxy_getLogFileInfo")]
  public static extern global::System.IntPtr ISurveyLogSessionProxy_getLogFileInfo(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("BrimetoBrasatecGnss", EntryPoint="CSharp_ISurveyLogSessionProxy_createSessionLogParameter")]
  public static extern global::System.IntPtr ISurveyLogSessionProxy_createSessionLogParameter(global::System.Runtime.InteropServices.HandleRef jarg1, int jarg2);

  [global::System.Runtime.InteropServices.DllImport("BrimetoBrasatecGnss", EntryPoint="CSharp_ISurveyLogSessionProxy_listSupportedSessionLogParameterTypes")]
  public static extern global::System.IntPtr ISurveyLogSessionProxy_listSupportedSessionLogParameterTypes(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("BrimetoBrasatecGnss", EntryPoint="CSharp_ISurveyLogSessionProxy_isSupportedSessionLogParameterType")]
  public static extern bool ISurveyLogSessionProxy_isSupportedSessionLogParameterType(global::System.Runtime.InteropServices.HandleRef jarg1, int jarg2);

  [global::System.Runtime.InteropServices.DllImport("BrimetoBrasatecGnss", EntryPoint="CSharp_ISurveyLogSessionProxy_getFastStaticSurveyLogSession")]
  public static extern global::System.IntPtr ISurveyLogSessionProxy_getFastStaticSurveyLogSession(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("BrimetoBrasatecGnss", EntryPoint="CSharp_ISurveyLogSessionProxy_getStaticSingleSurveyLogSession")]
  public static extern global::System.IntPtr ISurveyLogSessionProxy_getStaticSingleSurveyLogSession(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("BrimetoBrasatecGnss", EntryPoint="CSharp_ISurveyLogSessionProxy_getScheduledStaticSingleSurveyLogSession")]
  public static extern global::System.IntPtr ISurveyLogSessionProxy_getScheduledStaticSingleSurveyLogSession(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("BrimetoBrasatecGnss", EntryPoint="CSharp_delete_ISurveyStateListenerProxy")]
  public static extern void delete_ISurveyStateListenerProxy(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("BrimetoBrasatecGnss", EntryPoint="CSharp_ISurveyStateListenerProxy_onSurveyStateChanged")]
  public static extern void ISurveyStateListenerProxy_onSurveyStateChanged(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

  [global::System.Runtime.InteropServices.DllImport("BrimetoBrasatecGnss", EntryPoint="CSharp_new_ISurveyStateListenerProxy")]
  public static extern global::System.IntPtr new_ISurveyStateListenerProxy();

  [global::System.Runtime.InteropServices.DllImport("BrimetoBrasatecGnss", EntryPoint="CSharp_ISurveyStateListenerProxy_director_connect")]
  public static extern void ISurveyStateListenerProxy_director_connect(global::System.Runtime.InteropServices.HandleRef jarg1, Brimeto.Brasatec.DriverProxy.Gnss.Wrapper.ISurveyStateListenerProxy.SwigDelegateISurveyStateListenerProxy_0 jarg2);

  [global::System.Runtime.InteropServices.DllImport("BrimetoBrasatecGnss", EntryPoint="CSharp_ITiltPrecisionObservationProxy_SWIGUpcast")]
  public static extern global::System.IntPtr ITiltPrecisionObservationProxy_SWIGUpcast(global::System.IntPtr jarg1);

  [global::System.Runtime.InteropServices.DllImport("BrimetoBrasatecGnss", EntryPoint="CSharp_delete_ITiltPrecisionObservationProxy")]
  public static extern void delete_ITiltPrecisionObservationProxy(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("BrimetoBrasatecGnss", EntryPoint="CSharp_ITiltPrecisionObservationProxy_getPitchPrecision")]
  public static extern double ITiltPrecisionObservationProxy_getPitchPrecision(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("BrimetoBrasatecGnss", EntryPoint="CSharp_ITiltPrecisionObservationProxy_getRollPrecision")]
  public static extern double ITiltPrecisionObservationProxy_getRollPrecision(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("BrimetoBrasatecGnss", EntryPoint="CSharp_ITiltPrecisionObservationProxy_getYawPrecision")]
  public static extern double ITiltPrecisionObservationProxy_getYawPrecision(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("BrimetoBrasatecGnss", EntryPoint="CSharp_delete_BluetoothDeviceListContainerProxy")]
  public static extern void delete_BluetoothDeviceListContainerProxy(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("BrimetoBrasatecGnss", EntryPoint="CSharp_new_BluetoothDeviceListContainerProxy__SWIG_0")]
  public static extern global::System.IntPtr new_BluetoothDeviceListContainerProxy__SWIG_0(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("BrimetoBrasatecGnss", EntryPoint="CSharp_new_BluetoothDeviceListContainerProxy__SWIG_1")]
  public static extern global::System.IntPtr new_BluetoothDeviceListContainerProxy__SWIG_1();

  [global::System.Runtime.InteropServices.DllImport("BrimetoBrasatecGnss", EntryPoint="CSharp_BluetoothDeviceListContainerProxy_getList")]
  public static extern global::System.IntPtr BluetoothDeviceListContainerProxy_getList(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("BrimetoBrasatecGnss", EntryPoint="CSharp_new_BluetoothDeviceListContainerProxy__SWIG_2")]
  public static extern global::System.IntPtr new_BluetoothDeviceListContainerProxy__SWIG_2(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("BrimetoBrasatecGnss", EntryPoint="CSharp_BluetoothDeviceListContainerProxy_addBluetoothDevice")]
  public static extern void BluetoothDeviceListContainerProxy_addBluetoothDevice(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

  [global::System.Runtime.InteropServices.DllImport("BrimetoBrasatecGnss", EntryPoint="CSharp_BluetoothDeviceListContainerProxy_clearBluetoothDeviceList")]
  public static extern void BluetoothDeviceListContainerProxy_clearBluetoothDeviceList(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("BrimetoBrasatecGnss", EntryPoint="CSharp_delete_BluetoothDeviceProxy")]
  public static extern void delete_BluetoothDeviceProxy(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("BrimetoBrasatecGnss", EntryPoint="CSharp_new_BluetoothDeviceProxy__SWIG_0")]
  public static extern global::System.IntPtr new_BluetoothDeviceProxy__SWIG_0(string jarg1, string jarg2);

  [global::System.Runtime.InteropServices.DllImport("BrimetoBrasatecGnss", EntryPoint="CSharp_new_BluetoothDeviceProxy__SWIG_1")]
  public static extern global::System.IntPtr new_BluetoothDeviceProxy__SWIG_1(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("BrimetoBrasatecGnss", EntryPoint="CSharp_BluetoothDeviceProxy_getName")]
  public static extern string BluetoothDeviceProxy_getName(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("BrimetoBrasatecGnss", EntryPoint="CSharp_BluetoothDeviceProxy_getAddress")]
  public static extern string BluetoothDeviceProxy_getAddress(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("BrimetoBrasatecGnss", EntryPoint="CSharp_BluetoothDeviceProxy_clone")]
  public static extern global::System.IntPtr BluetoothDeviceProxy_clone(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("BrimetoBrasatecGnss", EntryPoint="CSharp_delete_BluetoothDeviceVector")]
  public static extern void delete_BluetoothDeviceVector(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("BrimetoBrasatecGnss", EntryPoint="CSharp_BluetoothDeviceVector_size")]
  public static extern uint BluetoothDeviceVector_size(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("BrimetoBrasatecGnss", EntryPoint="CSharp_BluetoothDeviceVector_getitem")]
  public static extern global::System.IntPtr BluetoothDeviceVector_getitem(global::System.Runtime.InteropServices.HandleRef jarg1, int jarg2);

  [global::System.Runtime.InteropServices.DllImport("BrimetoBrasatecGnss", EntryPoint="CSharp_new_BluetoothDeviceVector")]
  public static extern global::System.IntPtr new_BluetoothDeviceVector();

  [global::System.Runtime.InteropServices.DllImport("BrimetoBrasatecGnss", EntryPoint="CSharp_IRadioConfigurationBrimetoProxy_SWIGUpcast")]
  public static extern global::System.IntPtr IRadioConfigurationBrimetoProxy_SWIGUpcast(global::System.IntPtr jarg1);

  [global::System.Runtime.InteropServices.DllImport("BrimetoBrasatecGnss", EntryPoint="CSharp_delete_IRadioConfigurationBrimetoProxy")]
  public static extern void delete_IRadioConfigurationBrimetoProxy(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("BrimetoBrasatecGnss", EntryPoint="CSharp_IRadioConfigurationTransparentProxy_SWIGUpcast")]
  public static extern global::System.IntPtr IRadioConfigurationTransparentProxy_SWIGUpcast(global::System.IntPtr jarg1);

  [global::System.Runtime.InteropServices.DllImport("BrimetoBrasatecGnss", EntryPoint="CSharp_delete_IRadioConfigurationTransparentProxy")]
  public static extern void delete_IRadioConfigurationTransparentProxy(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("BrimetoBrasatecGnss", EntryPoint="CSharp_IRadioConfigurationTrimComm900Proxy_SWIGUpcast")]
  public static extern global::System.IntPtr IRadioConfigurationTrimComm900Proxy_SWIGUpcast(global::System.IntPtr jarg1);

  [global::System.Runtime.InteropServices.DllImport("BrimetoBrasatecGnss", EntryPoint="CSharp_delete_IRadioConfigurationTrimComm900Proxy")]
  public static extern void delete_IRadioConfigurationTrimComm900Proxy(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("BrimetoBrasatecGnss", EntryPoint="CSharp_IRadioConfigurationTrimMark2Proxy_SWIGUpcast")]
  public static extern global::System.IntPtr IRadioConfigurationTrimMark2Proxy_SWIGUpcast(global::System.IntPtr jarg1);

  [global::System.Runtime.InteropServices.DllImport("BrimetoBrasatecGnss", EntryPoint="CSharp_delete_IRadioConfigurationTrimMark2Proxy")]
  public static extern void delete_IRadioConfigurationTrimMark2Proxy(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("BrimetoBrasatecGnss", EntryPoint="CSharp_IRadioConfigurationTrimMark3Proxy_SWIGUpcast")]
  public static extern global::System.IntPtr IRadioConfigurationTrimMark3Proxy_SWIGUpcast(global::System.IntPtr jarg1);

  [global::System.Runtime.InteropServices.DllImport("BrimetoBrasatecGnss", EntryPoint="CSharp_delete_IRadioConfigurationTrimMark3Proxy")]
  public static extern void delete_IRadioConfigurationTrimMark3Proxy(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("BrimetoBrasatecGnss", EntryPoint="CSharp_IRadioConfigurationTrimTalk450SProxy_SWIGUpcast")]
  public static extern global::System.IntPtr IRadioConfigurationTrimTalk450SProxy_SWIGUpcast(global::System.IntPtr jarg1);

  [global::System.Runtime.InteropServices.DllImport("BrimetoBrasatecGnss", EntryPoint="CSharp_delete_IRadioConfigurationTrimTalk450SProxy")]
  public static extern void delete_IRadioConfigurationTrimTalk450SProxy(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("BrimetoBrasatecGnss", EntryPoint="CSharp_IRadioConfigurationTT450S_HWProxy_SWIGUpcast")]
  public static extern global::System.IntPtr IRadioConfigurationTT450S_HWProxy_SWIGUpcast(global::System.IntPtr jarg1);

  [global::System.Runtime.InteropServices.DllImport("BrimetoBrasatecGnss", EntryPoint="CSharp_delete_IRadioConfigurationTT450S_HWProxy")]
  public static extern void delete_IRadioConfigurationTT450S_HWProxy(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("BrimetoBrasatecGnss", EntryPoint="CSharp_IRatioAtInitializationObservationProxy_SWIGUpcast")]
  public static extern global::System.IntPtr IRatioAtInitializationObservationProxy_SWIGUpcast(global::System.IntPtr jarg1);

  [global::System.Runtime.InteropServices.DllImport("BrimetoBrasatecGnss", EntryPoint="CSharp_delete_IRatioAtInitializationObservationProxy")]
  public static extern void delete_IRatioAtInitializationObservationProxy(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("BrimetoBrasatecGnss", EntryPoint="CSharp_IRatioAtInitializationObservationProxy_getRatio")]
  public static extern double IRatioAtInitializationObservationProxy_getRatio(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("BrimetoBrasatecGnss", EntryPoint="CSharp_IReceiverIdPropertyProxy_SWIGUpcast")]
  public static extern global::System.IntPtr IReceiverIdPropertyProxy_SWIGUpcast(global::System.IntPtr jarg1);

  [global::System.Runtime.InteropServices.DllImport("BrimetoBrasatecGnss", EntryPoint="CSharp_delete_IReceiverIdPropertyProxy")]
  public static extern void delete_IReceiverIdPropertyProxy(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("BrimetoBrasatecGnss", EntryPoint="CSharp_IReceiverIdPropertyProxy_getReceiverIdProperty")]
  public static extern global::System.IntPtr IReceiverIdPropertyProxy_getReceiverIdProperty(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("BrimetoBrasatecGnss", EntryPoint="CSharp_delete_IReferenceStationListenerProxy")]
  public static extern void delete_IReferenceStationListenerProxy(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("BrimetoBrasatecGnss", EntryPoint="CSharp_IReferenceStationListenerProxy_onReferenceStationUpdate")]
  public static extern void IReferenceStationListenerProxy_onReferenceStationUpdate(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

  [global::System.Runtime.InteropServices.DllImport("BrimetoBrasatecGnss", EntryPoint="CSharp_new_IReferenceStationListenerProxy")]
  public static extern global::System.IntPtr new_IReferenceStationListenerProxy();

  [global::System.Runtime.InteropServices.DllImport("BrimetoBrasatecGnss", EntryPoint="CSharp_IReferenceStationListenerProxy_director_connect")]
  public static extern void IReferenceStationListenerProxy_director_connect(global::System.Runtime.InteropServices.HandleRef jarg1, Brimeto.Brasatec.DriverProxy.Gnss.Wrapper.IReferenceStationListenerProxy.SwigDelegateIReferenceStationListenerProxy_0 jarg2);

  [global::System.Runtime.InteropServices.DllImport("BrimetoBrasatecGnss", EntryPoint="CSharp_IReferenceSystemObservationProxy_SWIGUpcast")]
  public static extern global::System.IntPtr IReferenceSystemObservationProxy_SWIGUpcast(global::System.IntPtr jarg1);

  [global::System.Runtime.InteropServices.DllImport("BrimetoBrasatecGnss", EntryPoint="CSharp_delete_IReferenceSystemObservationProxy")]
  public static extern void delete_IReferenceSystemObservationProxy(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("BrimetoBrasatecGnss", EntryPoint="CSharp_IReferenceSystemObservationProxy_getReferenceSystem")]
  public static extern global::System.IntPtr IReferenceSystemObservationProxy_getReferenceSystem(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("BrimetoBrasatecGnss", EntryPoint="CSharp_delete_IReferenceSystemProxy")]
  public static extern void delete_IReferenceSystemProxy(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("BrimetoBrasatecGnss", EntryPoint="CSharp_IReferenceSystemProxy_getId")]
  public static extern int IReferenceSystemProxy_getId(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("BrimetoBrasatecGnss", EntryPoint="CSharp_IReferenceSystemProxy_getName")]
  public static extern string IReferenceSystemProxy_getName(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("BrimetoBrasatecGnss", EntryPoint="CSharp_IReferenceSystemProxy_getEpoch")]
  public static extern double IReferenceSystemProxy_getEpoch(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("BrimetoBrasatecGnss", EntryPoint="CSharp_IReferenceSystemProxy_getISOId")]
  public static extern int IReferenceSystemProxy_getISOId(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("BrimetoBrasatecGnss", EntryPoint="CSharp_IReferenceSystemProxy_getGlobalEpsgId")]
  public static extern int IReferenceSystemProxy_getGlobalEpsgId(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("BrimetoBrasatecGnss", EntryPoint="CSharp_IReferenceSystemProxy_getTectonicPlate")]
  public static extern int IReferenceSystemProxy_getTectonicPlate(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("BrimetoBrasatecGnss", EntryPoint="CSharp_delete_CalibrationAgeInformationProxy")]
  public static extern void delete_CalibrationAgeInformationProxy(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("BrimetoBrasatecGnss", EntryPoint="CSharp_new_CalibrationAgeInformationProxy__SWIG_0")]
  public static extern global::System.IntPtr new_CalibrationAgeInformationProxy__SWIG_0(long jarg1, int jarg2);

  [global::System.Runtime.InteropServices.DllImport("BrimetoBrasatecGnss", EntryPoint="CSharp_new_CalibrationAgeInformationProxy__SWIG_1")]
  public static extern global::System.IntPtr new_CalibrationAgeInformationProxy__SWIG_1(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("BrimetoBrasatecGnss", EntryPoint="CSharp_CalibrationAgeInformationProxy_getLastCalibration")]
  public static extern long CalibrationAgeInformationProxy_getLastCalibration(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("BrimetoBrasatecGnss", EntryPoint="CSharp_CalibrationAgeInformationProxy_getCalibrationAgeLimit")]
  public static extern int CalibrationAgeInformationProxy_getCalibrationAgeLimit(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("BrimetoBrasatecGnss", EntryPoint="CSharp_delete_CoordinatesProxy")]
  public static extern void delete_CoordinatesProxy(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("BrimetoBrasatecGnss", EntryPoint="CSharp_new_CoordinatesProxy__SWIG_0")]
  public static extern global::System.IntPtr new_CoordinatesProxy__SWIG_0(double jarg1, double jarg2, double jarg3);

  [global::System.Runtime.InteropServices.DllImport("BrimetoBrasatecGnss", EntryPoint="CSharp_new_CoordinatesProxy__SWIG_1")]
  public static extern global::System.IntPtr new_CoordinatesProxy__SWIG_1(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("BrimetoBrasatecGnss", EntryPoint="CSharp_CoordinatesProxy_getLongitude")]
  public static extern double CoordinatesProxy_getLongitude(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("BrimetoBrasatecGnss", EntryPoint="CSharp_CoordinatesProxy_getLatitude")]
  public static extern double CoordinatesProxy_getLatitude(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("BrimetoBrasatecGnss", EntryPoint="CSharp_CoordinatesProxy_getHeight")]
  public static extern double CoordinatesProxy_getHeight(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("BrimetoBrasatecGnss", EntryPoint="CSharp_delete_CorrectionDataFormatVector")]
  public static extern void delete_CorrectionDataFormatVector(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("BrimetoBrasatecGnss", EntryPoint="CSharp_CorrectionDataFormatVector_size")]
  public static extern uint CorrectionDataFormatVector_size(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("BrimetoBrasatecGnss", EntryPoint="CSharp_CorrectionDataFormatVector_getitem")]
  public static extern int CorrectionDataFormatVector_getitem(global::System.Runtime.InteropServices.HandleRef jarg1, int jarg2);

  [global::System.Runtime.InteropServices.DllImport("BrimetoBrasatecGnss", EntryPoint="CSharp_new_CorrectionDataFormatVector")]
  public static extern global::System.IntPtr new_CorrectionDataFormatVector();

  [global::System.Runtime.InteropServices.DllImport("BrimetoBrasatecGnss", EntryPoint="CSharp_delete_CorrectionDataReceivedUpdateProxy")]
  public static extern void delete_CorrectionDataReceivedUpdateProxy(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("BrimetoBrasatecGnss", EntryPoint="CSharp_new_CorrectionDataReceivedUpdateProxy")]
  public static extern global::System.IntPtr new_CorrectionDataReceivedUpdateProxy(uint jarg1);

  [global::System.Runtime.InteropServices.DllImport("BrimetoBrasatecGnss", EntryPoint="CSharp_CorrectionDataReceivedUpdateProxy_getReceivedBytes")]
  public static extern uint CorrectionDataReceivedUpdateProxy_getReceivedBytes(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("BrimetoBrasatecGnss", EntryPoint="CSharp_ICorrectionDataSourceDirectIPSettingsProxy_SWIGUpcast")]
  public static extern global::System.IntPtr ICorrectionDataSourceDirectIPSettingsProxy_SWIGUpcast(global::System.IntPtr jarg1);

  [global::System.Runtime.InteropServices.DllImport("BrimetoBrasatecGnss", EntryPoint="CSharp_delete_ICorrectionDataSourceDirectIPSettingsProxy")]
  public static extern void delete_ICorrectionDataSourceDirectIPSettingsProxy(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("BrimetoBrasatecGnss", EntryPoint="CSharp_ICorrectionDataSourceExternalCorrectionDataSettingsProxy_SWIGUpcast")]
  public static extern global::System.IntPtr ICorrectionDataSourceExternalCorrectionDataSettingsProxy_SWIGUpcast(global::System.IntPtr jarg1);

  [global::System.Runtime.InteropServices.DllImport("BrimetoBrasatecGnss", EntryPoint="CSharp_delete_ICorrectionDataSourceExternalCorrectionDataSettingsProxy")]
  public static extern void delete_ICorrectionDataSourceExternalCorrectionDataSettingsProxy(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("BrimetoBrasatecGnss", EntryPoint="CSharp_ICorrectionDataSourceGSMBaseSettingsProxy_SWIGUpcast")]
  public static extern global::System.IntPtr ICorrectionDataSourceGSMBaseSettingsProxy_SWIGUpcast(global::System.IntPtr jarg1);

  [global::System.Runtime.InteropServices.DllImport("BrimetoBrasatecGnss", EntryPoint="CSharp_delete_ICorrectionDataSourceGSMBaseSettingsProxy")]
  public static extern void delete_ICorrectionDataSourceGSMBaseSettingsProxy(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("BrimetoBrasatecGnss", EntryPoint="CSharp_ICorrectionDataSourceGSMBaseSettingsProxy_getDialInitCommand")]
  public static extern string ICorrectionDataSourceGSMBaseSettingsProxy_getDialInitCommand(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("BrimetoBrasatecGnss", EntryPoint="CSharp_ICorrectionDataSourceGSMBaseSettingsProxy_setDialInitCommand")]
  public static extern void ICorrectionDataSourceGSMBaseSettingsProxy_setDialInitCommand(global::System.Runtime.InteropServices.HandleRef jarg1, string jarg2);

  [global::System.Runtime.InteropServices.DllImport("BrimetoBrasatecGnss", EntryPoint="CSharp_ICorrectionDataSourceGSMBaseSettingsProxy_getDialCommand")]
  public static extern string ICorrectionDataSourceGSMBaseSettingsProxy_getDialCommand(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("BrimetoBrasatecGnss", EntryPoint="CSharp_ICorrectionDataSourceGSMBaseSettingsProxy_setDialCommand")]
  public static extern void ICorrectionDataSourceGSMBaseSettingsProxy_setDialCommand(global::System.Runtime.InteropServices.HandleRef jarg1, string jarg2);

  [global::System.Runtime.InteropServices.DllImport("BrimetoBrasatecGnss", EntryPoint="CSharp_ICorrectionDataSourceGSMBaseSettingsProxy_getDialInNumber")]
  public static extern string ICorrectionDataSourceGSMBaseSettingsProxy_getDialInNumber(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("BrimetoBrasatecGnss", EntryPoint="CSharp_ICorrectionDataSourceGSMBaseSettingsProxy_setDialInNumber")]
  public static extern void ICorrectionDataSourceGSMBaseSettingsProxy_setDialInNumber(global::System.Runtime.InteropServices.HandleRef jarg1, string jarg2);

  [global::System.Runtime.InteropServices.DllImport("BrimetoBrasatecGnss", EntryPoint="CSharp_ICorrectionDataSourceGSMBaseSettingsProxy_addDialInStatusListener")]
  public static extern void ICorrectionDataSourceGSMBaseSettingsProxy_addDialInStatusListener(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

  [global::System.Runtime.InteropServices.DllImport("BrimetoBrasatecGnss", EntryPoint="CSharp_ICorrectionDataSourceGSMBaseSettingsProxy_removeDialInStatusListener")]
  public static extern void ICorrectionDataSourceGSMBaseSettingsProxy_removeDialInStatusListener(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

  [global::System.Runtime.InteropServices.DllImport("BrimetoBrasatecGnss", EntryPoint="CSharp_ICorrectionDataSourceGSMExternalSettingsProxy_SWIGUpcast")]
  public static extern global::System.IntPtr ICorrectionDataSourceGSMExternalSettingsProxy_SWIGUpcast(global::System.IntPtr jarg1);

  [global::System.Runtime.InteropServices.DllImport("BrimetoBrasatecGnss", EntryPoint="CSharp_delete_ICorrectionDataSourceGSMExternalSettingsProxy")]
  public static extern void delete_ICorrectionDataSourceGSMExternalSettingsProxy(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("BrimetoBrasatecGnss", EntryPoint="CSharp_ICorrectionDataSourceGSMExternalSettingsProxy_getHangUpCommand")]
  public static extern string ICorrectionDataSourceGSMExternalSettingsProxy_getHangUpCommand(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("BrimetoBrasatecGnss", EntryPoint="CSharp_ICorrectionDataSourceGSMExternalSettingsProxy_setHangUpCommand")]
  public static extern void ICorrectionDataSourceGSMExternalSettingsProxy_setHangUpCommand(global::System.Runtime.InteropServices.HandleRef jarg1, string jarg2);

  [global::System.Runtime.InteropServices.DllImport("BrimetoBrasatecGnss", EntryPoint="CSharp_ICorrectionDataSourceGSMInternalSettingsProxy_SWIGUpcast")]
  public static extern global::System.IntPtr ICorrectionDataSourceGSMInternalSettingsProxy_SWIGUpcast(global::System.IntPtr jarg1);

  [global::System.Runtime.InteropServices.DllImport("BrimetoBrasatecGnss", EntryPoint="CSharp_delete_ICorrectionDataSourceGSMInternalSettingsProxy")]
  public static extern void delete_ICorrectionDataSourceGSMInternalSettingsProxy(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("BrimetoBrasatecGnss", EntryPoint="CSharp_ICorrectionDataSourceNTRIPSettingsProxy_SWIGUpcast")]
  public static extern global::System.IntPtr ICorrectionDataSourceNTRIPSettingsProxy_SWIGUpcast(global::System.IntPtr jarg1);

  [global::System.Runtime.InteropServices.DllImport("BrimetoBrasatecGnss", EntryPoint="CSharp_delete_ICorrectionDataSourceNTRIPSettingsProxy")]
  public static extern void delete_ICorrectionDataSourceNTRIPSettingsProxy(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("BrimetoBrasatecGnss", EntryPoint="CSharp_ICorrectionDataSourceNTRIPSettingsProxy_setMountPointRequestCallback")]
  public static extern void ICorrectionDataSourceNTRIPSettingsProxy_setMountPointRequestCallback(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

  [global::System.Runtime.InteropServices.DllImport("BrimetoBrasatecGnss", EntryPoint="CSharp_ICorrectionDataSourceNTRIPSettingsProxy_removeMountPointRequestCallback")]
  public static extern void ICorrectionDataSourceNTRIPSettingsProxy_removeMountPointRequestCallback(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("BrimetoBrasatecGnss", EntryPoint="CSharp_ICorrectionDataSourceNTRIPSettingsProxy_getUser")]
  public static extern string ICorrectionDataSourceNTRIPSettingsProxy_getUser(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("BrimetoBrasatecGnss", EntryPoint="CSharp_ICorrectionDataSourceNTRIPSettingsProxy_setUser")]
  public static extern void ICorrectionDataSourceNTRIPSettingsProxy_setUser(global::System.Runtime.InteropServices.HandleRef jarg1, string jarg2);

  [global::System.Runtime.InteropServices.DllImport("BrimetoBrasatecGnss", EntryPoint="CSharp_ICorrectionDataSourceNTRIPSettingsProxy_getPassword")]
  public static extern string ICorrectionDataSourceNTRIPSettingsProxy_getPassword(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("BrimetoBrasatecGnss", EntryPoint="CSharp_ICorrectionDataSourceNTRIPSettingsProxy_setPassword")]
  public static extern void ICorrectionDataSourceNTRIPSettingsProxy_setPassword(global::System.Runtime.InteropServices.HandleRef jarg1, string jarg2);

  [global::System.Runtime.InteropServices.DllImport("BrimetoBrasatecGnss", EntryPoint="CSharp_ICorrectionDataSourceNTRIPSettingsProxy_getMountPoint")]
  public static extern string ICorrectionDataSourceNTRIPSettingsProxy_getMountPoint(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("BrimetoBrasatecGnss", EntryPoint="CSharp_ICorrectionDataSourceNTRIPSettingsProxy_setMountPoint")]
  public static extern void ICorrectionDataSourceNTRIPSettingsProxy_setMountPoint(global::System.Runtime.InteropServices.HandleRef jarg1, string jarg2);

  [global::System.Runtime.InteropServices.DllImport("BrimetoBrasatecGnss", EntryPoint="CSharp_ICorrectionDataSourceNTRIPWithVRSPositionSettingsProxy_SWIGUpcast")]
  public static extern global::System.IntPtr ICorrectionDataSourceNTRIPWithVRSPositionSettingsProxy_SWIGUpcast(global::System.IntPtr jarg1);

  [global::System.Runtime.InteropServices.DllImport("BrimetoBrasatecGnss", EntryPoint="CSharp_delete_ICorrectionDataSourceNTRIPWithVRSPositionSettingsProxy")]
  public static extern void delete_ICorrectionDataSourceNTRIPWithVRSPositionSettingsProxy(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("BrimetoBrasatecGnss", EntryPoint="CSharp_ICorrectionDataSourceNTRIPWithVRSPositionSettingsProxy_getCoordinates")]
  public static extern global::System.IntPtr ICorrectionDataSourceNTRIPWithVRSPositionSettingsProxy_getCoordinates(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("BrimetoBrasatecGnss", EntryPoint="CSharp_ICorrectionDataSourceNTRIPWithVRSPositionSettingsProxy_setCoordinates")]
  public static extern void ICorrectionDataSourceNTRIPWithVRSPositionSettingsProxy_setCoordinates(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

  [global::System.Runtime.InteropServices.DllImport("BrimetoBrasatecGnss", EntryPoint="CSharp_ICorrectionDataSourcePPPServiceSettingsProxy_SWIGUpcast")]
  public static extern global::System.IntPtr ICorrectionDataSourcePPPServiceSettingsProxy_SWIGUpcast(global::System.IntPtr jarg1);

  [global::System.Runtime.InteropServices.DllImport("BrimetoBrasatecGnss", EntryPoint="CSharp_delete_ICorrectionDataSourcePPPServiceSettingsProxy")]
  public static extern void delete_ICorrectionDataSourcePPPServiceSettingsProxy(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("BrimetoBrasatecGnss", EntryPoint="CSharp_ICorrectionDataSourcePPPServiceSettingsProxy_getName")]
  public static extern string ICorrectionDataSourcePPPServiceSettingsProxy_getName(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("BrimetoBrasatecGnss", EntryPoint="CSharp_ICorrectionDataSourcePPPServiceSettingsProxy_setName")]
  public static extern void ICorrectionDataSourcePPPServiceSettingsProxy_setName(global::System.Runtime.InteropServices.HandleRef jarg1, string jarg2);

  [global::System.Runtime.InteropServices.DllImport("BrimetoBrasatecGnss", EntryPoint="CSharp_delete_CorrectionDataSourceTypeVector")]
  public static extern void delete_CorrectionDataSourceTypeVector(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("BrimetoBrasatecGnss", EntryPoint="CSharp_CorrectionDataSourceTypeVector_size")]
  public static extern uint CorrectionDataSourceTypeVector_size(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("BrimetoBrasatecGnss", EntryPoint="CSharp_CorrectionDataSourceTypeVector_getitem")]
  public static extern int CorrectionDataSourceTypeVector_getitem(global::System.Runtime.InteropServices.HandleRef jarg1, int jarg2);

  [global::System.Runtime.InteropServices.DllImport("BrimetoBrasatecGnss", EntryPoint="CSharp_new_CorrectionDataSourceTypeVector")]
  public static extern global::System.IntPtr new_CorrectionDataSourceTypeVector();

  [global::System.Runtime.InteropServices.DllImport("BrimetoBrasatecGnss", EntryPoint="CSharp_delete_DatumRtcmGridResidualsUpdateProxy")]
  public static extern void delete_DatumRtcmGridResidualsUpdateProxy(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("BrimetoBrasatecGnss", EntryPoint="CSharp_new_DatumRtcmGridResidualsUpdateProxy")]
  public static extern global::System.IntPtr new_DatumRtcmGridResidualsUpdateProxy(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("BrimetoBrasatecGnss", EntryPoint="CSharp_DatumRtcmGridResidualsUpdateProxy_getDatumRTCMGridResiduals")]
  public static extern global::System.IntPtr DatumRtcmGridResidualsUpdateProxy_getDatumRTCMGridResiduals(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("BrimetoBrasatecGnss", EntryPoint="CSharp_delete_DatumRtcmParametersUpdateProxy")]
  public static extern void delete_DatumRtcmParametersUpdateProxy(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("BrimetoBrasatecGnss", EntryPoint="CSharp_new_DatumRtcmParametersUpdateProxy")]
  public static extern global::System.IntPtr new_DatumRtcmParametersUpdateProxy(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("BrimetoBrasatecGnss", EntryPoint="CSharp_DatumRtcmParametersUpdateProxy_getDatumRTCMParameters")]
  public static extern global::System.IntPtr DatumRtcmParametersUpdateProxy_getDatumRTCMParameters(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("BrimetoBrasatecGnss", EntryPoint="CSharp_delete_DeleteFilesProgressProxy")]
  public static extern void delete_DeleteFilesProgressProxy(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("BrimetoBrasatecGnss", EntryPoint="CSharp_new_DeleteFilesProgressProxy")]
  public static extern global::System.IntPtr new_DeleteFilesProgressProxy(int jarg1);

  [global::System.Runtime.InteropServices.DllImport("BrimetoBrasatecGnss", EntryPoint="CSharp_DeleteFilesProgressProxy_getProgress")]
  public static extern int DeleteFilesProgressProxy_getProgress(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("BrimetoBrasatecGnss", EntryPoint="CSharp_DeleteFilesProgressProxy_setProgress")]
  public static extern void DeleteFilesProgressProxy_setProgress(global::System.Runtime.InteropServices.HandleRef jarg1, int jarg2);

  [global::System.Runtime.InteropServices.DllImport("BrimetoBrasatecGnss", EntryPoint="CSharp_IBrasatecDataLogSurveyProxy_SWIGUpcast")]
  public static extern global::System.IntPtr IBrasatecDataLogSurveyProxy_SWIGUpcast(global::System.IntPtr jarg1);

  [global::System.Runtime.InteropServices.DllImport("BrimetoBrasatecGnss", EntryPoint="CSharp_delete_IBrasatecDataLogSurveyProxy")]
  public static extern void delete_IBrasatecDataLogSurveyProxy(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("BrimetoBrasatecGnss", EntryPoint="CSharp_IBrasatecDataLogSurveyProxy_getCurrentSurveyMotionState")]
  public static extern int IBrasatecDataLogSurveyProxy_getCurrentSurveyMotionState(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("BrimetoBrasatecGnss", EntryPoint="CSharp_IBrasatecDataLogSurveyProxy_getRunningSurveyLogSession")]
  public static extern global::System.IntPtr IBrasatecDataLogSurveyProxy_getRunningSurveyLogSession(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("BrimetoBrasatecGnss", EntryPoint="CSharp_IBrasatecDataLogSurveyProxy_getCurrentLogSettings")]
  public static extern global::System.IntPtr IBrasatecDataLogSurveyProxy_getCurrentLogSettings(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("BrimetoBrasatecGnss", EntryPoint="CSharp_IBrasatecDataLogSurveyProxy_getLogInterval")]
  public static extern double IBrasatecDataLogSurveyProxy_getLogInterval(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("BrimetoBrasatecGnss", EntryPoint="CSharp_IBrasatecDataLogSurveyProxy_isLoggingActive")]
  public static extern bool IBrasatecDataLogSurveyProxy_isLoggingActive(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("BrimetoBrasatecGnss", EntryPoint="CSharp_IBrasatecDataLogSurveyProxy_startSurvey")]
  public static extern global::System.IntPtr IBrasatecDataLogSurveyProxy_startSurvey(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

  [global::System.Runtime.InteropServices.DllImport("BrimetoBrasatecGnss", EntryPoint="CSharp_IBrasatecDataLogSurveyProxy_endSurvey")]
  public static extern void IBrasatecDataLogSurveyProxy_endSurvey(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("BrimetoBrasatecGnss", EntryPoint="CSharp_IBrasatecDataLogSurveyProxy_listSupportedSessionTypes")]
  public static extern global::System.IntPtr IBrasatecDataLogSurveyProxy_listSupportedSessionTypes(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("BrimetoBrasatecGnss", EntryPoint="CSharp_IBrasatecDataLogSurveyProxy_isSupported__SWIG_0")]
  public static extern bool IBrasatecDataLogSurveyProxy_isSupported__SWIG_0(global::System.Runtime.InteropServices.HandleRef jarg1, int jarg2);

  [global::System.Runtime.InteropServices.DllImport("BrimetoBrasatecGnss", EntryPoint="CSharp_IBrasatecDataLogSurveyProxy_listSupportedSurveyLogParameters")]
  public static extern global::System.IntPtr IBrasatecDataLogSurveyProxy_listSupportedSurveyLogParameters(global::System.Runtime.InteropServices.HandleRef jarg1, int jarg2);

  [global::System.Runtime.InteropServices.DllImport("BrimetoBrasatecGnss", EntryPoint="CSharp_IBrasatecDataLogSurveyProxy_isSupported__SWIG_1")]
  public static extern bool IBrasatecDataLogSurveyProxy_isSupported__SWIG_1(global::System.Runtime.InteropServices.HandleRef jarg1, int jarg2, int jarg3);

  [global::System.Runtime.InteropServices.DllImport("BrimetoBrasatecGnss", EntryPoint="CSharp_IBrasatecDataLogSurveyProxy_createLogParameter")]
  public static extern global::System.IntPtr IBrasatecDataLogSurveyProxy_createLogParameter(global::System.Runtime.InteropServices.HandleRef jarg1, int jarg2);

  [global::System.Runtime.InteropServices.DllImport("BrimetoBrasatecGnss", EntryPoint="CSharp_IBrasatecDataLogSurveyProxy_getBrasatecDataLogSurvey")]
  public static extern global::System.IntPtr IBrasatecDataLogSurveyProxy_getBrasatecDataLogSurvey(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("BrimetoBrasatecGnss", EntryPoint="CSharp_IBrasatecElectronicBubbleProxy_SWIGUpcast")]
  public static extern global::System.IntPtr IBrasatecElectronicBubbleProxy_SWIGUpcast(global::System.IntPtr jarg1);

  [global::System.Runtime.InteropServices.DllImport("BrimetoBrasatecGnss", EntryPoint="CSharp_delete_IBrasatecElectronicBubbleProxy")]
  public static extern void delete_IBrasatecElectronicBubbleProxy(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("BrimetoBrasatecGnss", EntryPoint="CSharp_IBrasatecElectronicBubbleProxy_addElectronicBubbleStateListener")]
  public static extern void IBrasatecElectronicBubbleProxy_addElectronicBubbleStateListener(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

  [global::System.Runtime.InteropServices.DllImport("BrimetoBrasatecGnss", EntryPoint="CSharp_IBrasatecElectronicBubbleProxy_removeElectronicBubbleStateListener")]
  public static extern void IBrasatecElectronicBubbleProxy_removeElectronicBubbleStateListener(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

  [global::System.Runtime.InteropServices.DllImport("BrimetoBrasatecGnss", EntryPoint="CSharp_IBrasatecElectronicBubbleProxy_addTiltValuesListener")]
  public static extern void IBrasatecElectronicBubbleProxy_addTiltValuesListener(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

  [global::System.Runtime.InteropServices.DllImport("BrimetoBrasatecGnss", EntryPoint="CSharp_IBrasatecElectronicBubbleProxy_removeTiltValuesListener")]
  public static extern void IBrasatecElectronicBubbleProxy_removeTiltValuesListener(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

  [global::System.Runtime.InteropServices.DllImport("BrimetoBrasatecGnss", EntryPoint="CSharp_IBrasatecElectronicBubbleProxy_addStreamingStateChangedListener")]
  public static extern void IBrasatecElectronicBubbleProxy_addStreamingStateChangedListener(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

  [global::System.Runtime.InteropServices.DllImport("BrimetoBrasatecGnss", EntryPoint="CSharp_IBrasatecElectronicBubbleProxy_removeStreamingStateChangedListener")]
  public static extern void IBrasatecElectronicBubbleProxy_removeStreamingStateChangedListener(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

  [global::System.Runtime.InteropServices.DllImport("BrimetoBrasatecGnss", EntryPoint="CSharp_IBrasatecElectronicBubbleProxy_getStreamingState")]
  public static extern int IBrasatecElectronicBubbleProxy_getStreamingState(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("BrimetoBrasatecGnss", EntryPoint="CSharp_IBrasatecElectronicBubbleProxy_getElectronicBubbleState")]
  public static extern int IBrasatecElectronicBubbleProxy_getElectronicBubbleState(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("BrimetoBrasatecGnss", EntryPoint="CSharp_IBrasatecElectronicBubbleProxy_getTiltValues")]
  public static extern global::System.IntPtr IBrasatecElectronicBubbleProxy_getTiltValues(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("BrimetoBrasatecGnss", EntryPoint="CSharp_IBrasatecElectronicBubbleProxy_startStreamingTiltValues__SWIG_0")]
  public static extern void IBrasatecElectronicBubbleProxy_startStreamingTiltValues__SWIG_0(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("BrimetoBrasatecGnss", EntryPoint="CSharp_IBrasatecElectronicBubbleProxy_startStreamingTiltValues__SWIG_1")]
  public static extern void IBrasatecElectronicBubbleProxy_startStreamingTiltValues__SWIG_1(global::System.Runtime.InteropServices.HandleRef jarg1, int jarg2);

  [global::System.Runtime.InteropServices.DllImport("BrimetoBrasatecGnss", EntryPoint="CSharp_IBrasatecElectronicBubbleProxy_stopStreamingTiltValues")]
  public static extern void IBrasatecElectronicBubbleProxy_stopStreamingTiltValues(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("BrimetoBrasatecGnss", EntryPoint="CSharp_IBrasatecElectronicBubbleProxy_getCalibrationAgeInformation")]
  public static extern global::System.IntPtr IBrasatecElectronicBubbleProxy_getCalibrationAgeInformation(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("BrimetoBrasatecGnss", EntryPoint="CSharp_IBrasatecElectronicBubbleProxy_setCalibrationAgeLimit")]
  public static extern void IBrasatecElectronicBubbleProxy_setCalibrationAgeLimit(global::System.Runtime.InteropServices.HandleRef jarg1, int jarg2);

  [global::System.Runtime.InteropServices.DllImport("BrimetoBrasatecGnss", EntryPoint="CSharp_IBrasatecElectronicBubbleProxy_getBrasatecElectronicBubble")]
  public static extern global::System.IntPtr IBrasatecElectronicBubbleProxy_getBrasatecElectronicBubble(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("BrimetoBrasatecGnss", EntryPoint="CSharp_IBrasatecInertialNavigationProxy_SWIGUpcast")]
  public static extern global::System.IntPtr IBrasatecInertialNavigationProxy_SWIGUpcast(global::System.IntPtr jarg1);

  [global::System.Runtime.InteropServices.DllImport("BrimetoBrasatecGnss", EntryPoint="CSharp_delete_IBrasatecInertialNavigationProxy")]
  public static extern void delete_IBrasatecInertialNavigationProxy(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("BrimetoBrasatecGnss", EntryPoint="CSharp_IBrasatecInertialNavigationProxy_listSupportedInertialNavigationModes")]
  public static extern global::System.IntPtr IBrasatecInertialNavigationProxy_listSupportedInertialNavigationModes(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("BrimetoBrasatecGnss", EntryPoint="CSharp_IBrasatecInertialNavigationProxy_isSupported")]
  public static extern bool IBrasatecInertialNavigationProxy_isSupported(global::System.Runtime.InteropServices.HandleRef jarg1, int jarg2);

  [global::System.Runtime.InteropServices.DllImport("BrimetoBrasatecGnss", EntryPoint="CSharp_IBrasatecInertialNavigationProxy_setInertialNavigationMode")]
  public static extern void IBrasatecInertialNavigationProxy_setInertialNavigationMode(global::System.Runtime.InteropServices.HandleRef jarg1, int jarg2);

  [global::System.Runtime.InteropServices.DllImport("BrimetoBrasatecGnss", EntryPoint="CSharp_IBrasatecInertialNavigationProxy_getInertialNavigationMode")]
  public static extern int IBrasatecInertialNavigationProxy_getInertialNavigationMode(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("BrimetoBrasatecGnss", EntryPoint="CSharp_IBrasatecInertialNavigationProxy_getCalibrationAgeInformation")]
  public static extern global::System.IntPtr IBrasatecInertialNavigationProxy_getCalibrationAgeInformation(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("BrimetoBrasatecGnss", EntryPoint="CSharp_IBrasatecInertialNavigationProxy_setCalibrationAgeLimit")]
  public static extern void IBrasatecInertialNavigationProxy_setCalibrationAgeLimit(global::System.Runtime.InteropServices.HandleRef jarg1, int jarg2);

  [global::System.Runtime.InteropServices.DllImport("BrimetoBrasatecGnss", EntryPoint="CSharp_IBrasatecInertialNavigationProxy_addImuStateListener")]
  public static extern void IBrasatecInertialNavigationProxy_addImuStateListener(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

  [global::System.Runtime.InteropServices.DllImport("BrimetoBrasatecGnss", EntryPoint="CSharp_IBrasatecInertialNavigationProxy_removeImuStateListener")]
  public static extern void IBrasatecInertialNavigationProxy_removeImuStateListener(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

  [global::System.Runtime.InteropServices.DllImport("BrimetoBrasatecGnss", EntryPoint="CSharp_IBrasatecInertialNavigationProxy_addImuDataListener")]
  public static extern void IBrasatecInertialNavigationProxy_addImuDataListener(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

  [global::System.Runtime.InteropServices.DllImport("BrimetoBrasatecGnss", EntryPoint="CSharp_IBrasatecInertialNavigationProxy_removeImuDataListener")]
  public static extern void IBrasatecInertialNavigationProxy_removeImuDataListener(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

  [global::System.Runtime.InteropServices.DllImport("BrimetoBrasatecGnss", EntryPoint="CSharp_IBrasatecInertialNavigationProxy_addStreamingStateChangedListener")]
  public static extern void IBrasatecInertialNavigationProxy_addStreamingStateChangedListener(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

  [global::System.Runtime.InteropServices.DllImport("BrimetoBrasatecGnss", EntryPoint="CSharp_IBrasatecInertialNavigationProxy_removeStreamingStateChangedListener")]
  public static extern void IBrasatecInertialNavigationProxy_removeStreamingStateChangedListener(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

  [global::System.Runtime.InteropServices.DllImport("BrimetoBrasatecGnss", EntryPoint="CSharp_IBrasatecInertialNavigationProxy_getStreamingState")]
  public static extern int IBrasatecInertialNavigationProxy_getStreamingState(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("BrimetoBrasatecGnss", EntryPoint="CSharp_IBrasatecInertialNavigationProxy_getImuState")]
  public static extern int IBrasatecInertialNavigationProxy_getImuState(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("BrimetoBrasatecGnss", EntryPoint="CSharp_IBrasatecInertialNavigationProxy_getImuData")]
  public static extern global::System.IntPtr IBrasatecInertialNavigationProxy_getImuData(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("BrimetoBrasatecGnss", EntryPoint="CSharp_IBrasatecInertialNavigationProxy_startStreamingImuData")]
  public static extern void IBrasatecInertialNavigationProxy_startStreamingImuData(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("BrimetoBrasatecGnss", EntryPoint="CSharp_IBrasatecInertialNavigationProxy_stopStreamingImuData")]
  public static extern void IBrasatecInertialNavigationProxy_stopStreamingImuData(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("BrimetoBrasatecGnss", EntryPoint="CSharp_IBrasatecInertialNavigationProxy_getBrasatecInertialNavigation")]
  public static extern global::System.IntPtr IBrasatecInertialNavigationProxy_getBrasatecInertialNavigation(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("BrimetoBrasatecGnss", EntryPoint="CSharp_IBrasatecNmeaOutputProxy_SWIGUpcast")]
  public static extern global::System.IntPtr IBrasatecNmeaOutputProxy_SWIGUpcast(global::System.IntPtr jarg1);

  [global::System.Runtime.InteropServices.DllImport("BrimetoBrasatecGnss", EntryPoint="CSharp_delete_IBrasatecNmeaOutputProxy")]
  public static extern void delete_IBrasatecNmeaOutputProxy(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("BrimetoBrasatecGnss", EntryPoint="CSharp_IBrasatecNmeaOutputProxy_addNmeaOutputListener")]
  public static extern void IBrasatecNmeaOutputProxy_addNmeaOutputListener(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

  [global::System.Runtime.InteropServices.DllImport("BrimetoBrasatecGnss", EntryPoint="CSharp_IBrasatecNmeaOutputProxy_removeNmeaOutputListener")]
  public static extern void IBrasatecNmeaOutputProxy_removeNmeaOutputListener(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

  [global::System.Runtime.InteropServices.DllImport("BrimetoBrasatecGnss", EntryPoint="CSharp_IBrasatecNmeaOutputProxy_listSupportedNmeaDevicePort")]
  public static extern global::System.IntPtr IBrasatecNmeaOutputProxy_listSupportedNmeaDevicePort(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("BrimetoBrasatecGnss", EntryPoint="CSharp_IBrasatecNmeaOutputProxy_isSupported")]
  public static extern bool IBrasatecNmeaOutputProxy_isSupported(global::System.Runtime.InteropServices.HandleRef jarg1, int jarg2);

  [global::System.Runtime.InteropServices.DllImport("BrimetoBrasatecGnss", EntryPoint="CSharp_IBrasatecNmeaOutputProxy_configureNmeaOutput")]
  public static extern void IBrasatecNmeaOutputProxy_configureNmeaOutput(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

  [global::System.Runtime.InteropServices.DllImport("BrimetoBrasatecGnss", EntryPoint="CSharp_IBrasatecNmeaOutputProxy_createNmeaOutputSettings")]
  public static extern global::System.IntPtr IBrasatecNmeaOutputProxy_createNmeaOutputSettings(global::System.Runtime.InteropServices.HandleRef jarg1, int jarg2);

  [global::System.Runtime.InteropServices.DllImport("BrimetoBrasatecGnss", EntryPoint="CSharp_IBrasatecNmeaOutputProxy_getBrasatecNmeaOutput")]
  public static extern global::System.IntPtr IBrasatecNmeaOutputProxy_getBrasatecNmeaOutput(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("BrimetoBrasatecGnss", EntryPoint="CSharp_IBrasatecOptionCodeProxy_SWIGUpcast")]
  public static extern global::System.IntPtr IBrasatecOptionCodeProxy_SWIGUpcast(global::System.IntPtr jarg1);

  [global::System.Runtime.InteropServices.DllImport("BrimetoBrasatecGnss", EntryPoint="CSharp_delete_IBrasatecOptionCodeProxy")]
  public static extern void delete_IBrasatecOptionCodeProxy(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("BrimetoBrasatecGnss", EntryPoint="CSharp_IBrasatecOptionCodeProxy_installOptionCode")]
  public static extern void IBrasatecOptionCodeProxy_installOptionCode(global::System.Runtime.InteropServices.HandleRef jarg1, string jarg2);

  [global::System.Runtime.InteropServices.DllImport("BrimetoBrasatecGnss", EntryPoint="CSharp_IBrasatecOptionCodeProxy_getBrasatecOptionCode")]
  public static extern global::System.IntPtr IBrasatecOptionCodeProxy_getBrasatecOptionCode(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("BrimetoBrasatecGnss", EntryPoint="CSharp_IBrasatecPositioningProxy_SWIGUpcast")]
  public static extern global::System.IntPtr IBrasatecPositioningProxy_SWIGUpcast(global::System.IntPtr jarg1);

  [global::System.Runtime.InteropServices.DllImport("BrimetoBrasatecGnss", EntryPoint="CSharp_delete_IBrasatecPositioningProxy")]
  public static extern void delete_IBrasatecPositioningProxy(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("BrimetoBrasatecGnss", EntryPoint="CSharp_IBrasatecPositioningProxy_addPositionListener")]
  public static extern void IBrasatecPositioningProxy_addPositionListener(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

  [global::System.Runtime.InteropServices.DllImport("BrimetoBrasatecGnss", EntryPoint="CSharp_IBrasatecPositioningProxy_removePositionListener")]
  public static extern void IBrasatecPositioningProxy_removePositionListener(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

  [global::System.Runtime.InteropServices.DllImport("BrimetoBrasatecGnss", EntryPoint="CSharp_IBrasatecPositioningProxy_addStreamingStateChangedListener")]
  public static extern void IBrasatecPositioningProxy_addStreamingStateChangedListener(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

  [global::System.Runtime.InteropServices.DllImport("BrimetoBrasatecGnss", EntryPoint="CSharp_IBrasatecPositioningProxy_removeStreamingStateChangedListener")]
  public static extern void IBrasatecPositioningProxy_removeStreamingStateChangedListener(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

  [global::System.Runtime.InteropServices.DllImport("BrimetoBrasatecGnss", EntryPoint="CSharp_IBrasatecPositioningProxy_getStreamingState")]
  public static extern int IBrasatecPositioningProxy_getStreamingState(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("BrimetoBrasatecGnss", EntryPoint="CSharp_IBrasatecPositioningProxy_listSupportedPositioningParameterTypes")]
  public static extern global::System.IntPtr IBrasatecPositioningProxy_listSupportedPositioningParameterTypes(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("BrimetoBrasatecGnss", EntryPoint="CSharp_IBrasatecPositioningProxy_isSupported")]
  public static extern bool IBrasatecPositioningProxy_isSupported(global::System.Runtime.InteropServices.HandleRef jarg1, int jarg2);

  [global::System.Runtime.InteropServices.DllImport("BrimetoBrasatecGnss", EntryPoint="CSharp_IBrasatecPositioningProxy_createPositioningParameter")]
  public static extern global::System.IntPtr IBrasatecPositioningProxy_createPositioningParameter(global::System.Runtime.InteropServices.HandleRef jarg1, int jarg2);

  [global::System.Runtime.InteropServices.DllImport("BrimetoBrasatecGnss", EntryPoint="CSharp_IBrasatecPositioningProxy_startPositioning")]
  public static extern void IBrasatecPositioningProxy_startPositioning(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

  [global::System.Runtime.InteropServices.DllImport("BrimetoBrasatecGnss", EntryPoint="CSharp_IBrasatecPositioningProxy_stopPositioning")]
  public static extern void IBrasatecPositioningProxy_stopPositioning(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("BrimetoBrasatecGnss", EntryPoint="CSharp_IBrasatecPositioningProxy_getBrasatecPositioning")]
  public static extern global::System.IntPtr IBrasatecPositioningProxy_getBrasatecPositioning(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("BrimetoBrasatecGnss", EntryPoint="CSharp_IBrasatecRadioConfigurationGnssProxy_SWIGUpcast")]
  public static extern global::System.IntPtr IBrasatecRadioConfigurationGnssProxy_SWIGUpcast(global::System.IntPtr jarg1);

  [global::System.Runtime.InteropServices.DllImport("BrimetoBrasatecGnss", EntryPoint="CSharp_delete_IBrasatecRadioConfigurationGnssProxy")]
  public static extern void delete_IBrasatecRadioConfigurationGnssProxy(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("BrimetoBrasatecGnss", EntryPoint="CSharp_IBrasatecRadioConfigurationGnssProxy_listSupportedRadioProtocols")]
  public static extern global::System.IntPtr IBrasatecRadioConfigurationGnssProxy_listSupportedRadioProtocols(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("BrimetoBrasatecGnss", EntryPoint="CSharp_IBrasatecRadioConfigurationGnssProxy_isSupported")]
  public static extern bool IBrasatecRadioConfigurationGnssProxy_isSupported(global::System.Runtime.InteropServices.HandleRef jarg1, int jarg2);

  [global::System.Runtime.InteropServices.DllImport("BrimetoBrasatecGnss", EntryPoint="CSharp_IBrasatecRadioConfigurationGnssProxy_createRadioConfiguration")]
  public static extern global::System.IntPtr IBrasatecRadioConfigurationGnssProxy_createRadioConfiguration(global::System.Runtime.InteropServices.HandleRef jarg1, int jarg2);

  [global::System.Runtime.InteropServices.DllImport("BrimetoBrasatecGnss", EntryPoint="CSharp_IBrasatecRadioConfigurationGnssProxy_getRadioConfiguration")]
  public static extern global::System.IntPtr IBrasatecRadioConfigurationGnssProxy_getRadioConfiguration(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("BrimetoBrasatecGnss", EntryPoint="CSharp_IBrasatecRadioConfigurationGnssProxy_setRadioConfiguration")]
  public static extern void IBrasatecRadioConfigurationGnssProxy_setRadioConfiguration(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

  [global::System.Runtime.InteropServices.DllImport("BrimetoBrasatecGnss", EntryPoint="CSharp_IBrasatecRadioConfigurationGnssProxy_getBrasatecRadioConfigurationGnss")]
  public static extern global::System.IntPtr IBrasatecRadioConfigurationGnssProxy_getBrasatecRadioConfigurationGnss(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("BrimetoBrasatecGnss", EntryPoint="CSharp_IBrasatecReceiverFilesProxy_SWIGUpcast")]
  public static extern global::System.IntPtr IBrasatecReceiverFilesProxy_SWIGUpcast(global::System.IntPtr jarg1);

  [global::System.Runtime.InteropServices.DllImport("BrimetoBrasatecGnss", EntryPoint="CSharp_delete_IBrasatecReceiverFilesProxy")]
  public static extern void delete_IBrasatecReceiverFilesProxy(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("BrimetoBrasatecGnss", EntryPoint="CSharp_IBrasatecReceiverFilesProxy_addFileImportProgressListener")]
  public static extern void IBrasatecReceiverFilesProxy_addFileImportProgressListener(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

  [global::System.Runtime.InteropServices.DllImport("BrimetoBrasatecGnss", EntryPoint="CSharp_IBrasatecReceiverFilesProxy_removeFileImportProgressListener")]
  public static extern void IBrasatecReceiverFilesProxy_removeFileImportProgressListener(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

  [global::System.Runtime.InteropServices.DllImport("BrimetoBrasatecGnss", EntryPoint="CSharp_IBrasatecReceiverFilesProxy_addDeleteFilesProgressListener")]
  public static extern void IBrasatecReceiverFilesProxy_addDeleteFilesProgressListener(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

  [global::System.Runtime.InteropServices.DllImport("BrimetoBrasatecGnss", EntryPoint="CSharp_IBrasatecReceiverFilesProxy_removeDeleteFilesProgressListener")]
  public static extern void IBrasatecReceiverFilesProxy_removeDeleteFilesProgressListener(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

  [global::System.Runtime.InteropServices.DllImport("BrimetoBrasatecGnss", EntryPoint="CSharp_IBrasatecReceiverFilesProxy_importFile")]
  public static extern void IBrasatecReceiverFilesProxy_importFile(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2, string jarg3);

  [global::System.Runtime.InteropServices.DllImport("BrimetoBrasatecGnss", EntryPoint="CSharp_IBrasatecReceiverFilesProxy_cancelImport")]
  public static extern void IBrasatecReceiverFilesProxy_cancelImport(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("BrimetoBrasatecGnss", EntryPoint="CSharp_IBrasatecReceiverFilesProxy_deleteFile")]
  public static extern void IBrasatecReceiverFilesProxy_deleteFile(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

  [global::System.Runtime.InteropServices.DllImport("BrimetoBrasatecGnss", EntryPoint="CSharp_IBrasatecReceiverFilesProxy_readFileList")]
  public static extern global::System.IntPtr IBrasatecReceiverFilesProxy_readFileList(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("BrimetoBrasatecGnss", EntryPoint="CSharp_IBrasatecReceiverFilesProxy_deleteAllFiles")]
  public static extern void IBrasatecReceiverFilesProxy_deleteAllFiles(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("BrimetoBrasatecGnss", EntryPoint="CSharp_IBrasatecReceiverFilesProxy_cancelDeleteAllFiles")]
  public static extern void IBrasatecReceiverFilesProxy_cancelDeleteAllFiles(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("BrimetoBrasatecGnss", EntryPoint="CSharp_IBrasatecReceiverFilesProxy_getBrasatecReceiverFiles")]
  public static extern global::System.IntPtr IBrasatecReceiverFilesProxy_getBrasatecReceiverFiles(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("BrimetoBrasatecGnss", EntryPoint="CSharp_IBrasatecRTKInitializationProxy_SWIGUpcast")]
  public static extern global::System.IntPtr IBrasatecRTKInitializationProxy_SWIGUpcast(global::System.IntPtr jarg1);

  [global::System.Runtime.InteropServices.DllImport("BrimetoBrasatecGnss", EntryPoint="CSharp_delete_IBrasatecRTKInitializationProxy")]
  public static extern void delete_IBrasatecRTKInitializationProxy(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("BrimetoBrasatecGnss", EntryPoint="CSharp_IBrasatecRTKInitializationProxy_reset")]
  public static extern void IBrasatecRTKInitializationProxy_reset(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("BrimetoBrasatecGnss", EntryPoint="CSharp_IBrasatecRTKInitializationProxy_getBrasatecRTKInitialization")]
  public static extern global::System.IntPtr IBrasatecRTKInitializationProxy_getBrasatecRTKInitialization(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("BrimetoBrasatecGnss", EntryPoint="CSharp_IBrasatecRTKSurveyProxy_SWIGUpcast")]
  public static extern global::System.IntPtr IBrasatecRTKSurveyProxy_SWIGUpcast(global::System.IntPtr jarg1);

  [global::System.Runtime.InteropServices.DllImport("BrimetoBrasatecGnss", EntryPoint="CSharp_delete_IBrasatecRTKSurveyProxy")]
  public static extern void delete_IBrasatecRTKSurveyProxy(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("BrimetoBrasatecGnss", EntryPoint="CSharp_IBrasatecRTKSurveyProxy_addSurveyStateListener")]
  public static extern void IBrasatecRTKSurveyProxy_addSurveyStateListener(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

  [global::System.Runtime.InteropServices.DllImport("BrimetoBrasatecGnss", EntryPoint="CSharp_IBrasatecRTKSurveyProxy_removeSurveyStateListener")]
  public static extern void IBrasatecRTKSurveyProxy_removeSurveyStateListener(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

  [global::System.Runtime.InteropServices.DllImport("BrimetoBrasatecGnss", EntryPoint="CSharp_IBrasatecRTKSurveyProxy_addReferenceStationListener")]
  public static extern void IBrasatecRTKSurveyProxy_addReferenceStationListener(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

  [global::System.Runtime.InteropServices.DllImport("BrimetoBrasatecGnss", EntryPoint="CSharp_IBrasatecRTKSurveyProxy_removeReferenceStationListener")]
  public static extern void IBrasatecRTKSurveyProxy_removeReferenceStationListener(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

  [global::System.Runtime.InteropServices.DllImport("BrimetoBrasatecGnss", EntryPoint="CSharp_IBrasatecRTKSurveyProxy_addXFillStateListener")]
  public static extern void IBrasatecRTKSurveyProxy_addXFillStateListener(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

  [global::System.Runtime.InteropServices.DllImport("BrimetoBrasatecGnss", EntryPoint="CSharp_IBrasatecRTKSurveyProxy_removeXFillStateListener")]
  public static extern void IBrasatecRTKSurveyProxy_removeXFillStateListener(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

  [global::System.Runtime.InteropServices.DllImport("BrimetoBrasatecGnss", EntryPoint="CSharp_IBrasatecRTKSurveyProxy_addXFillRTXStateListener")]
  public static extern void IBrasatecRTKSurveyProxy_addXFillRTXStateListener(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

  [global::System.Runtime.InteropServices.DllImport("BrimetoBrasatecGnss", EntryPoint="CSharp_IBrasatecRTKSurveyProxy_removeXFillRTXStateListener")]
  public static extern void IBrasatecRTKSurveyProxy_removeXFillRTXStateListener(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

  [global::System.Runtime.InteropServices.DllImport("BrimetoBrasatecGnss", EntryPoint="CSharp_IBrasatecRTKSurveyProxy_addRTCMOnlineTransformationListener")]
  public static extern void IBrasatecRTKSurveyProxy_addRTCMOnlineTransformationListener(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

  [global::System.Runtime.InteropServices.DllImport("BrimetoBrasatecGnss", EntryPoint="CSharp_IBrasatecRTKSurveyProxy_removeRTCMOnlineTransformationListener")]
  public static extern void IBrasatecRTKSurveyProxy_removeRTCMOnlineTransformationListener(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

  [global::System.Runtime.InteropServices.DllImport("BrimetoBrasatecGnss", EntryPoint="CSharp_IBrasatecRTKSurveyProxy_addCorrectionDataReceivedListener")]
  public static extern void IBrasatecRTKSurveyProxy_addCorrectionDataReceivedListener(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

  [global::System.Runtime.InteropServices.DllImport("BrimetoBrasatecGnss", EntryPoint="CSharp_IBrasatecRTKSurveyProxy_removeCorrectionDataReceivedListener")]
  public static extern void IBrasatecRTKSurveyProxy_removeCorrectionDataReceivedListener(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

  [global::System.Runtime.InteropServices.DllImport("BrimetoBrasatecGnss", EntryPoint="CSharp_IBrasatecRTKSurveyProxy_getSurveyState")]
  public static extern int IBrasatecRTKSurveyProxy_getSurveyState(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("BrimetoBrasatecGnss", EntryPoint="CSharp_IBrasatecRTKSurveyProxy_getSurveySettings")]
  public static extern global::System.IntPtr IBrasatecRTKSurveyProxy_getSurveySettings(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("BrimetoBrasatecGnss", EntryPoint="CSharp_IBrasatecRTKSurveyProxy_getXFillState")]
  public static extern int IBrasatecRTKSurveyProxy_getXFillState(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("BrimetoBrasatecGnss", EntryPoint="CSharp_IBrasatecRTKSurveyProxy_getXFillRTXState")]
  public static extern int IBrasatecRTKSurveyProxy_getXFillRTXState(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("BrimetoBrasatecGnss", EntryPoint="CSharp_IBrasatecRTKSurveyProxy_listSupportedLinkParameterTypes")]
  public static extern global::System.IntPtr IBrasatecRTKSurveyProxy_listSupportedLinkParameterTypes(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("BrimetoBrasatecGnss", EntryPoint="CSharp_IBrasatecRTKSurveyProxy_isSupported__SWIG_0")]
  public static extern bool IBrasatecRTKSurveyProxy_isSupported__SWIG_0(global::System.Runtime.InteropServices.HandleRef jarg1, int jarg2);

  [global::System.Runtime.InteropServices.DllImport("BrimetoBrasatecGnss", EntryPoint="CSharp_IBrasatecRTKSurveyProxy_listSupportedCorrectionDataSourceTypes")]
  public static extern global::System.IntPtr IBrasatecRTKSurveyProxy_listSupportedCorrectionDataSourceTypes(global::System.Runtime.InteropServices.HandleRef jarg1, int jarg2);

  [global::System.Runtime.InteropServices.DllImport("BrimetoBrasatecGnss", EntryPoint="CSharp_IBrasatecRTKSurveyProxy_isSupported__SWIG_1")]
  public static extern bool IBrasatecRTKSurveyProxy_isSupported__SWIG_1(global::System.Runtime.InteropServices.HandleRef jarg1, int jarg2, int jarg3);

  [global::System.Runtime.InteropServices.DllImport("BrimetoBrasatecGnss", EntryPoint="CSharp_IBrasatecRTKSurveyProxy_listSupportedRTKFeatureTypes")]
  public static extern global::System.IntPtr IBrasatecRTKSurveyProxy_listSupportedRTKFeatureTypes(global::System.Runtime.InteropServices.HandleRef jarg1, int jarg2);

  [global::System.Runtime.InteropServices.DllImport("BrimetoBrasatecGnss", EntryPoint="CSharp_IBrasatecRTKSurveyProxy_isSupported__SWIG_2")]
  public static extern bool IBrasatecRTKSurveyProxy_isSupported__SWIG_2(global::System.Runtime.InteropServices.HandleRef jarg1, int jarg2, int jarg3);

  [global::System.Runtime.InteropServices.DllImport("BrimetoBrasatecGnss", EntryPoint="CSharp_IBrasatecRTKSurveyProxy_createLinkParameter")]
  public static extern global::System.IntPtr IBrasatecRTKSurveyProxy_createLinkParameter(global::System.Runtime.InteropServices.HandleRef jarg1, int jarg2);

  [global::System.Runtime.InteropServices.DllImport("BrimetoBrasatecGnss", EntryPoint="CSharp_IBrasatecRTKSurveyProxy_createCorrectionDataSource")]
  public static extern global::System.IntPtr IBrasatecRTKSurveyProxy_createCorrectionDataSource(global::System.Runtime.InteropServices.HandleRef jarg1, int jarg2);

  [global::System.Runtime.InteropServices.DllImport("BrimetoBrasatecGnss", EntryPoint="CSharp_IBrasatecRTKSurveyProxy_createRTKFeature")]
  public static extern global::System.IntPtr IBrasatecRTKSurveyProxy_createRTKFeature(global::System.Runtime.InteropServices.HandleRef jarg1, int jarg2);

  [global::System.Runtime.InteropServices.DllImport("BrimetoBrasatecGnss", EntryPoint="CSharp_IBrasatecRTKSurveyProxy_startSurvey")]
  public static extern void IBrasatecRTKSurveyProxy_startSurvey(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

  [global::System.Runtime.InteropServices.DllImport("BrimetoBrasatecGnss", EntryPoint="CSharp_IBrasatecRTKSurveyProxy_cancelStartSurvey")]
  public static extern void IBrasatecRTKSurveyProxy_cancelStartSurvey(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("BrimetoBrasatecGnss", EntryPoint="CSharp_IBrasatecRTKSurveyProxy_endSurvey")]
  public static extern void IBrasatecRTKSurveyProxy_endSurvey(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("BrimetoBrasatecGnss", EntryPoint="CSharp_IBrasatecRTKSurveyProxy_disconnectCorrectionSource")]
  public static extern void IBrasatecRTKSurveyProxy_disconnectCorrectionSource(global::System.Runtime.InteropServices.HandleRef jarg1, int jarg2);

  [global::System.Runtime.InteropServices.DllImport("BrimetoBrasatecGnss", EntryPoint="CSharp_IBrasatecRTKSurveyProxy_getBrasatecRTKSurvey")]
  public static extern global::System.IntPtr IBrasatecRTKSurveyProxy_getBrasatecRTKSurvey(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("BrimetoBrasatecGnss", EntryPoint="CSharp_IBrasatecRTXQuickStartProxy_SWIGUpcast")]
  public static extern global::System.IntPtr IBrasatecRTXQuickStartProxy_SWIGUpcast(global::System.IntPtr jarg1);

  [global::System.Runtime.InteropServices.DllImport("BrimetoBrasatecGnss", EntryPoint="CSharp_delete_IBrasatecRTXQuickStartProxy")]
  public static extern void delete_IBrasatecRTXQuickStartProxy(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("BrimetoBrasatecGnss", EntryPoint="CSharp_IBrasatecRTXQuickStartProxy_addRTXInitializationStateListener")]
  public static extern void IBrasatecRTXQuickStartProxy_addRTXInitializationStateListener(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

  [global::System.Runtime.InteropServices.DllImport("BrimetoBrasatecGnss", EntryPoint="CSharp_IBrasatecRTXQuickStartProxy_removeRTXInitializationStateListener")]
  public static extern void IBrasatecRTXQuickStartProxy_removeRTXInitializationStateListener(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

  [global::System.Runtime.InteropServices.DllImport("BrimetoBrasatecGnss", EntryPoint="CSharp_IBrasatecRTXQuickStartProxy_getCurrentState")]
  public static extern int IBrasatecRTXQuickStartProxy_getCurrentState(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("BrimetoBrasatecGnss", EntryPoint="CSharp_IBrasatecRTXQuickStartProxy_initRTXReferencePosition")]
  public static extern void IBrasatecRTXQuickStartProxy_initRTXReferencePosition(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

  [global::System.Runtime.InteropServices.DllImport("BrimetoBrasatecGnss", EntryPoint="CSharp_IBrasatecRTXQuickStartProxy_completeInitialization")]
  public static extern void IBrasatecRTXQuickStartProxy_completeInitialization(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("BrimetoBrasatecGnss", EntryPoint="CSharp_IBrasatecRTXQuickStartProxy_cancelInitRTXReferencePosition")]
  public static extern void IBrasatecRTXQuickStartProxy_cancelInitRTXReferencePosition(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("BrimetoBrasatecGnss", EntryPoint="CSharp_IBrasatecRTXQuickStartProxy_getBrasatecRTXQuickStart")]
  public static extern global::System.IntPtr IBrasatecRTXQuickStartProxy_getBrasatecRTXQuickStart(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("BrimetoBrasatecGnss", EntryPoint="CSharp_IBrasatecSatellitesProxy_SWIGUpcast")]
  public static extern global::System.IntPtr IBrasatecSatellitesProxy_SWIGUpcast(global::System.IntPtr jarg1);

  [global::System.Runtime.InteropServices.DllImport("BrimetoBrasatecGnss", EntryPoint="CSharp_delete_IBrasatecSatellitesProxy")]
  public static extern void delete_IBrasatecSatellitesProxy(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("BrimetoBrasatecGnss", EntryPoint="CSharp_IBrasatecSatellitesProxy_addSatelliteUpdateListener")]
  public static extern void IBrasatecSatellitesProxy_addSatelliteUpdateListener(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

  [global::System.Runtime.InteropServices.DllImport("BrimetoBrasatecGnss", EntryPoint="CSharp_IBrasatecSatellitesProxy_removeSatelliteUpdateListener")]
  public static extern void IBrasatecSatellitesProxy_removeSatelliteUpdateListener(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

  [global::System.Runtime.InteropServices.DllImport("BrimetoBrasatecGnss", EntryPoint="CSharp_IBrasatecSatellitesProxy_listSupportedSatelliteMaskParameterTypes")]
  public static extern global::System.IntPtr IBrasatecSatellitesProxy_listSupportedSatelliteMaskParameterTypes(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("BrimetoBrasatecGnss", EntryPoint="CSharp_IBrasatecSatellitesProxy_isSupported__SWIG_0")]
  public static extern bool IBrasatecSatellitesProxy_isSupported__SWIG_0(global::System.Runtime.InteropServices.HandleRef jarg1, int jarg2);

  [global::System.Runtime.InteropServices.DllImport("BrimetoBrasatecGnss", EntryPoint="CSharp_IBrasatecSatellitesProxy_createSatelliteMaskParameter")]
  public static extern global::System.IntPtr IBrasatecSatellitesProxy_createSatelliteMaskParameter(global::System.Runtime.InteropServices.HandleRef jarg1, int jarg2);

  [global::System.Runtime.InteropServices.DllImport("BrimetoBrasatecGnss", EntryPoint="CSharp_IBrasatecSatellitesProxy_getSatelliteMask")]
  public static extern global::System.IntPtr IBrasatecSatellitesProxy_getSatelliteMask(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("BrimetoBrasatecGnss", EntryPoint="CSharp_IBrasatecSatellitesProxy_setSatelliteMask")]
  public static extern void IBrasatecSatellitesProxy_setSatelliteMask(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

  [global::System.Runtime.InteropServices.DllImport("BrimetoBrasatecGnss", EntryPoint="CSharp_IBrasatecSatellitesProxy_startSatelliteStreaming")]
  public static extern void IBrasatecSatellitesProxy_startSatelliteStreaming(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("BrimetoBrasatecGnss", EntryPoint="CSharp_IBrasatecSatellitesProxy_stopSatelliteStreaming")]
  public static extern void IBrasatecSatellitesProxy_stopSatelliteStreaming(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("BrimetoBrasatecGnss", EntryPoint="CSharp_IBrasatecSatellitesProxy_setSatelliteEnabled")]
  public static extern void IBrasatecSatellitesProxy_setSatelliteEnabled(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2, bool jarg3);

  [global::System.Runtime.InteropServices.DllImport("BrimetoBrasatecGnss", EntryPoint="CSharp_IBrasatecSatellitesProxy_listSupportedSatelliteTypes")]
  public static extern global::System.IntPtr IBrasatecSatellitesProxy_listSupportedSatelliteTypes(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("BrimetoBrasatecGnss", EntryPoint="CSharp_IBrasatecSatellitesProxy_isSupported__SWIG_1")]
  public static extern bool IBrasatecSatellitesProxy_isSupported__SWIG_1(global::System.Runtime.InteropServices.HandleRef jarg1, int jarg2);

  [global::System.Runtime.InteropServices.DllImport("BrimetoBrasatecGnss", EntryPoint="CSharp_IBrasatecSatellitesProxy_resetSatelliteTracking")]
  public static extern void IBrasatecSatellitesProxy_resetSatelliteTracking(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("BrimetoBrasatecGnss", EntryPoint="CSharp_IBrasatecSatellitesProxy_getBrasatecSatellites")]
  public static extern global::System.IntPtr IBrasatecSatellitesProxy_getBrasatecSatellites(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("BrimetoBrasatecGnss", EntryPoint="CSharp_ICorrectionDataSourceBrimetoHubSettingsProxy_SWIGUpcast")]
  public static extern global::System.IntPtr ICorrectionDataSourceBrimetoHubSettingsProxy_SWIGUpcast(global::System.IntPtr jarg1);

  [global::System.Runtime.InteropServices.DllImport("BrimetoBrasatecGnss", EntryPoint="CSharp_delete_ICorrectionDataSourceBrimetoHubSettingsProxy")]
  public static extern void delete_ICorrectionDataSourceBrimetoHubSettingsProxy(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("BrimetoBrasatecGnss", EntryPoint="CSharp_ICorrectionDataSourceBrimetoHubSettingsProxy_getUseLocalSettings")]
  public static extern bool ICorrectionDataSourceBrimetoHubSettingsProxy_getUseLocalSettings(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("BrimetoBrasatecGnss", EntryPoint="CSharp_ICorrectionDataSourceBrimetoHubSettingsProxy_setUseLocalSettings")]
  public static extern void ICorrectionDataSourceBrimetoHubSettingsProxy_setUseLocalSettings(global::System.Runtime.InteropServices.HandleRef jarg1, bool jarg2);

  [global::System.Runtime.InteropServices.DllImport("BrimetoBrasatecGnss", EntryPoint="CSharp_ICorrectionDataSourceBrimetoHubSettingsProxy_getUseRTXFallBack")]
  public static extern bool ICorrectionDataSourceBrimetoHubSettingsProxy_getUseRTXFallBack(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("BrimetoBrasatecGnss", EntryPoint="CSharp_ICorrectionDataSourceBrimetoHubSettingsProxy_setUseRTXFallBack")]
  public static extern void ICorrectionDataSourceBrimetoHubSettingsProxy_setUseRTXFallBack(global::System.Runtime.InteropServices.HandleRef jarg1, bool jarg2);

  [global::System.Runtime.InteropServices.DllImport("BrimetoBrasatecGnss", EntryPoint="CSharp_ICorrectionDataSourceBrimetoHubSettingsProxy_getUseSBAS")]
  public static extern bool ICorrectionDataSourceBrimetoHubSettingsProxy_getUseSBAS(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("BrimetoBrasatecGnss", EntryPoint="CSharp_ICorrectionDataSourceBrimetoHubSettingsProxy_setUseSBAS")]
  public static extern void ICorrectionDataSourceBrimetoHubSettingsProxy_setUseSBAS(global::System.Runtime.InteropServices.HandleRef jarg1, bool jarg2);

  [global::System.Runtime.InteropServices.DllImport("BrimetoBrasatecGnss", EntryPoint="CSharp_ICorrectionDataSourceBrimetoHubSettingsProxy_getUseSurveyMonitor")]
  public static extern bool ICorrectionDataSourceBrimetoHubSettingsProxy_getUseSurveyMonitor(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("BrimetoBrasatecGnss", EntryPoint="CSharp_ICorrectionDataSourceBrimetoHubSettingsProxy_setUseSurveyMonitor")]
  public static extern void ICorrectionDataSourceBrimetoHubSettingsProxy_setUseSurveyMonitor(global::System.Runtime.InteropServices.HandleRef jarg1, bool jarg2);

  [global::System.Runtime.InteropServices.DllImport("BrimetoBrasatecGnss", EntryPoint="CSharp_ICorrectionDataSourceBrimetoHubSettingsProxy_addConnectionStateListener")]
  public static extern void ICorrectionDataSourceBrimetoHubSettingsProxy_addConnectionStateListener(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

  [global::System.Runtime.InteropServices.DllImport("BrimetoBrasatecGnss", EntryPoint="CSharp_ICorrectionDataSourceBrimetoHubSettingsProxy_removeConnectionStateListener")]
  public static extern void ICorrectionDataSourceBrimetoHubSettingsProxy_removeConnectionStateListener(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

  [global::System.Runtime.InteropServices.DllImport("BrimetoBrasatecGnss", EntryPoint="CSharp_ICorrectionDataSourceBrimetoHubSettingsProxy_getLocalCorrectionType")]
  public static extern int ICorrectionDataSourceBrimetoHubSettingsProxy_getLocalCorrectionType(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("BrimetoBrasatecGnss", EntryPoint="CSharp_ICorrectionDataSourceBrimetoHubSettingsProxy_setLocalCorrectionType")]
  public static extern void ICorrectionDataSourceBrimetoHubSettingsProxy_setLocalCorrectionType(global::System.Runtime.InteropServices.HandleRef jarg1, int jarg2);

  [global::System.Runtime.InteropServices.DllImport("BrimetoBrasatecGnss", EntryPoint="CSharp_ICorrectionDataSourceBrimetoHubSettingsProxy_getLocalServerAddress")]
  public static extern string ICorrectionDataSourceBrimetoHubSettingsProxy_getLocalServerAddress(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("BrimetoBrasatecGnss", EntryPoint="CSharp_ICorrectionDataSourceBrimetoHubSettingsProxy_setLocalServerAddress")]
  public static extern void ICorrectionDataSourceBrimetoHubSettingsProxy_setLocalServerAddress(global::System.Runtime.InteropServices.HandleRef jarg1, string jarg2);

  [global::System.Runtime.InteropServices.DllImport("BrimetoBrasatecGnss", EntryPoint="CSharp_ICorrectionDataSourceBrimetoHubSettingsProxy_getLocalServerPort")]
  public static extern int ICorrectionDataSourceBrimetoHubSettingsProxy_getLocalServerPort(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("BrimetoBrasatecGnss", EntryPoint="CSharp_ICorrectionDataSourceBrimetoHubSettingsProxy_setLocalServerPort")]
  public static extern void ICorrectionDataSourceBrimetoHubSettingsProxy_setLocalServerPort(global::System.Runtime.InteropServices.HandleRef jarg1, int jarg2);

  [global::System.Runtime.InteropServices.DllImport("BrimetoBrasatecGnss", EntryPoint="CSharp_ICorrectionDataSourceBrimetoHubSettingsProxy_getLocalUser")]
  public static extern string ICorrectionDataSourceBrimetoHubSettingsProxy_getLocalUser(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("BrimetoBrasatecGnss", EntryPoint="CSharp_ICorrectionDataSourceBrimetoHubSettingsProxy_setLocalUser")]
  public static extern void ICorrectionDataSourceBrimetoHubSettingsProxy_setLocalUser(global::System.Runtime.InteropServices.HandleRef jarg1, string jarg2);

  [global::System.Runtime.InteropServices.DllImport("BrimetoBrasatecGnss", EntryPoint="CSharp_ICorrectionDataSourceBrimetoHubSettingsProxy_getLocalPassword")]
  public static extern string ICorrectionDataSourceBrimetoHubSettingsProxy_getLocalPassword(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("BrimetoBrasatecGnss", EntryPoint="CSharp_ICorrectionDataSourceBrimetoHubSettingsProxy_setLocalPassword")]
  public static extern void ICorrectionDataSourceBrimetoHubSettingsProxy_setLocalPassword(global::System.Runtime.InteropServices.HandleRef jarg1, string jarg2);

  [global::System.Runtime.InteropServices.DllImport("BrimetoBrasatecGnss", EntryPoint="CSharp_ICorrectionDataSourceBrimetoHubSettingsProxy_getLocalMountPoint")]
  public static extern string ICorrectionDataSourceBrimetoHubSettingsProxy_getLocalMountPoint(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("BrimetoBrasatecGnss", EntryPoint="CSharp_ICorrectionDataSourceBrimetoHubSettingsProxy_setLocalMountPoint")]
  public static extern void ICorrectionDataSourceBrimetoHubSettingsProxy_setLocalMountPoint(global::System.Runtime.InteropServices.HandleRef jarg1, string jarg2);

  [global::System.Runtime.InteropServices.DllImport("BrimetoBrasatecGnss", EntryPoint="CSharp_ICorrectionDataSourceBrimetoHubSettingsProxy_getLocalCorrectionDataFormat")]
  public static extern int ICorrectionDataSourceBrimetoHubSettingsProxy_getLocalCorrectionDataFormat(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("BrimetoBrasatecGnss", EntryPoint="CSharp_ICorrectionDataSourceBrimetoHubSettingsProxy_setLocalCorrectionDataFormat")]
  public static extern void ICorrectionDataSourceBrimetoHubSettingsProxy_setLocalCorrectionDataFormat(global::System.Runtime.InteropServices.HandleRef jarg1, int jarg2);

  [global::System.Runtime.InteropServices.DllImport("BrimetoBrasatecGnss", EntryPoint="CSharp_delete_ICorrectionDataSourceProxy")]
  public static extern void delete_ICorrectionDataSourceProxy(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("BrimetoBrasatecGnss", EntryPoint="CSharp_ICorrectionDataSourceProxy_getType")]
  public static extern int ICorrectionDataSourceProxy_getType(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("BrimetoBrasatecGnss", EntryPoint="CSharp_ICorrectionDataSourceProxy_getCorrectionDataSourceAdvanced")]
  public static extern global::System.IntPtr ICorrectionDataSourceProxy_getCorrectionDataSourceAdvanced(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("BrimetoBrasatecGnss", EntryPoint="CSharp_ICorrectionDataSourceProxy_getCorrectionDataSourceNTRIPSettings")]
  public static extern global::System.IntPtr ICorrectionDataSourceProxy_getCorrectionDataSourceNTRIPSettings(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("BrimetoBrasatecGnss", EntryPoint="CSharp_ICorrectionDataSourceProxy_getCorrectionDataSourceRadioRoverSettings")]
  public static extern global::System.IntPtr ICorrectionDataSourceProxy_getCorrectionDataSourceRadioRoverSettings(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("BrimetoBrasatecGnss", EntryPoint="CSharp_ICorrectionDataSourceProxy_getCorrectionDataSourceRadioBaseSettings")]
  public static extern global::System.IntPtr ICorrectionDataSourceProxy_getCorrectionDataSourceRadioBaseSettings(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("BrimetoBrasatecGnss", EntryPoint="CSharp_ICorrectionDataSourceProxy_getCorrectionDataSourceBluetoothRoverSettings")]
  public static extern global::System.IntPtr ICorrectionDataSourceProxy_getCorrectionDataSourceBluetoothRoverSettings(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("BrimetoBrasatecGnss", EntryPoint="CSharp_ICorrectionDataSourceProxy_getCorrectionDataSourceBluetoothBaseSettings")]
  public static extern global::System.IntPtr ICorrectionDataSourceProxy_getCorrectionDataSourceBluetoothBaseSettings(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("BrimetoBrasatecGnss", EntryPoint="CSharp_ICorrectionDataSourceProxy_getCorrectionDataSourceRTXViaSatelliteSettings")]
  public static extern global::System.IntPtr ICorrectionDataSourceProxy_getCorrectionDataSourceRTXViaSatelliteSettings(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("BrimetoBrasatecGnss", EntryPoint="CSharp_ICorrectionDataSourceProxy_getCorrectionDataSourceRTXViaIpSettings")]
  public static extern global::System.IntPtr ICorrectionDataSourceProxy_getCorrectionDataSourceRTXViaIpSettings(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("BrimetoBrasatecGnss", EntryPoint="CSharp_ICorrectionDataSourceProxy_getCorrectionDataSourceBrimetoHubSettings")]
  public static extern global::System.IntPtr ICorrectionDataSourceProxy_getCorrectionDataSourceBrimetoHubSettings(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("BrimetoBrasatecGnss", EntryPoint="CSharp_ICorrectionDataSourceProxy_getCorrectionDataSourceNTRIPWithVRSPositionSettings")]
  public static extern global::System.IntPtr ICorrectionDataSourceProxy_getCorrectionDataSourceNTRIPWithVRSPositionSettings(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("BrimetoBrasatecGnss", EntryPoint="CSharp_ICorrectionDataSourceProxy_getCorrectionDataSourceGSMBaseSettings")]
  public static extern global::System.IntPtr ICorrectionDataSourceProxy_getCorrectionDataSourceGSMBaseSettings(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("BrimetoBrasatecGnss", EntryPoint="CSharp_ICorrectionDataSourceProxy_getCorrectionDataSourceGSMInternalSettings")]
  public static extern global::System.IntPtr ICorrectionDataSourceProxy_getCorrectionDataSourceGSMInternalSettings(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("BrimetoBrasatecGnss", EntryPoint="CSharp_ICorrectionDataSourceProxy_getCorrectionDataSourceGSMExternalSettings")]
  public static extern global::System.IntPtr ICorrectionDataSourceProxy_getCorrectionDataSourceGSMExternalSettings(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("BrimetoBrasatecGnss", EntryPoint="CSharp_ICorrectionDataSourceProxy_getCorrectionDataSourceDirectIPSettings")]
  public static extern global::System.IntPtr ICorrectionDataSourceProxy_getCorrectionDataSourceDirectIPSettings(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("BrimetoBrasatecGnss", EntryPoint="CSharp_ICorrectionDataSourceProxy_getCorrectionDataSourceDirectIPBaseSettings")]
  public static extern global::System.IntPtr ICorrectionDataSourceProxy_getCorrectionDataSourceDirectIPBaseSettings(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("BrimetoBrasatecGnss", EntryPoint="CSharp_ICorrectionDataSourceProxy_getCorrectionDataSourceTCPSettings")]
  public static extern global::System.IntPtr ICorrectionDataSourceProxy_getCorrectionDataSourceTCPSettings(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("BrimetoBrasatecGnss", EntryPoint="CSharp_ICorrectionDataSourceProxy_getCorrectionDataSourceBaseSettings")]
  public static extern global::System.IntPtr ICorrectionDataSourceProxy_getCorrectionDataSourceBaseSettings(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("BrimetoBrasatecGnss", EntryPoint="CSharp_ICorrectionDataSourceProxy_getCorrectionDataSourcePPPServiceSettings")]
  public static extern global::System.IntPtr ICorrectionDataSourceProxy_getCorrectionDataSourcePPPServiceSettings(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("BrimetoBrasatecGnss", EntryPoint="CSharp_ICorrectionDataSourceProxy_getCorrectionDataSourceExternalCorrectionDataSettings")]
  public static extern global::System.IntPtr ICorrectionDataSourceProxy_getCorrectionDataSourceExternalCorrectionDataSettings(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("BrimetoBrasatecGnss", EntryPoint="CSharp_ICorrectionDataSourceRadioBaseSettingsProxy_SWIGUpcast")]
  public static extern global::System.IntPtr ICorrectionDataSourceRadioBaseSettingsProxy_SWIGUpcast(global::System.IntPtr jarg1);

  [global::System.Runtime.InteropServices.DllImport("BrimetoBrasatecGnss", EntryPoint="CSharp_delete_ICorrectionDataSourceRadioBaseSettingsProxy")]
  public static extern void delete_ICorrectionDataSourceRadioBaseSettingsProxy(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("BrimetoBrasatecGnss", EntryPoint="CSharp_ICorrectionDataSourceRadioRoverSettingsProxy_SWIGUpcast")]
  public static extern global::System.IntPtr ICorrectionDataSourceRadioRoverSettingsProxy_SWIGUpcast(global::System.IntPtr jarg1);

  [global::System.Runtime.InteropServices.DllImport("BrimetoBrasatecGnss", EntryPoint="CSharp_delete_ICorrectionDataSourceRadioRoverSettingsProxy")]
  public static extern void delete_ICorrectionDataSourceRadioRoverSettingsProxy(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("BrimetoBrasatecGnss", EntryPoint="CSharp_ICorrectionDataSourceRadioRoverSettingsProxy_getBaseStationIndex")]
  public static extern short ICorrectionDataSourceRadioRoverSettingsProxy_getBaseStationIndex(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("BrimetoBrasatecGnss", EntryPoint="CSharp_ICorrectionDataSourceRadioRoverSettingsProxy_setBaseStationIndex")]
  public static extern void ICorrectionDataSourceRadioRoverSettingsProxy_setBaseStationIndex(global::System.Runtime.InteropServices.HandleRef jarg1, short jarg2);

  [global::System.Runtime.InteropServices.DllImport("BrimetoBrasatecGnss", EntryPoint="CSharp_ICorrectionDataSourceRadioSettingsProxy_SWIGUpcast")]
  public static extern global::System.IntPtr ICorrectionDataSourceRadioSettingsProxy_SWIGUpcast(global::System.IntPtr jarg1);

  [global::System.Runtime.InteropServices.DllImport("BrimetoBrasatecGnss", EntryPoint="CSharp_delete_ICorrectionDataSourceRadioSettingsProxy")]
  public static extern void delete_ICorrectionDataSourceRadioSettingsProxy(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("BrimetoBrasatecGnss", EntryPoint="CSharp_ICorrectionDataSourceRTXViaIpSettingsProxy_SWIGUpcast")]
  public static extern global::System.IntPtr ICorrectionDataSourceRTXViaIpSettingsProxy_SWIGUpcast(global::System.IntPtr jarg1);

  [global::System.Runtime.InteropServices.DllImport("BrimetoBrasatecGnss", EntryPoint="CSharp_delete_ICorrectionDataSourceRTXViaIpSettingsProxy")]
  public static extern void delete_ICorrectionDataSourceRTXViaIpSettingsProxy(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("BrimetoBrasatecGnss", EntryPoint="CSharp_ICorrectionDataSourceRTXViaIpSettingsProxy_listSupportedRTXDataStreams")]
  public static extern global::System.IntPtr ICorrectionDataSourceRTXViaIpSettingsProxy_listSupportedRTXDataStreams(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("BrimetoBrasatecGnss", EntryPoint="CSharp_ICorrectionDataSourceRTXViaIpSettingsProxy_getStream")]
  public static extern int ICorrectionDataSourceRTXViaIpSettingsProxy_getStream(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("BrimetoBrasatecGnss", EntryPoint="CSharp_ICorrectionDataSourceRTXViaIpSettingsProxy_setStream")]
  public static extern void ICorrectionDataSourceRTXViaIpSettingsProxy_setStream(global::System.Runtime.InteropServices.HandleRef jarg1, int jarg2);

  [global::System.Runtime.InteropServices.DllImport("BrimetoBrasatecGnss", EntryPoint="CSharp_ICorrectionDataSourceRTXViaSatelliteSettingsProxy_SWIGUpcast")]
  public static extern global::System.IntPtr ICorrectionDataSourceRTXViaSatelliteSettingsProxy_SWIGUpcast(global::System.IntPtr jarg1);

  [global::System.Runtime.InteropServices.DllImport("BrimetoBrasatecGnss", EntryPoint="CSharp_delete_ICorrectionDataSourceRTXViaSatelliteSettingsProxy")]
  public static extern void delete_ICorrectionDataSourceRTXViaSatelliteSettingsProxy(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("BrimetoBrasatecGnss", EntryPoint="CSharp_ICorrectionDataSourceTCPSettingsProxy_SWIGUpcast")]
  public static extern global::System.IntPtr ICorrectionDataSourceTCPSettingsProxy_SWIGUpcast(global::System.IntPtr jarg1);

  [global::System.Runtime.InteropServices.DllImport("BrimetoBrasatecGnss", EntryPoint="CSharp_delete_ICorrectionDataSourceTCPSettingsProxy")]
  public static extern void delete_ICorrectionDataSourceTCPSettingsProxy(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("BrimetoBrasatecGnss", EntryPoint="CSharp_ICorrectionDataSourceTCPSettingsProxy_addConnectionStateListener")]
  public static extern void ICorrectionDataSourceTCPSettingsProxy_addConnectionStateListener(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

  [global::System.Runtime.InteropServices.DllImport("BrimetoBrasatecGnss", EntryPoint="CSharp_ICorrectionDataSourceTCPSettingsProxy_removeConnectionStateListener")]
  public static extern void ICorrectionDataSourceTCPSettingsProxy_removeConnectionStateListener(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

  [global::System.Runtime.InteropServices.DllImport("BrimetoBrasatecGnss", EntryPoint="CSharp_ICorrectionDataSourceTCPSettingsProxy_getServerAddress")]
  public static extern string ICorrectionDataSourceTCPSettingsProxy_getServerAddress(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("BrimetoBrasatecGnss", EntryPoint="CSharp_ICorrectionDataSourceTCPSettingsProxy_setServerAddress")]
  public static extern void ICorrectionDataSourceTCPSettingsProxy_setServerAddress(global::System.Runtime.InteropServices.HandleRef jarg1, string jarg2);

  [global::System.Runtime.InteropServices.DllImport("BrimetoBrasatecGnss", EntryPoint="CSharp_ICorrectionDataSourceTCPSettingsProxy_getServerPort")]
  public static extern int ICorrectionDataSourceTCPSettingsProxy_getServerPort(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("BrimetoBrasatecGnss", EntryPoint="CSharp_ICorrectionDataSourceTCPSettingsProxy_setServerPort")]
  public static extern void ICorrectionDataSourceTCPSettingsProxy_setServerPort(global::System.Runtime.InteropServices.HandleRef jarg1, int jarg2);

  [global::System.Runtime.InteropServices.DllImport("BrimetoBrasatecGnss", EntryPoint="CSharp_delete_IDatumRtcmGridResidualsProxy")]
  public static extern void delete_IDatumRtcmGridResidualsProxy(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("BrimetoBrasatecGnss", EntryPoint="CSharp_IDatumRtcmGridResidualsProxy_getMessageNumber")]
  public static extern int IDatumRtcmGridResidualsProxy_getMessageNumber(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("BrimetoBrasatecGnss", EntryPoint="CSharp_IDatumRtcmGridResidualsProxy_getSystemIDNumber")]
  public static extern int IDatumRtcmGridResidualsProxy_getSystemIDNumber(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("BrimetoBrasatecGnss", EntryPoint="CSharp_IDatumRtcmGridResidualsProxy_getHorizontalShiftIndicator")]
  public static extern int IDatumRtcmGridResidualsProxy_getHorizontalShiftIndicator(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("BrimetoBrasatecGnss", EntryPoint="CSharp_IDatumRtcmGridResidualsProxy_getVerticalShiftIndicator")]
  public static extern int IDatumRtcmGridResidualsProxy_getVerticalShiftIndicator(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("BrimetoBrasatecGnss", EntryPoint="CSharp_IDatumRtcmGridResidualsProxy_getGridAreaLatOrigin")]
  public static extern double IDatumRtcmGridResidualsProxy_getGridAreaLatOrigin(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("BrimetoBrasatecGnss", EntryPoint="CSharp_IDatumRtcmGridResidualsProxy_getGridAreaLongOrigin")]
  public static extern double IDatumRtcmGridResidualsProxy_getGridAreaLongOrigin(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("BrimetoBrasatecGnss", EntryPoint="CSharp_IDatumRtcmGridResidualsProxy_getGridAreaLatSpacing")]
  public static extern double IDatumRtcmGridResidualsProxy_getGridAreaLatSpacing(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("BrimetoBrasatecGnss", EntryPoint="CSharp_IDatumRtcmGridResidualsProxy_getGridAreaLongSpacing")]
  public static extern double IDatumRtcmGridResidualsProxy_getGridAreaLongSpacing(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("BrimetoBrasatecGnss", EntryPoint="CSharp_IDatumRtcmGridResidualsProxy_getMeanLatOffset")]
  public static extern double IDatumRtcmGridResidualsProxy_getMeanLatOffset(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("BrimetoBrasatecGnss", EntryPoint="CSharp_IDatumRtcmGridResidualsProxy_getMeanLongOffset")]
  public static extern double IDatumRtcmGridResidualsProxy_getMeanLongOffset(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("BrimetoBrasatecGnss", EntryPoint="CSharp_IDatumRtcmGridResidualsProxy_getMeanAltOffset")]
  public static extern double IDatumRtcmGridResidualsProxy_getMeanAltOffset(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("BrimetoBrasatecGnss", EntryPoint="CSharp_IDatumRtcmGridResidualsProxy_getLatOffsets")]
  public static extern global::System.IntPtr IDatumRtcmGridResidualsProxy_getLatOffsets(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("BrimetoBrasatecGnss", EntryPoint="CSharp_IDatumRtcmGridResidualsProxy_getLongOffsets")]
  public static extern global::System.IntPtr IDatumRtcmGridResidualsProxy_getLongOffsets(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("BrimetoBrasatecGnss", EntryPoint="CSharp_IDatumRtcmGridResidualsProxy_getAltOffsets")]
  public static extern global::System.IntPtr IDatumRtcmGridResidualsProxy_getAltOffsets(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("BrimetoBrasatecGnss", EntryPoint="CSharp_IDatumRtcmGridResidualsProxy_getHorizontalInterpolationMethod")]
  public static extern int IDatumRtcmGridResidualsProxy_getHorizontalInterpolationMethod(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("BrimetoBrasatecGnss", EntryPoint="CSharp_IDatumRtcmGridResidualsProxy_getVerticalInterpolationMethod")]
  public static extern int IDatumRtcmGridResidualsProxy_getVerticalInterpolationMethod(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("BrimetoBrasatecGnss", EntryPoint="CSharp_IDatumRtcmGridResidualsProxy_getHorizontalGridQualityIndicator")]
  public static extern int IDatumRtcmGridResidualsProxy_getHorizontalGridQualityIndicator(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("BrimetoBrasatecGnss", EntryPoint="CSharp_IDatumRtcmGridResidualsProxy_getVerticalGridQualityIndicator")]
  public static extern int IDatumRtcmGridResidualsProxy_getVerticalGridQualityIndicator(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("BrimetoBrasatecGnss", EntryPoint="CSharp_IDatumRtcmGridResidualsProxy_getModifiedJulianDate")]
  public static extern int IDatumRtcmGridResidualsProxy_getModifiedJulianDate(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("BrimetoBrasatecGnss", EntryPoint="CSharp_delete_IDatumRtcmParametersProxy")]
  public static extern void delete_IDatumRtcmParametersProxy(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("BrimetoBrasatecGnss", EntryPoint="CSharp_IDatumRtcmParametersProxy_getMessageNumber")]
  public static extern int IDatumRtcmParametersProxy_getMessageNumber(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("BrimetoBrasatecGnss", EntryPoint="CSharp_IDatumRtcmParametersProxy_getSourceNameCounter")]
  public static extern int IDatumRtcmParametersProxy_getSourceNameCounter(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("BrimetoBrasatecGnss", EntryPoint="CSharp_IDatumRtcmParametersProxy_getSourceName")]
  public static extern string IDatumRtcmParametersProxy_getSourceName(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("BrimetoBrasatecGnss", EntryPoint="CSharp_IDatumRtcmParametersProxy_getSourceKey")]
  public static extern string IDatumRtcmParametersProxy_getSourceKey(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("BrimetoBrasatecGnss", EntryPoint="CSharp_IDatumRtcmParametersProxy_getTargetNameCounter")]
  public static extern int IDatumRtcmParametersProxy_getTargetNameCounter(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("BrimetoBrasatecGnss", EntryPoint="CSharp_IDatumRtcmParametersProxy_getTargetName")]
  public static extern string IDatumRtcmParametersProxy_getTargetName(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("BrimetoBrasatecGnss", EntryPoint="CSharp_IDatumRtcmParametersProxy_getTargetKey")]
  public static extern string IDatumRtcmParametersProxy_getTargetKey(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("BrimetoBrasatecGnss", EntryPoint="CSharp_IDatumRtcmParametersProxy_getSystemIDNumber")]
  public static extern int IDatumRtcmParametersProxy_getSystemIDNumber(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("BrimetoBrasatecGnss", EntryPoint="CSharp_IDatumRtcmParametersProxy_getInvolvedTransformationMessages")]
  public static extern int IDatumRtcmParametersProxy_getInvolvedTransformationMessages(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("BrimetoBrasatecGnss", EntryPoint="CSharp_IDatumRtcmParametersProxy_getPlateNumber")]
  public static extern int IDatumRtcmParametersProxy_getPlateNumber(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("BrimetoBrasatecGnss", EntryPoint="CSharp_IDatumRtcmParametersProxy_getComputationIndicator")]
  public static extern int IDatumRtcmParametersProxy_getComputationIndicator(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("BrimetoBrasatecGnss", EntryPoint="CSharp_IDatumRtcmParametersProxy_getHeightIndicator")]
  public static extern int IDatumRtcmParametersProxy_getHeightIndicator(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("BrimetoBrasatecGnss", EntryPoint="CSharp_IDatumRtcmParametersProxy_getValidAreaLatOrigin")]
  public static extern double IDatumRtcmParametersProxy_getValidAreaLatOrigin(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("BrimetoBrasatecGnss", EntryPoint="CSharp_IDatumRtcmParametersProxy_getValidAreaLongOrigin")]
  public static extern double IDatumRtcmParametersProxy_getValidAreaLongOrigin(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("BrimetoBrasatecGnss", EntryPoint="CSharp_IDatumRtcmParametersProxy_getValidAreaLatExtents")]
  public static extern double IDatumRtcmParametersProxy_getValidAreaLatExtents(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("BrimetoBrasatecGnss", EntryPoint="CSharp_IDatumRtcmParametersProxy_getValidAreaLongExtents")]
  public static extern double IDatumRtcmParametersProxy_getValidAreaLongExtents(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("BrimetoBrasatecGnss", EntryPoint="CSharp_IDatumRtcmParametersProxy_getDX")]
  public static extern double IDatumRtcmParametersProxy_getDX(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("BrimetoBrasatecGnss", EntryPoint="CSharp_IDatumRtcmParametersProxy_getDY")]
  public static extern double IDatumRtcmParametersProxy_getDY(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("BrimetoBrasatecGnss", EntryPoint="CSharp_IDatumRtcmParametersProxy_getDZ")]
  public static extern double IDatumRtcmParametersProxy_getDZ(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("BrimetoBrasatecGnss", EntryPoint="CSharp_IDatumRtcmParametersProxy_getRX")]
  public static extern double IDatumRtcmParametersProxy_getRX(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("BrimetoBrasatecGnss", EntryPoint="CSharp_IDatumRtcmParametersProxy_getRY")]
  public static extern double IDatumRtcmParametersProxy_getRY(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("BrimetoBrasatecGnss", EntryPoint="CSharp_IDatumRtcmParametersProxy_getRZ")]
  public static extern double IDatumRtcmParametersProxy_getRZ(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("BrimetoBrasatecGnss", EntryPoint="CSharp_IDatumRtcmParametersProxy_getSF")]
  public static extern double IDatumRtcmParametersProxy_getSF(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("BrimetoBrasatecGnss", EntryPoint="CSharp_IDatumRtcmParametersProxy_getMoloBadekasX")]
  public static extern double IDatumRtcmParametersProxy_getMoloBadekasX(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("BrimetoBrasatecGnss", EntryPoint="CSharp_IDatumRtcmParametersProxy_getMoloBadekasY")]
  public static extern double IDatumRtcmParametersProxy_getMoloBadekasY(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("BrimetoBrasatecGnss", EntryPoint="CSharp_IDatumRtcmParametersProxy_getMoloBadekasZ")]
  public static extern double IDatumRtcmParametersProxy_getMoloBadekasZ(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("BrimetoBrasatecGnss", EntryPoint="CSharp_IDatumRtcmParametersProxy_getSourceSemiMajorAxis")]
  public static extern double IDatumRtcmParametersProxy_getSourceSemiMajorAxis(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("BrimetoBrasatecGnss", EntryPoint="CSharp_IDatumRtcmParametersProxy_getSourceSemiMinorAxis")]
  public static extern double IDatumRtcmParametersProxy_getSourceSemiMinorAxis(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("BrimetoBrasatecGnss", EntryPoint="CSharp_IDatumRtcmParametersProxy_getTargetSemiMajorAxis")]
  public static extern double IDatumRtcmParametersProxy_getTargetSemiMajorAxis(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("BrimetoBrasatecGnss", EntryPoint="CSharp_IDatumRtcmParametersProxy_getTargetSemiMinorAxis")]
  public static extern double IDatumRtcmParametersProxy_getTargetSemiMinorAxis(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("BrimetoBrasatecGnss", EntryPoint="CSharp_IDatumRtcmParametersProxy_getHorz7PQualityIndicator")]
  public static extern int IDatumRtcmParametersProxy_getHorz7PQualityIndicator(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("BrimetoBrasatecGnss", EntryPoint="CSharp_IDatumRtcmParametersProxy_getVert7PQualityIndicator")]
  public static extern int IDatumRtcmParametersProxy_getVert7PQualityIndicator(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("BrimetoBrasatecGnss", EntryPoint="CSharp_delete_IDeleteFilesProgressListenerProxy")]
  public static extern void delete_IDeleteFilesProgressListenerProxy(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("BrimetoBrasatecGnss", EntryPoint="CSharp_IDeleteFilesProgressListenerProxy_onDeleteProgressUpdate")]
  public static extern void IDeleteFilesProgressListenerProxy_onDeleteProgressUpdate(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

  [global::System.Runtime.InteropServices.DllImport("BrimetoBrasatecGnss", EntryPoint="CSharp_new_IDeleteFilesProgressListenerProxy")]
  public static extern global::System.IntPtr new_IDeleteFilesProgressListenerProxy();

  [global::System.Runtime.InteropServices.DllImport("BrimetoBrasatecGnss", EntryPoint="CSharp_IDeleteFilesProgressListenerProxy_director_connect")]
  public static extern void IDeleteFilesProgressListenerProxy_director_connect(global::System.Runtime.InteropServices.HandleRef jarg1, Brimeto.Brasatec.DriverProxy.Gnss.Wrapper.IDeleteFilesProgressListenerProxy.SwigDelegateIDeleteFilesProgressListenerProxy_0 jarg2);

  [global::System.Runtime.InteropServices.DllImport("BrimetoBrasatecGnss", EntryPoint="CSharp_delete_IDialInStatusListenerProxy")]
  public static extern void delete_IDialInStatusListenerProxy(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("BrimetoBrasatecGnss", EntryPoint="CSharp_IDialInStatusListenerProxy_onDialInStatusChanged")]
  public static extern void IDialInStatusListenerProxy_onDialInStatusChanged(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

  [global::System.Runtime.InteropServices.DllImport("BrimetoBrasatecGnss", EntryPoint="CSharp_new_IDialInStatusListenerProxy")]
  public static extern global::System.IntPtr new_IDialInStatusListenerProxy();

  [global::System.Runtime.InteropServices.DllImport("BrimetoBrasatecGnss", EntryPoint="CSharp_IDialInStatusListenerProxy_director_connect")]
  public static extern void IDialInStatusListenerProxy_director_connect(global::System.Runtime.InteropServices.HandleRef jarg1, Brimeto.Brasatec.DriverProxy.Gnss.Wrapper.IDialInStatusListenerProxy.SwigDelegateIDialInStatusListenerProxy_0 jarg2);

  [global::System.Runtime.InteropServices.DllImport("BrimetoBrasatecGnss", EntryPoint="CSharp_IDilutionOfPrecisionObservationProxy_SWIGUpcast")]
  public static extern global::System.IntPtr IDilutionOfPrecisionObservationProxy_SWIGUpcast(global::System.IntPtr jarg1);

  [global::System.Runtime.InteropServices.DllImport("BrimetoBrasatecGnss", EntryPoint="CSharp_delete_IDilutionOfPrecisionObservationProxy")]
  public static extern void delete_IDilutionOfPrecisionObservationProxy(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("BrimetoBrasatecGnss", EntryPoint="CSharp_IDilutionOfPrecisionObservationProxy_getHDOP")]
  public static extern double IDilutionOfPrecisionObservationProxy_getHDOP(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("BrimetoBrasatecGnss", EntryPoint="CSharp_IDilutionOfPrecisionObservationProxy_getVDOP")]
  public static extern double IDilutionOfPrecisionObservationProxy_getVDOP(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("BrimetoBrasatecGnss", EntryPoint="CSharp_IDilutionOfPrecisionObservationProxy_getPDOP")]
  public static extern double IDilutionOfPrecisionObservationProxy_getPDOP(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("BrimetoBrasatecGnss", EntryPoint="CSharp_delete_IElectronicBubbleStateListenerProxy")]
  public static extern void delete_IElectronicBubbleStateListenerProxy(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("BrimetoBrasatecGnss", EntryPoint="CSharp_IElectronicBubbleStateListenerProxy_onElectronicBubbleStateUpdate")]
  public static extern void IElectronicBubbleStateListenerProxy_onElectronicBubbleStateUpdate(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

  [global::System.Runtime.InteropServices.DllImport("BrimetoBrasatecGnss", EntryPoint="CSharp_new_IElectronicBubbleStateListenerProxy")]
  public static extern global::System.IntPtr new_IElectronicBubbleStateListenerProxy();

  [global::System.Runtime.InteropServices.DllImport("BrimetoBrasatecGnss", EntryPoint="CSharp_IElectronicBubbleStateListenerProxy_director_connect")]
  public static extern void IElectronicBubbleStateListenerProxy_director_connect(global::System.Runtime.InteropServices.HandleRef jarg1, Brimeto.Brasatec.DriverProxy.Gnss.Wrapper.IElectronicBubbleStateListenerProxy.SwigDelegateIElectronicBubbleStateListenerProxy_0 jarg2);

  [global::System.Runtime.InteropServices.DllImport("BrimetoBrasatecGnss", EntryPoint="CSharp_IEpochObservationProxy_SWIGUpcast")]
  public static extern global::System.IntPtr IEpochObservationProxy_SWIGUpcast(global::System.IntPtr jarg1);

  [global::System.Runtime.InteropServices.DllImport("BrimetoBrasatecGnss", EntryPoint="CSharp_delete_IEpochObservationProxy")]
  public static extern void delete_IEpochObservationProxy(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("BrimetoBrasatecGnss", EntryPoint="CSharp_IEpochObservationProxy_getEpoch")]
  public static extern int IEpochObservationProxy_getEpoch(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("BrimetoBrasatecGnss", EntryPoint="CSharp_IExtendedDilutionOfPrecisionObservationProxy_SWIGUpcast")]
  public static extern global::System.IntPtr IExtendedDilutionOfPrecisionObservationProxy_SWIGUpcast(global::System.IntPtr jarg1);

  [global::System.Runtime.InteropServices.DllImport("BrimetoBrasatecGnss", EntryPoint="CSharp_delete_IExtendedDilutionOfPrecisionObservationProxy")]
  public static extern void delete_IExtendedDilutionOfPrecisionObservationProxy(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("BrimetoBrasatecGnss", EntryPoint="CSharp_IExtendedDilutionOfPrecisionObservationProxy_getTDOP")]
  public static extern double IExtendedDilutionOfPrecisionObservationProxy_getTDOP(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("BrimetoBrasatecGnss", EntryPoint="CSharp_IExtendedDilutionOfPrecisionObservationProxy_getGDOP")]
  public static extern double IExtendedDilutionOfPrecisionObservationProxy_getGDOP(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("BrimetoBrasatecGnss", EntryPoint="CSharp_IFastStaticSurveyLogSessionProxy_SWIGUpcast")]
  public static extern global::System.IntPtr IFastStaticSurveyLogSessionProxy_SWIGUpcast(global::System.IntPtr jarg1);

  [global::System.Runtime.InteropServices.DllImport("BrimetoBrasatecGnss", EntryPoint="CSharp_delete_IFastStaticSurveyLogSessionProxy")]
  public static extern void delete_IFastStaticSurveyLogSessionProxy(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("BrimetoBrasatecGnss", EntryPoint="CSharp_IFastStaticSurveyLogSessionProxy_startMeasurement")]
  public static extern void IFastStaticSurveyLogSessionProxy_startMeasurement(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

  [global::System.Runtime.InteropServices.DllImport("BrimetoBrasatecGnss", EntryPoint="CSharp_IFastStaticSurveyLogSessionProxy_cancelMeasurement")]
  public static extern void IFastStaticSurveyLogSessionProxy_cancelMeasurement(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

  [global::System.Runtime.InteropServices.DllImport("BrimetoBrasatecGnss", EntryPoint="CSharp_IFastStaticSurveyLogSessionProxy_storeMeasurement")]
  public static extern void IFastStaticSurveyLogSessionProxy_storeMeasurement(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

  [global::System.Runtime.InteropServices.DllImport("BrimetoBrasatecGnss", EntryPoint="CSharp_delete_IFileImportProgressListenerProxy")]
  public static extern void delete_IFileImportProgressListenerProxy(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("BrimetoBrasatecGnss", EntryPoint="CSharp_IFileImportProgressListenerProxy_onFileImportProgressUpdate")]
  public static extern void IFileImportProgressListenerProxy_onFileImportProgressUpdate(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

  [global::System.Runtime.InteropServices.DllImport("BrimetoBrasatecGnss", EntryPoint="CSharp_new_IFileImportProgressListenerProxy")]
  public static extern global::System.IntPtr new_IFileImportProgressListenerProxy();

  [global::System.Runtime.InteropServices.DllImport("BrimetoBrasatecGnss", EntryPoint="CSharp_IFileImportProgressListenerProxy_director_connect")]
  public static extern void IFileImportProgressListenerProxy_director_connect(global::System.Runtime.InteropServices.HandleRef jarg1, Brimeto.Brasatec.DriverProxy.Gnss.Wrapper.IFileImportProgressListenerProxy.SwigDelegateIFileImportProgressListenerProxy_0 jarg2);

  [global::System.Runtime.InteropServices.DllImport("BrimetoBrasatecGnss", EntryPoint="CSharp_IGeoidUndulationObservationProxy_SWIGUpcast")]
  public static extern global::System.IntPtr IGeoidUndulationObservationProxy_SWIGUpcast(global::System.IntPtr jarg1);

  [global::System.Runtime.InteropServices.DllImport("BrimetoBrasatecGnss", EntryPoint="CSharp_delete_IGeoidUndulationObservationProxy")]
  public static extern void delete_IGeoidUndulationObservationProxy(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("BrimetoBrasatecGnss", EntryPoint="CSharp_IGeoidUndulationObservationProxy_getDeviation")]
  public static extern double IGeoidUndulationObservationProxy_getDeviation(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("BrimetoBrasatecGnss", EntryPoint="CSharp_delete_IGNSSObservationProxy")]
  public static extern void delete_IGNSSObservationProxy(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("BrimetoBrasatecGnss", EntryPoint="CSharp_IGNSSObservationProxy_getObservationType")]
  public static extern int IGNSSObservationProxy_getObservationType(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("BrimetoBrasatecGnss", EntryPoint="CSharp_IGNSSObservationProxy_clone")]
  public static extern global::System.IntPtr IGNSSObservationProxy_clone(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("BrimetoBrasatecGnss", EntryPoint="CSharp_IGNSSObservationProxy_getPrecisionObservation")]
  public static extern global::System.IntPtr IGNSSObservationProxy_getPrecisionObservation(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("BrimetoBrasatecGnss", EntryPoint="CSharp_IGNSSObservationProxy_getReferenceSystemObservation")]
  public static extern global::System.IntPtr IGNSSObservationProxy_getReferenceSystemObservation(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("BrimetoBrasatecGnss", EntryPoint="CSharp_IGNSSObservationProxy_getRMSObservation")]
  public static extern global::System.IntPtr IGNSSObservationProxy_getRMSObservation(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("BrimetoBrasatecGnss", EntryPoint="CSharp_IGNSSObservationProxy_getRTKStatusObservation")]
  public static extern global::System.IntPtr IGNSSObservationProxy_getRTKStatusObservation(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("BrimetoBrasatecGnss", EntryPoint="CSharp_IGNSSObservationProxy_getCoordinateObservation")]
  public static extern global::System.IntPtr IGNSSObservationProxy_getCoordinateObservation(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("BrimetoBrasatecGnss", EntryPoint="CSharp_IGNSSObservationProxy_getCorrectionAgeObservation")]
  public static extern global::System.IntPtr IGNSSObservationProxy_getCorrectionAgeObservation(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("BrimetoBrasatecGnss", EntryPoint="CSharp_IGNSSObservationProxy_getDilutionOfPrecisionObservation")]
  public static extern global::System.IntPtr IGNSSObservationProxy_getDilutionOfPrecisionObservation(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("BrimetoBrasatecGnss", EntryPoint="CSharp_IGNSSObservationProxy_getEpochObservation")]
  public static extern global::System.IntPtr IGNSSObservationProxy_getEpochObservation(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("BrimetoBrasatecGnss", EntryPoint="CSharp_IGNSSObservationProxy_getExtendedDilutionOfPrecisionObservation")]
  public static extern global::System.IntPtr IGNSSObservationProxy_getExtendedDilutionOfPrecisionObservation(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("BrimetoBrasatecGnss", EntryPoint="CSharp_IGNSSObservationProxy_getGPSTimeObservation")]
  public static extern global::System.IntPtr IGNSSObservationProxy_getGPSTimeObservation(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("BrimetoBrasatecGnss", EntryPoint="CSharp_IGNSSObservationProxy_getSatellitesObservation")]
  public static extern global::System.IntPtr IGNSSObservationProxy_getSatellitesObservation(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("BrimetoBrasatecGnss", EntryPoint="CSharp_IGNSSObservationProxy_getSolutionTypeObservation")]
  public static extern global::System.IntPtr IGNSSObservationProxy_getSolutionTypeObservation(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("BrimetoBrasatecGnss", EntryPoint="CSharp_IGNSSObservationProxy_getRTXPositionTypeObservation")]
  public static extern global::System.IntPtr IGNSSObservationProxy_getRTXPositionTypeObservation(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("BrimetoBrasatecGnss", EntryPoint="CSharp_IGNSSObservationProxy_getGroundCoordinateObservation")]
  public static extern global::System.IntPtr IGNSSObservationProxy_getGroundCoordinateObservation(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("BrimetoBrasatecGnss", EntryPoint="CSharp_IGNSSObservationProxy_getGroundPrecisionObservation")]
  public static extern global::System.IntPtr IGNSSObservationProxy_getGroundPrecisionObservation(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("BrimetoBrasatecGnss", EntryPoint="CSharp_IGNSSObservationProxy_getIMUAlignmentStatusObservation")]
  public static extern global::System.IntPtr IGNSSObservationProxy_getIMUAlignmentStatusObservation(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("BrimetoBrasatecGnss", EntryPoint="CSharp_IGNSSObservationProxy_getGNSSTiltObservation")]
  public static extern global::System.IntPtr IGNSSObservationProxy_getGNSSTiltObservation(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("BrimetoBrasatecGnss", EntryPoint="CSharp_IGNSSObservationProxy_getTiltPrecisionObservation")]
  public static extern global::System.IntPtr IGNSSObservationProxy_getTiltPrecisionObservation(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("BrimetoBrasatecGnss", EntryPoint="CSharp_IGNSSObservationProxy_getMagneticDisturbanceObservation")]
  public static extern global::System.IntPtr IGNSSObservationProxy_getMagneticDisturbanceObservation(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("BrimetoBrasatecGnss", EntryPoint="CSharp_IGNSSObservationProxy_getVelocityObservation")]
  public static extern global::System.IntPtr IGNSSObservationProxy_getVelocityObservation(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("BrimetoBrasatecGnss", EntryPoint="CSharp_IGNSSObservationProxy_getVCVObservation")]
  public static extern global::System.IntPtr IGNSSObservationProxy_getVCVObservation(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("BrimetoBrasatecGnss", EntryPoint="CSharp_IGNSSObservationProxy_getRatioAtInitializationObservation")]
  public static extern global::System.IntPtr IGNSSObservationProxy_getRatioAtInitializationObservation(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("BrimetoBrasatecGnss", EntryPoint="CSharp_IGNSSObservationProxy_getPositionSigmaObservation")]
  public static extern global::System.IntPtr IGNSSObservationProxy_getPositionSigmaObservation(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("BrimetoBrasatecGnss", EntryPoint="CSharp_IGNSSObservationProxy_getGeoidUndulationObservation")]
  public static extern global::System.IntPtr IGNSSObservationProxy_getGeoidUndulationObservation(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("BrimetoBrasatecGnss", EntryPoint="CSharp_IGNSSObservationProxy_getMotionStateObservation")]
  public static extern global::System.IntPtr IGNSSObservationProxy_getMotionStateObservation(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("BrimetoBrasatecGnss", EntryPoint="CSharp_IGNSSObservationProxy_getRTKProgressObservation")]
  public static extern global::System.IntPtr IGNSSObservationProxy_getRTKProgressObservation(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("BrimetoBrasatecGnss", EntryPoint="CSharp_delete_IGNSSObservationVector")]
  public static extern void delete_IGNSSObservationVector(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("BrimetoBrasatecGnss", EntryPoint="CSharp_IGNSSObservationVector_size")]
  public static extern uint IGNSSObservationVector_size(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("BrimetoBrasatecGnss", EntryPoint="CSharp_IGNSSObservationVector_getitem")]
  public static extern global::System.IntPtr IGNSSObservationVector_getitem(global::System.Runtime.InteropServices.HandleRef jarg1, int jarg2);

  [global::System.Runtime.InteropServices.DllImport("BrimetoBrasatecGnss", EntryPoint="CSharp_new_IGNSSObservationVector")]
  public static extern global::System.IntPtr new_IGNSSObservationVector();

  [global::System.Runtime.InteropServices.DllImport("BrimetoBrasatecGnss", EntryPoint="CSharp_IGNSSTiltObservationProxy_SWIGUpcast")]
  public static extern global::System.IntPtr IGNSSTiltObservationProxy_SWIGUpcast(global::System.IntPtr jarg1);

  [global::System.Runtime.InteropServices.DllImport("BrimetoBrasatecGnss", EntryPoint="CSharp_delete_IGNSSTiltObservationProxy")]
  public static extern void delete_IGNSSTiltObservationProxy(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("BrimetoBrasatecGnss", EntryPoint="CSharp_IGNSSTiltObservationProxy_getPitch")]
  public static extern double IGNSSTiltObservationProxy_getPitch(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("BrimetoBrasatecGnss", EntryPoint="CSharp_IGNSSTiltObservationProxy_getRoll")]
  public static extern double IGNSSTiltObservationProxy_getRoll(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("BrimetoBrasatecGnss", EntryPoint="CSharp_IGNSSTiltObservationProxy_getYaw")]
  public static extern double IGNSSTiltObservationProxy_getYaw(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("BrimetoBrasatecGnss", EntryPoint="CSharp_IGPSTimeObservationProxy_SWIGUpcast")]
  public static extern global::System.IntPtr IGPSTimeObservationProxy_SWIGUpcast(global::System.IntPtr jarg1);

  [global::System.Runtime.InteropServices.DllImport("BrimetoBrasatecGnss", EntryPoint="CSharp_delete_IGPSTimeObservationProxy")]
  public static extern void delete_IGPSTimeObservationProxy(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("BrimetoBrasatecGnss", EntryPoint="CSharp_IGPSTimeObservationProxy_getGPSTime")]
  public static extern double IGPSTimeObservationProxy_getGPSTime(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("BrimetoBrasatecGnss", EntryPoint="CSharp_IGPSTimeObservationProxy_getGPSUTCOffset")]
  public static extern int IGPSTimeObservationProxy_getGPSUTCOffset(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("BrimetoBrasatecGnss", EntryPoint="CSharp_IGroundCoordinateObservationProxy_SWIGUpcast")]
  public static extern global::System.IntPtr IGroundCoordinateObservationProxy_SWIGUpcast(global::System.IntPtr jarg1);

  [global::System.Runtime.InteropServices.DllImport("BrimetoBrasatecGnss", EntryPoint="CSharp_delete_IGroundCoordinateObservationProxy")]
  public static extern void delete_IGroundCoordinateObservationProxy(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("BrimetoBrasatecGnss", EntryPoint="CSharp_IGroundPrecisionObservationProxy_SWIGUpcast")]
  public static extern global::System.IntPtr IGroundPrecisionObservationProxy_SWIGUpcast(global::System.IntPtr jarg1);

  [global::System.Runtime.InteropServices.DllImport("BrimetoBrasatecGnss", EntryPoint="CSharp_delete_IGroundPrecisionObservationProxy")]
  public static extern void delete_IGroundPrecisionObservationProxy(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("BrimetoBrasatecGnss", EntryPoint="CSharp_IIMUAlignmentStatusObservationProxy_SWIGUpcast")]
  public static extern global::System.IntPtr IIMUAlignmentStatusObservationProxy_SWIGUpcast(global::System.IntPtr jarg1);

  [global::System.Runtime.InteropServices.DllImport("BrimetoBrasatecGnss", EntryPoint="CSharp_delete_IIMUAlignmentStatusObservationProxy")]
  public static extern void delete_IIMUAlignmentStatusObservationProxy(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("BrimetoBrasatecGnss", EntryPoint="CSharp_IIMUAlignmentStatusObservationProxy_getIMUAlignmentStatus")]
  public static extern int IIMUAlignmentStatusObservationProxy_getIMUAlignmentStatus(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("BrimetoBrasatecGnss", EntryPoint="CSharp_delete_IInertialNavigationImuDataListenerProxy")]
  public static extern void delete_IInertialNavigationImuDataListenerProxy(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("BrimetoBrasatecGnss", EntryPoint="CSharp_IInertialNavigationImuDataListenerProxy_onImuDataUpdate")]
  public static extern void IInertialNavigationImuDataListenerProxy_onImuDataUpdate(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

  [global::System.Runtime.InteropServices.DllImport("BrimetoBrasatecGnss", EntryPoint="CSharp_new_IInertialNavigationImuDataListenerProxy")]
  public static extern global::System.IntPtr new_IInertialNavigationImuDataListenerProxy();

  [global::System.Runtime.InteropServices.DllImport("BrimetoBrasatecGnss", EntryPoint="CSharp_IInertialNavigationImuDataListenerProxy_director_connect")]
  public static extern void IInertialNavigationImuDataListenerProxy_director_connect(global::System.Runtime.InteropServices.HandleRef jarg1, Brimeto.Brasatec.DriverProxy.Gnss.Wrapper.IInertialNavigationImuDataListenerProxy.SwigDelegateIInertialNavigationImuDataListenerProxy_0 jarg2);

  [global::System.Runtime.InteropServices.DllImport("BrimetoBrasatecGnss", EntryPoint="CSharp_delete_IInertialNavigationImuStateListenerProxy")]
  public static extern void delete_IInertialNavigationImuStateListenerProxy(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("BrimetoBrasatecGnss", EntryPoint="CSharp_IInertialNavigationImuStateListenerProxy_onImuStateUpdate")]
  public static extern void IInertialNavigationImuStateListenerProxy_onImuStateUpdate(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

  [global::System.Runtime.InteropServices.DllImport("BrimetoBrasatecGnss", EntryPoint="CSharp_new_IInertialNavigationImuStateListenerProxy")]
  public static extern global::System.IntPtr new_IInertialNavigationImuStateListenerProxy();

  [global::System.Runtime.InteropServices.DllImport("BrimetoBrasatecGnss", EntryPoint="CSharp_IInertialNavigationImuStateListenerProxy_director_connect")]
  public static extern void IInertialNavigationImuStateListenerProxy_director_connect(global::System.Runtime.InteropServices.HandleRef jarg1, Brimeto.Brasatec.DriverProxy.Gnss.Wrapper.IInertialNavigationImuStateListenerProxy.SwigDelegateIInertialNavigationImuStateListenerProxy_0 jarg2);

  [global::System.Runtime.InteropServices.DllImport("BrimetoBrasatecGnss", EntryPoint="CSharp_IIntegerSensorProperty_SWIGUpcast")]
  public static extern global::System.IntPtr IIntegerSensorProperty_SWIGUpcast(global::System.IntPtr jarg1);

  [global::System.Runtime.InteropServices.DllImport("BrimetoBrasatecGnss", EntryPoint="CSharp_delete_IIntegerSensorProperty")]
  public static extern void delete_IIntegerSensorProperty(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("BrimetoBrasatecGnss", EntryPoint="CSharp_IIntegerSensorProperty_getValue")]
  public static extern int IIntegerSensorProperty_getValue(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("BrimetoBrasatecGnss", EntryPoint="CSharp_IIsCatalystReceiverPropertyProxy_SWIGUpcast")]
  public static extern global::System.IntPtr IIsCatalystReceiverPropertyProxy_SWIGUpcast(global::System.IntPtr jarg1);

  [global::System.Runtime.InteropServices.DllImport("BrimetoBrasatecGnss", EntryPoint="CSharp_delete_IIsCatalystReceiverPropertyProxy")]
  public static extern void delete_IIsCatalystReceiverPropertyProxy(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("BrimetoBrasatecGnss", EntryPoint="CSharp_IIsCatalystReceiverPropertyProxy_getIsCatalystReceiverProperty")]
  public static extern global::System.IntPtr IIsCatalystReceiverPropertyProxy_getIsCatalystReceiverProperty(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("BrimetoBrasatecGnss", EntryPoint="CSharp_delete_ILinkErrorListenerProxy")]
  public static extern void delete_ILinkErrorListenerProxy(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("BrimetoBrasatecGnss", EntryPoint="CSharp_ILinkErrorListenerProxy_onConnectionLost")]
  public static extern void ILinkErrorListenerProxy_onConnectionLost(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("BrimetoBrasatecGnss", EntryPoint="CSharp_new_ILinkErrorListenerProxy")]
  public static extern global::System.IntPtr new_ILinkErrorListenerProxy();

  [global::System.Runtime.InteropServices.DllImport("BrimetoBrasatecGnss", EntryPoint="CSharp_ILinkErrorListenerProxy_director_connect")]
  public static extern void ILinkErrorListenerProxy_director_connect(global::System.Runtime.InteropServices.HandleRef jarg1, Brimeto.Brasatec.DriverProxy.Gnss.Wrapper.ILinkErrorListenerProxy.SwigDelegateILinkErrorListenerProxy_0 jarg2);

  [global::System.Runtime.InteropServices.DllImport("BrimetoBrasatecGnss", EntryPoint="CSharp_ILinkParameterBluetoothModemSettingsProxy_SWIGUpcast")]
  public static extern global::System.IntPtr ILinkParameterBluetoothModemSettingsProxy_SWIGUpcast(global::System.IntPtr jarg1);

  [global::System.Runtime.InteropServices.DllImport("BrimetoBrasatecGnss", EntryPoint="CSharp_delete_ILinkParameterBluetoothModemSettingsProxy")]
  public static extern void delete_ILinkParameterBluetoothModemSettingsProxy(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("BrimetoBrasatecGnss", EntryPoint="CSharp_ILinkParameterBluetoothModemSettingsProxy_getBluetoothAddress")]
  public static extern string ILinkParameterBluetoothModemSettingsProxy_getBluetoothAddress(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("BrimetoBrasatecGnss", EntryPoint="CSharp_ILinkParameterBluetoothModemSettingsProxy_setBluetoothAddress")]
  public static extern void ILinkParameterBluetoothModemSettingsProxy_setBluetoothAddress(global::System.Runtime.InteropServices.HandleRef jarg1, string jarg2);

  [global::System.Runtime.InteropServices.DllImport("BrimetoBrasatecGnss", EntryPoint="CSharp_ILinkParameterBluetoothModemSettingsProxy_getBluetoothPin")]
  public static extern string ILinkParameterBluetoothModemSettingsProxy_getBluetoothPin(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("BrimetoBrasatecGnss", EntryPoint="CSharp_ILinkParameterBluetoothModemSettingsProxy_setBluetoothPin")]
  public static extern void ILinkParameterBluetoothModemSettingsProxy_setBluetoothPin(global::System.Runtime.InteropServices.HandleRef jarg1, string jarg2);

  [global::System.Runtime.InteropServices.DllImport("BrimetoBrasatecGnss", EntryPoint="CSharp_ILinkParameterBluetoothModemSettingsProxy_getModemPin")]
  public static extern string ILinkParameterBluetoothModemSettingsProxy_getModemPin(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("BrimetoBrasatecGnss", EntryPoint="CSharp_ILinkParameterBluetoothModemSettingsProxy_setModemPin")]
  public static extern void ILinkParameterBluetoothModemSettingsProxy_setModemPin(global::System.Runtime.InteropServices.HandleRef jarg1, string jarg2);

  [global::System.Runtime.InteropServices.DllImport("BrimetoBrasatecGnss", EntryPoint="CSharp_ILinkParameterBluetoothModemSettingsProxy_loadBluetoothDevices")]
  public static extern global::System.IntPtr ILinkParameterBluetoothModemSettingsProxy_loadBluetoothDevices(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("BrimetoBrasatecGnss", EntryPoint="CSharp_ILinkParameterBluetoothModemSettingsProxy_reconnectBluetoothDevice")]
  public static extern void ILinkParameterBluetoothModemSettingsProxy_reconnectBluetoothDevice(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("BrimetoBrasatecGnss", EntryPoint="CSharp_delete_ILinkParameterControllerInternetSettingsProxy")]
  public static extern void delete_ILinkParameterControllerInternetSettingsProxy(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("BrimetoBrasatecGnss", EntryPoint="CSharp_ILinkParameterControllerInternetSettingsProxy_SWIGUpcast")]
  public static extern global::System.IntPtr ILinkParameterControllerInternetSettingsProxy_SWIGUpcast(global::System.IntPtr jarg1);

  [global::System.Runtime.InteropServices.DllImport("BrimetoBrasatecGnss", EntryPoint="CSharp_ILinkParameterControllerInternetSettingsProxy_addLinkErrorListener")]
  public static extern void ILinkParameterControllerInternetSettingsProxy_addLinkErrorListener(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

  [global::System.Runtime.InteropServices.DllImport("BrimetoBrasatecGnss", EntryPoint="CSharp_ILinkParameterControllerInternetSettingsProxy_removeLinkErrorListener")]
  public static extern void ILinkParameterControllerInternetSettingsProxy_removeLinkErrorListener(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

  [global::System.Runtime.InteropServices.DllImport("BrimetoBrasatecGnss", EntryPoint="CSharp_ILinkParameterControllerInternetSettingsProxy_setCommunicator")]
  public static extern void ILinkParameterControllerInternetSettingsProxy_setCommunicator(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

  [global::System.Runtime.InteropServices.DllImport("BrimetoBrasatecGnss", EntryPoint="CSharp_ILinkParameterControllerInternetSettingsProxy_getUseSSL")]
  public static extern bool ILinkParameterControllerInternetSettingsProxy_getUseSSL(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("BrimetoBrasatecGnss", EntryPoint="CSharp_ILinkParameterControllerInternetSettingsProxy_setUseSSL")]
  public static extern void ILinkParameterControllerInternetSettingsProxy_setUseSSL(global::System.Runtime.InteropServices.HandleRef jarg1, bool jarg2);

  [global::System.Runtime.InteropServices.DllImport("BrimetoBrasatecGnss", EntryPoint="CSharp_ILinkParameterControllerInternetSettingsProxy_getCommunicator")]
  public static extern global::System.IntPtr ILinkParameterControllerInternetSettingsProxy_getCommunicator(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("BrimetoBrasatecGnss", EntryPoint="CSharp_ILinkParameterControllerInternetSettingsProxy_reconnectLink")]
  public static extern void ILinkParameterControllerInternetSettingsProxy_reconnectLink(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("BrimetoBrasatecGnss", EntryPoint="CSharp_delete_ILinkParameterExternalCorrectionDataSettingsProxy")]
  public static extern void delete_ILinkParameterExternalCorrectionDataSettingsProxy(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("BrimetoBrasatecGnss", EntryPoint="CSharp_ILinkParameterExternalCorrectionDataSettingsProxy_SWIGUpcast")]
  public static extern global::System.IntPtr ILinkParameterExternalCorrectionDataSettingsProxy_SWIGUpcast(global::System.IntPtr jarg1);

  [global::System.Runtime.InteropServices.DllImport("BrimetoBrasatecGnss", EntryPoint="CSharp_ILinkParameterExternalCorrectionDataSettingsProxy_inputCorrectionData__SWIG_0")]
  public static extern void ILinkParameterExternalCorrectionDataSettingsProxy_inputCorrectionData__SWIG_0(global::System.Runtime.InteropServices.HandleRef jarg1, ArrayAndSizeBundle jarg2);

  [global::System.Runtime.InteropServices.DllImport("BrimetoBrasatecGnss", EntryPoint="CSharp_ILinkParameterExternalCorrectionDataSettingsProxy_inputCorrectionData__SWIG_1")]
  public static extern void ILinkParameterExternalCorrectionDataSettingsProxy_inputCorrectionData__SWIG_1(global::System.Runtime.InteropServices.HandleRef jarg1, ArrayAndSizeBundle jarg2, uint jarg3);

  [global::System.Runtime.InteropServices.DllImport("BrimetoBrasatecGnss", EntryPoint="CSharp_ILinkParameterExternalCorrectionDataSettingsProxy_resetCorrectionData")]
  public static extern void ILinkParameterExternalCorrectionDataSettingsProxy_resetCorrectionData(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("BrimetoBrasatecGnss", EntryPoint="CSharp_delete_ILinkParameterExternalRadioSettingsProxy")]
  public static extern void delete_ILinkParameterExternalRadioSettingsProxy(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("BrimetoBrasatecGnss", EntryPoint="CSharp_ILinkParameterExternalRadioSettingsProxy_SWIGUpcast")]
  public static extern global::System.IntPtr ILinkParameterExternalRadioSettingsProxy_SWIGUpcast(global::System.IntPtr jarg1);

  [global::System.Runtime.InteropServices.DllImport("BrimetoBrasatecGnss", EntryPoint="CSharp_ILinkParameterExternalRadioSettingsProxy_getPort")]
  public static extern int ILinkParameterExternalRadioSettingsProxy_getPort(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("BrimetoBrasatecGnss", EntryPoint="CSharp_ILinkParameterExternalRadioSettingsProxy_setPort")]
  public static extern void ILinkParameterExternalRadioSettingsProxy_setPort(global::System.Runtime.InteropServices.HandleRef jarg1, int jarg2);

  [global::System.Runtime.InteropServices.DllImport("BrimetoBrasatecGnss", EntryPoint="CSharp_ILinkParameterExternalRadioSettingsProxy_getBaudRate")]
  public static extern int ILinkParameterExternalRadioSettingsProxy_getBaudRate(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("BrimetoBrasatecGnss", EntryPoint="CSharp_ILinkParameterExternalRadioSettingsProxy_setBaudRate")]
  public static extern void ILinkParameterExternalRadioSettingsProxy_setBaudRate(global::System.Runtime.InteropServices.HandleRef jarg1, int jarg2);

  [global::System.Runtime.InteropServices.DllImport("BrimetoBrasatecGnss", EntryPoint="CSharp_ILinkParameterExternalRadioSettingsProxy_getDataBits")]
  public static extern int ILinkParameterExternalRadioSettingsProxy_getDataBits(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("BrimetoBrasatecGnss", EntryPoint="CSharp_ILinkParameterExternalRadioSettingsProxy_setDataBits")]
  public static extern void ILinkParameterExternalRadioSettingsProxy_setDataBits(global::System.Runtime.InteropServices.HandleRef jarg1, int jarg2);

  [global::System.Runtime.InteropServices.DllImport("BrimetoBrasatecGnss", EntryPoint="CSharp_ILinkParameterExternalRadioSettingsProxy_getStopBits")]
  public static extern int ILinkParameterExternalRadioSettingsProxy_getStopBits(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("BrimetoBrasatecGnss", EntryPoint="CSharp_ILinkParameterExternalRadioSettingsProxy_setStopBits")]
  public static extern void ILinkParameterExternalRadioSettingsProxy_setStopBits(global::System.Runtime.InteropServices.HandleRef jarg1, int jarg2);

  [global::System.Runtime.InteropServices.DllImport("BrimetoBrasatecGnss", EntryPoint="CSharp_ILinkParameterExternalRadioSettingsProxy_getParity")]
  public static extern int ILinkParameterExternalRadioSettingsProxy_getParity(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("BrimetoBrasatecGnss", EntryPoint="CSharp_ILinkParameterExternalRadioSettingsProxy_setParity")]
  public static extern void ILinkParameterExternalRadioSettingsProxy_setParity(global::System.Runtime.InteropServices.HandleRef jarg1, int jarg2);

  [global::System.Runtime.InteropServices.DllImport("BrimetoBrasatecGnss", EntryPoint="CSharp_delete_ILinkParameterInternalBluetoothSettingsProxy")]
  public static extern void delete_ILinkParameterInternalBluetoothSettingsProxy(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("BrimetoBrasatecGnss", EntryPoint="CSharp_ILinkParameterInternalBluetoothSettingsProxy_SWIGUpcast")]
  public static extern global::System.IntPtr ILinkParameterInternalBluetoothSettingsProxy_SWIGUpcast(global::System.IntPtr jarg1);

  [global::System.Runtime.InteropServices.DllImport("BrimetoBrasatecGnss", EntryPoint="CSharp_delete_ILinkParameterInternalInternetSettingsProxy")]
  public static extern void delete_ILinkParameterInternalInternetSettingsProxy(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("BrimetoBrasatecGnss", EntryPoint="CSharp_ILinkParameterInternalInternetSettingsProxy_SWIGUpcast")]
  public static extern global::System.IntPtr ILinkParameterInternalInternetSettingsProxy_SWIGUpcast(global::System.IntPtr jarg1);

  [global::System.Runtime.InteropServices.DllImport("BrimetoBrasatecGnss", EntryPoint="CSharp_ILinkParameterInternalInternetSettingsProxy_getPIN")]
  public static extern string ILinkParameterInternalInternetSettingsProxy_getPIN(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("BrimetoBrasatecGnss", EntryPoint="CSharp_ILinkParameterInternalInternetSettingsProxy_setPIN")]
  public static extern void ILinkParameterInternalInternetSettingsProxy_setPIN(global::System.Runtime.InteropServices.HandleRef jarg1, string jarg2);

  [global::System.Runtime.InteropServices.DllImport("BrimetoBrasatecGnss", EntryPoint="CSharp_ILinkParameterInternalInternetSettingsProxy_getAPN")]
  public static extern string ILinkParameterInternalInternetSettingsProxy_getAPN(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("BrimetoBrasatecGnss", EntryPoint="CSharp_ILinkParameterInternalInternetSettingsProxy_setAPN")]
  public static extern void ILinkParameterInternalInternetSettingsProxy_setAPN(global::System.Runtime.InteropServices.HandleRef jarg1, string jarg2);

  [global::System.Runtime.InteropServices.DllImport("BrimetoBrasatecGnss", EntryPoint="CSharp_ILinkParameterInternalInternetSettingsProxy_getUser")]
  public static extern string ILinkParameterInternalInternetSettingsProxy_getUser(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("BrimetoBrasatecGnss", EntryPoint="CSharp_ILinkParameterInternalInternetSettingsProxy_setUser")]
  public static extern void ILinkParameterInternalInternetSettingsProxy_setUser(global::System.Runtime.InteropServices.HandleRef jarg1, string jarg2);

  [global::System.Runtime.InteropServices.DllImport("BrimetoBrasatecGnss", EntryPoint="CSharp_ILinkParameterInternalInternetSettingsProxy_getPassword")]
  public static extern string ILinkParameterInternalInternetSettingsProxy_getPassword(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("BrimetoBrasatecGnss", EntryPoint="CSharp_ILinkParameterInternalInternetSettingsProxy_setPassword")]
  public static extern void ILinkParameterInternalInternetSettingsProxy_setPassword(global::System.Runtime.InteropServices.HandleRef jarg1, string jarg2);

  [global::System.Runtime.InteropServices.DllImport("BrimetoBrasatecGnss", EntryPoint="CSharp_delete_ILinkParameterInternalModemSettingsProxy")]
  public static extern void delete_ILinkParameterInternalModemSettingsProxy(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("BrimetoBrasatecGnss", EntryPoint="CSharp_ILinkParameterInternalModemSettingsProxy_SWIGUpcast")]
  public static extern global::System.IntPtr ILinkParameterInternalModemSettingsProxy_SWIGUpcast(global::System.IntPtr jarg1);

  [global::System.Runtime.InteropServices.DllImport("BrimetoBrasatecGnss", EntryPoint="CSharp_ILinkParameterInternalModemSettingsProxy_getPin")]
  public static extern string ILinkParameterInternalModemSettingsProxy_getPin(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("BrimetoBrasatecGnss", EntryPoint="CSharp_ILinkParameterInternalModemSettingsProxy_setPin")]
  public static extern void ILinkParameterInternalModemSettingsProxy_setPin(global::System.Runtime.InteropServices.HandleRef jarg1, string jarg2);

  [global::System.Runtime.InteropServices.DllImport("BrimetoBrasatecGnss", EntryPoint="CSharp_delete_ILinkParameterInternalRadioSettingsProxy")]
  public static extern void delete_ILinkParameterInternalRadioSettingsProxy(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("BrimetoBrasatecGnss", EntryPoint="CSharp_ILinkParameterInternalRadioSettingsProxy_SWIGUpcast")]
  public static extern global::System.IntPtr ILinkParameterInternalRadioSettingsProxy_SWIGUpcast(global::System.IntPtr jarg1);

  [global::System.Runtime.InteropServices.DllImport("BrimetoBrasatecGnss", EntryPoint="CSharp_ILinkParameterInternalRadioSettingsProxy_getChannelID")]
  public static extern int ILinkParameterInternalRadioSettingsProxy_getChannelID(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("BrimetoBrasatecGnss", EntryPoint="CSharp_ILinkParameterInternalRadioSettingsProxy_setChannelID")]
  public static extern void ILinkParameterInternalRadioSettingsProxy_setChannelID(global::System.Runtime.InteropServices.HandleRef jarg1, int jarg2);

  [global::System.Runtime.InteropServices.DllImport("BrimetoBrasatecGnss", EntryPoint="CSharp_ILinkParameterInternalRadioSettingsProxy_scanForChannels")]
  public static extern global::System.IntPtr ILinkParameterInternalRadioSettingsProxy_scanForChannels(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("BrimetoBrasatecGnss", EntryPoint="CSharp_delete_ILinkParameterProxy")]
  public static extern void delete_ILinkParameterProxy(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("BrimetoBrasatecGnss", EntryPoint="CSharp_ILinkParameterProxy_getType")]
  public static extern int ILinkParameterProxy_getType(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("BrimetoBrasatecGnss", EntryPoint="CSharp_ILinkParameterProxy_getLinkParameterInternalInternetSettings")]
  public static extern global::System.IntPtr ILinkParameterProxy_getLinkParameterInternalInternetSettings(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("BrimetoBrasatecGnss", EntryPoint="CSharp_ILinkParameterProxy_getLinkParameterInternalRadioSettings")]
  public static extern global::System.IntPtr ILinkParameterProxy_getLinkParameterInternalRadioSettings(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("BrimetoBrasatecGnss", EntryPoint="CSharp_ILinkParameterProxy_getLinkParameterInternalBluetoothSettings")]
  public static extern global::System.IntPtr ILinkParameterProxy_getLinkParameterInternalBluetoothSettings(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("BrimetoBrasatecGnss", EntryPoint="CSharp_ILinkParameterProxy_getLinkParameterControllerInternetSettings")]
  public static extern global::System.IntPtr ILinkParameterProxy_getLinkParameterControllerInternetSettings(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("BrimetoBrasatecGnss", EntryPoint="CSharp_ILinkParameterProxy_getLinkParameterRTXSatelliteSettings")]
  public static extern global::System.IntPtr ILinkParameterProxy_getLinkParameterRTXSatelliteSettings(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("BrimetoBrasatecGnss", EntryPoint="CSharp_ILinkParameterProxy_getLinkParameterSatelliteSettings")]
  public static extern global::System.IntPtr ILinkParameterProxy_getLinkParameterSatelliteSettings(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("BrimetoBrasatecGnss", EntryPoint="CSharp_ILinkParameterProxy_getLinkParameterInternalModemSettings")]
  public static extern global::System.IntPtr ILinkParameterProxy_getLinkParameterInternalModemSettings(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("BrimetoBrasatecGnss", EntryPoint="CSharp_ILinkParameterProxy_getLinkParameterBluetoothModemSettings")]
  public static extern global::System.IntPtr ILinkParameterProxy_getLinkParameterBluetoothModemSettings(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("BrimetoBrasatecGnss", EntryPoint="CSharp_ILinkParameterProxy_getLinkParameterExternalRadioSettings")]
  public static extern global::System.IntPtr ILinkParameterProxy_getLinkParameterExternalRadioSettings(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("BrimetoBrasatecGnss", EntryPoint="CSharp_ILinkParameterProxy_getLinkParameterExternalCorrectionDataSettings")]
  public static extern global::System.IntPtr ILinkParameterProxy_getLinkParameterExternalCorrectionDataSettings(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("BrimetoBrasatecGnss", EntryPoint="CSharp_ILinkParameterRadioSettingsProxy_SWIGUpcast")]
  public static extern global::System.IntPtr ILinkParameterRadioSettingsProxy_SWIGUpcast(global::System.IntPtr jarg1);

  [global::System.Runtime.InteropServices.DllImport("BrimetoBrasatecGnss", EntryPoint="CSharp_delete_ILinkParameterRadioSettingsProxy")]
  public static extern void delete_ILinkParameterRadioSettingsProxy(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("BrimetoBrasatecGnss", EntryPoint="CSharp_ILinkParameterRTXSatelliteSettingsProxy_SWIGUpcast")]
  public static extern global::System.IntPtr ILinkParameterRTXSatelliteSettingsProxy_SWIGUpcast(global::System.IntPtr jarg1);

  [global::System.Runtime.InteropServices.DllImport("BrimetoBrasatecGnss", EntryPoint="CSharp_delete_ILinkParameterRTXSatelliteSettingsProxy")]
  public static extern void delete_ILinkParameterRTXSatelliteSettingsProxy(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("BrimetoBrasatecGnss", EntryPoint="CSharp_ILinkParameterSatelliteSettingsProxy_SWIGUpcast")]
  public static extern global::System.IntPtr ILinkParameterSatelliteSettingsProxy_SWIGUpcast(global::System.IntPtr jarg1);

  [global::System.Runtime.InteropServices.DllImport("BrimetoBrasatecGnss", EntryPoint="CSharp_delete_ILinkParameterSatelliteSettingsProxy")]
  public static extern void delete_ILinkParameterSatelliteSettingsProxy(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("BrimetoBrasatecGnss", EntryPoint="CSharp_ILogAchievedBaselineLengthProxy_SWIGUpcast")]
  public static extern global::System.IntPtr ILogAchievedBaselineLengthProxy_SWIGUpcast(global::System.IntPtr jarg1);

  [global::System.Runtime.InteropServices.DllImport("BrimetoBrasatecGnss", EntryPoint="CSharp_delete_ILogAchievedBaselineLengthProxy")]
  public static extern void delete_ILogAchievedBaselineLengthProxy(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("BrimetoBrasatecGnss", EntryPoint="CSharp_ILogAchievedBaselineLengthProxy_getAchievedBaselineLength")]
  public static extern double ILogAchievedBaselineLengthProxy_getAchievedBaselineLength(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("BrimetoBrasatecGnss", EntryPoint="CSharp_ILogAchievedBaselineLengthProxy_setAchievedBaselineLength")]
  public static extern void ILogAchievedBaselineLengthProxy_setAchievedBaselineLength(global::System.Runtime.InteropServices.HandleRef jarg1, double jarg2);

  [global::System.Runtime.InteropServices.DllImport("BrimetoBrasatecGnss", EntryPoint="CSharp_ILogAntennaHeightParameterProxy_SWIGUpcast")]
  public static extern global::System.IntPtr ILogAntennaHeightParameterProxy_SWIGUpcast(global::System.IntPtr jarg1);

  [global::System.Runtime.InteropServices.DllImport("BrimetoBrasatecGnss", EntryPoint="CSharp_delete_ILogAntennaHeightParameterProxy")]
  public static extern void delete_ILogAntennaHeightParameterProxy(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("BrimetoBrasatecGnss", EntryPoint="CSharp_ILogAntennaHeightParameterProxy_getHeightConfiguration")]
  public static extern global::System.IntPtr ILogAntennaHeightParameterProxy_getHeightConfiguration(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("BrimetoBrasatecGnss", EntryPoint="CSharp_ILogAntennaHeightParameterProxy_setHeightConfiguration")]
  public static extern void ILogAntennaHeightParameterProxy_setHeightConfiguration(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

  [global::System.Runtime.InteropServices.DllImport("BrimetoBrasatecGnss", EntryPoint="CSharp_ILogAntennaHeightProxy_SWIGUpcast")]
  public static extern global::System.IntPtr ILogAntennaHeightProxy_SWIGUpcast(global::System.IntPtr jarg1);

  [global::System.Runtime.InteropServices.DllImport("BrimetoBrasatecGnss", EntryPoint="CSharp_delete_ILogAntennaHeightProxy")]
  public static extern void delete_ILogAntennaHeightProxy(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("BrimetoBrasatecGnss", EntryPoint="CSharp_ILogAntennaHeightProxy_getHeightConfiguration")]
  public static extern global::System.IntPtr ILogAntennaHeightProxy_getHeightConfiguration(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("BrimetoBrasatecGnss", EntryPoint="CSharp_ILogAntennaProxy_SWIGUpcast")]
  public static extern global::System.IntPtr ILogAntennaProxy_SWIGUpcast(global::System.IntPtr jarg1);

  [global::System.Runtime.InteropServices.DllImport("BrimetoBrasatecGnss", EntryPoint="CSharp_delete_ILogAntennaProxy")]
  public static extern void delete_ILogAntennaProxy(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("BrimetoBrasatecGnss", EntryPoint="CSharp_ILogAntennaProxy_getAntenna")]
  public static extern global::System.IntPtr ILogAntennaProxy_getAntenna(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("BrimetoBrasatecGnss", EntryPoint="CSharp_ILogDiagnosticParameterProxy_SWIGUpcast")]
  public static extern global::System.IntPtr ILogDiagnosticParameterProxy_SWIGUpcast(global::System.IntPtr jarg1);

  [global::System.Runtime.InteropServices.DllImport("BrimetoBrasatecGnss", EntryPoint="CSharp_delete_ILogDiagnosticParameterProxy")]
  public static extern void delete_ILogDiagnosticParameterProxy(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("BrimetoBrasatecGnss", EntryPoint="CSharp_ILogDiagnosticParameterProxy_getDiagnostics")]
  public static extern bool ILogDiagnosticParameterProxy_getDiagnostics(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("BrimetoBrasatecGnss", EntryPoint="CSharp_ILogDiagnosticParameterProxy_setDiagnostics")]
  public static extern void ILogDiagnosticParameterProxy_setDiagnostics(global::System.Runtime.InteropServices.HandleRef jarg1, bool jarg2);

  [global::System.Runtime.InteropServices.DllImport("BrimetoBrasatecGnss", EntryPoint="CSharp_ILogDiagnosticParameterProxy_getCorrections")]
  public static extern bool ILogDiagnosticParameterProxy_getCorrections(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("BrimetoBrasatecGnss", EntryPoint="CSharp_ILogDiagnosticParameterProxy_setCorrections")]
  public static extern void ILogDiagnosticParameterProxy_setCorrections(global::System.Runtime.InteropServices.HandleRef jarg1, bool jarg2);

  [global::System.Runtime.InteropServices.DllImport("BrimetoBrasatecGnss", EntryPoint="CSharp_ILogDiagnosticParameterProxy_setPositionInterval")]
  public static extern void ILogDiagnosticParameterProxy_setPositionInterval(global::System.Runtime.InteropServices.HandleRef jarg1, double jarg2);

  [global::System.Runtime.InteropServices.DllImport("BrimetoBrasatecGnss", EntryPoint="CSharp_ILogDiagnosticParameterProxy_getPositionInterval")]
  public static extern double ILogDiagnosticParameterProxy_getPositionInterval(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("BrimetoBrasatecGnss", EntryPoint="CSharp_ILogDurationParameterProxy_SWIGUpcast")]
  public static extern global::System.IntPtr ILogDurationParameterProxy_SWIGUpcast(global::System.IntPtr jarg1);

  [global::System.Runtime.InteropServices.DllImport("BrimetoBrasatecGnss", EntryPoint="CSharp_delete_ILogDurationParameterProxy")]
  public static extern void delete_ILogDurationParameterProxy(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("BrimetoBrasatecGnss", EntryPoint="CSharp_ILogDurationParameterProxy_getDuration")]
  public static extern uint ILogDurationParameterProxy_getDuration(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("BrimetoBrasatecGnss", EntryPoint="CSharp_ILogDurationParameterProxy_setDuration")]
  public static extern void ILogDurationParameterProxy_setDuration(global::System.Runtime.InteropServices.HandleRef jarg1, uint jarg2);

  [global::System.Runtime.InteropServices.DllImport("BrimetoBrasatecGnss", EntryPoint="CSharp_ILogElevationMaskProxy_SWIGUpcast")]
  public static extern global::System.IntPtr ILogElevationMaskProxy_SWIGUpcast(global::System.IntPtr jarg1);

  [global::System.Runtime.InteropServices.DllImport("BrimetoBrasatecGnss", EntryPoint="CSharp_delete_ILogElevationMaskProxy")]
  public static extern void delete_ILogElevationMaskProxy(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("BrimetoBrasatecGnss", EntryPoint="CSharp_ILogElevationMaskProxy_getElevationMask")]
  public static extern double ILogElevationMaskProxy_getElevationMask(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("BrimetoBrasatecGnss", EntryPoint="CSharp_ILogFastStaticTimeParameterProxy_SWIGUpcast")]
  public static extern global::System.IntPtr ILogFastStaticTimeParameterProxy_SWIGUpcast(global::System.IntPtr jarg1);

  [global::System.Runtime.InteropServices.DllImport("BrimetoBrasatecGnss", EntryPoint="CSharp_delete_ILogFastStaticTimeParameterProxy")]
  public static extern void delete_ILogFastStaticTimeParameterProxy(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("BrimetoBrasatecGnss", EntryPoint="CSharp_ILogFastStaticTimeParameterProxy_getTime4SV")]
  public static extern uint ILogFastStaticTimeParameterProxy_getTime4SV(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("BrimetoBrasatecGnss", EntryPoint="CSharp_ILogFastStaticTimeParameterProxy_setTime4SV")]
  public static extern void ILogFastStaticTimeParameterProxy_setTime4SV(global::System.Runtime.InteropServices.HandleRef jarg1, uint jarg2);

  [global::System.Runtime.InteropServices.DllImport("BrimetoBrasatecGnss", EntryPoint="CSharp_ILogFastStaticTimeParameterProxy_getTime5SV")]
  public static extern uint ILogFastStaticTimeParameterProxy_getTime5SV(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("BrimetoBrasatecGnss", EntryPoint="CSharp_ILogFastStaticTimeParameterProxy_setTime5SV")]
  public static extern void ILogFastStaticTimeParameterProxy_setTime5SV(global::System.Runtime.InteropServices.HandleRef jarg1, uint jarg2);

  [global::System.Runtime.InteropServices.DllImport("BrimetoBrasatecGnss", EntryPoint="CSharp_ILogFastStaticTimeParameterProxy_getTime6SV")]
  public static extern uint ILogFastStaticTimeParameterProxy_getTime6SV(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("BrimetoBrasatecGnss", EntryPoint="CSharp_ILogFastStaticTimeParameterProxy_setTime6SV")]
  public static extern void ILogFastStaticTimeParameterProxy_setTime6SV(global::System.Runtime.InteropServices.HandleRef jarg1, uint jarg2);

  [global::System.Runtime.InteropServices.DllImport("BrimetoBrasatecGnss", EntryPoint="CSharp_ILogFileInfoProxy_SWIGUpcast")]
  public static extern global::System.IntPtr ILogFileInfoProxy_SWIGUpcast(global::System.IntPtr jarg1);

  [global::System.Runtime.InteropServices.DllImport("BrimetoBrasatecGnss", EntryPoint="CSharp_delete_ILogFileInfoProxy")]
  public static extern void delete_ILogFileInfoProxy(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("BrimetoBrasatecGnss", EntryPoint="CSharp_ILogFileInfoProxy_getReceiverFileInfo")]
  public static extern global::System.IntPtr ILogFileInfoProxy_getReceiverFileInfo(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("BrimetoBrasatecGnss", EntryPoint="CSharp_ILogFileParameterProxy_SWIGUpcast")]
  public static extern global::System.IntPtr ILogFileParameterProxy_SWIGUpcast(global::System.IntPtr jarg1);

  [global::System.Runtime.InteropServices.DllImport("BrimetoBrasatecGnss", EntryPoint="CSharp_delete_ILogFileParameterProxy")]
  public static extern void delete_ILogFileParameterProxy(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("BrimetoBrasatecGnss", EntryPoint="CSharp_ILogFileParameterProxy_getFilePath")]
  public static extern string ILogFileParameterProxy_getFilePath(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("BrimetoBrasatecGnss", EntryPoint="CSharp_ILogFileParameterProxy_setFilePath")]
  public static extern void ILogFileParameterProxy_setFilePath(global::System.Runtime.InteropServices.HandleRef jarg1, string jarg2);

  [global::System.Runtime.InteropServices.DllImport("BrimetoBrasatecGnss", EntryPoint="CSharp_ILogFileParameterProxy_getFileName")]
  public static extern string ILogFileParameterProxy_getFileName(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("BrimetoBrasatecGnss", EntryPoint="CSharp_ILogFileParameterProxy_setFileName")]
  public static extern void ILogFileParameterProxy_setFileName(global::System.Runtime.InteropServices.HandleRef jarg1, string jarg2);

  [global::System.Runtime.InteropServices.DllImport("BrimetoBrasatecGnss", EntryPoint="CSharp_delete_ILogInfoListenerProxy")]
  public static extern void delete_ILogInfoListenerProxy(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("BrimetoBrasatecGnss", EntryPoint="CSharp_ILogInfoListenerProxy_onLogInfoUpdate")]
  public static extern void ILogInfoListenerProxy_onLogInfoUpdate(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

  [global::System.Runtime.InteropServices.DllImport("BrimetoBrasatecGnss", EntryPoint="CSharp_new_ILogInfoListenerProxy")]
  public static extern global::System.IntPtr new_ILogInfoListenerProxy();

  [global::System.Runtime.InteropServices.DllImport("BrimetoBrasatecGnss", EntryPoint="CSharp_ILogInfoListenerProxy_director_connect")]
  public static extern void ILogInfoListenerProxy_director_connect(global::System.Runtime.InteropServices.HandleRef jarg1, Brimeto.Brasatec.DriverProxy.Gnss.Wrapper.ILogInfoListenerProxy.SwigDelegateILogInfoListenerProxy_0 jarg2);

  [global::System.Runtime.InteropServices.DllImport("BrimetoBrasatecGnss", EntryPoint="CSharp_delete_ILogInfoProxy")]
  public static extern void delete_ILogInfoProxy(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("BrimetoBrasatecGnss", EntryPoint="CSharp_ILogInfoProxy_getLoggingInfoType")]
  public static extern int ILogInfoProxy_getLoggingInfoType(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("BrimetoBrasatecGnss", EntryPoint="CSharp_ILogInfoProxy_clone")]
  public static extern global::System.IntPtr ILogInfoProxy_clone(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("BrimetoBrasatecGnss", EntryPoint="CSharp_ILogInfoProxy_getAvailableMemory")]
  public static extern global::System.IntPtr ILogInfoProxy_getAvailableMemory(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("BrimetoBrasatecGnss", EntryPoint="CSharp_ILogInfoProxy_getLogFileInfo")]
  public static extern global::System.IntPtr ILogInfoProxy_getLogFileInfo(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("BrimetoBrasatecGnss", EntryPoint="CSharp_ILogInfoProxy_getLogSessionState")]
  public static extern global::System.IntPtr ILogInfoProxy_getLogSessionState(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("BrimetoBrasatecGnss", EntryPoint="CSharp_ILogInfoProxy_getLogStartTime")]
  public static extern global::System.IntPtr ILogInfoProxy_getLogStartTime(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("BrimetoBrasatecGnss", EntryPoint="CSharp_ILogInfoProxy_getLogState")]
  public static extern global::System.IntPtr ILogInfoProxy_getLogState(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("BrimetoBrasatecGnss", EntryPoint="CSharp_ILogInfoProxy_getLogSurveyMode")]
  public static extern global::System.IntPtr ILogInfoProxy_getLogSurveyMode(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("BrimetoBrasatecGnss", EntryPoint="CSharp_ILogInfoProxy_getLogSurveyMotionState")]
  public static extern global::System.IntPtr ILogInfoProxy_getLogSurveyMotionState(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("BrimetoBrasatecGnss", EntryPoint="CSharp_ILogInfoProxy_getLogSurveyType")]
  public static extern global::System.IntPtr ILogInfoProxy_getLogSurveyType(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("BrimetoBrasatecGnss", EntryPoint="CSharp_ILogInfoProxy_getLogTime")]
  public static extern global::System.IntPtr ILogInfoProxy_getLogTime(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("BrimetoBrasatecGnss", EntryPoint="CSharp_ILogInfoProxy_getLogTimeFastStatic")]
  public static extern global::System.IntPtr ILogInfoProxy_getLogTimeFastStatic(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("BrimetoBrasatecGnss", EntryPoint="CSharp_ILogInfoProxy_getLogTimeToGo")]
  public static extern global::System.IntPtr ILogInfoProxy_getLogTimeToGo(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("BrimetoBrasatecGnss", EntryPoint="CSharp_ILogInfoProxy_getLogAntennaHeight")]
  public static extern global::System.IntPtr ILogInfoProxy_getLogAntennaHeight(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("BrimetoBrasatecGnss", EntryPoint="CSharp_ILogInfoProxy_getLogPointName")]
  public static extern global::System.IntPtr ILogInfoProxy_getLogPointName(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("BrimetoBrasatecGnss", EntryPoint="CSharp_ILogInfoProxy_getLogElevationMask")]
  public static extern global::System.IntPtr ILogInfoProxy_getLogElevationMask(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("BrimetoBrasatecGnss", EntryPoint="CSharp_ILogInfoProxy_getLogSessionName")]
  public static extern global::System.IntPtr ILogInfoProxy_getLogSessionName(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("BrimetoBrasatecGnss", EntryPoint="CSharp_ILogInfoProxy_getLogInterval")]
  public static extern global::System.IntPtr ILogInfoProxy_getLogInterval(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("BrimetoBrasatecGnss", EntryPoint="CSharp_ILogInfoProxy_getLogAntenna")]
  public static extern global::System.IntPtr ILogInfoProxy_getLogAntenna(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("BrimetoBrasatecGnss", EntryPoint="CSharp_ILogInfoProxy_getLogStaticEpochs")]
  public static extern global::System.IntPtr ILogInfoProxy_getLogStaticEpochs(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("BrimetoBrasatecGnss", EntryPoint="CSharp_ILogInfoProxy_getLogPostProcessingAssessment")]
  public static extern global::System.IntPtr ILogInfoProxy_getLogPostProcessingAssessment(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("BrimetoBrasatecGnss", EntryPoint="CSharp_ILogInfoProxy_getLogAchievedBaselineLength")]
  public static extern global::System.IntPtr ILogInfoProxy_getLogAchievedBaselineLength(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("BrimetoBrasatecGnss", EntryPoint="CSharp_ILogIntervalParameterProxy_SWIGUpcast")]
  public static extern global::System.IntPtr ILogIntervalParameterProxy_SWIGUpcast(global::System.IntPtr jarg1);

  [global::System.Runtime.InteropServices.DllImport("BrimetoBrasatecGnss", EntryPoint="CSharp_delete_ILogIntervalParameterProxy")]
  public static extern void delete_ILogIntervalParameterProxy(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("BrimetoBrasatecGnss", EntryPoint="CSharp_ILogIntervalParameterProxy_getInterval")]
  public static extern double ILogIntervalParameterProxy_getInterval(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("BrimetoBrasatecGnss", EntryPoint="CSharp_ILogIntervalParameterProxy_setInterval")]
  public static extern void ILogIntervalParameterProxy_setInterval(global::System.Runtime.InteropServices.HandleRef jarg1, double jarg2);

  [global::System.Runtime.InteropServices.DllImport("BrimetoBrasatecGnss", EntryPoint="CSharp_ILogIntervalProxy_SWIGUpcast")]
  public static extern global::System.IntPtr ILogIntervalProxy_SWIGUpcast(global::System.IntPtr jarg1);

  [global::System.Runtime.InteropServices.DllImport("BrimetoBrasatecGnss", EntryPoint="CSharp_delete_ILogIntervalProxy")]
  public static extern void delete_ILogIntervalProxy(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("BrimetoBrasatecGnss", EntryPoint="CSharp_ILogIntervalProxy_getInterval")]
  public static extern double ILogIntervalProxy_getInterval(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("BrimetoBrasatecGnss", EntryPoint="CSharp_delete_ILogParameterProxy")]
  public static extern void delete_ILogParameterProxy(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("BrimetoBrasatecGnss", EntryPoint="CSharp_ILogParameterProxy_getLogParameterType")]
  public static extern int ILogParameterProxy_getLogParameterType(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("BrimetoBrasatecGnss", EntryPoint="CSharp_ILogParameterProxy_getLogFileParameter")]
  public static extern global::System.IntPtr ILogParameterProxy_getLogFileParameter(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("BrimetoBrasatecGnss", EntryPoint="CSharp_ILogParameterProxy_getLogAntennaHeightParameter")]
  public static extern global::System.IntPtr ILogParameterProxy_getLogAntennaHeightParameter(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("BrimetoBrasatecGnss", EntryPoint="CSharp_ILogParameterProxy_getLogDurationParameter")]
  public static extern global::System.IntPtr ILogParameterProxy_getLogDurationParameter(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("BrimetoBrasatecGnss", EntryPoint="CSharp_ILogParameterProxy_getLogIntervalParameter")]
  public static extern global::System.IntPtr ILogParameterProxy_getLogIntervalParameter(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("BrimetoBrasatecGnss", EntryPoint="CSharp_ILogParameterProxy_getLogPointCodeParameter")]
  public static extern global::System.IntPtr ILogParameterProxy_getLogPointCodeParameter(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("BrimetoBrasatecGnss", EntryPoint="CSharp_ILogParameterProxy_getLogPointNameParameter")]
  public static extern global::System.IntPtr ILogParameterProxy_getLogPointNameParameter(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("BrimetoBrasatecGnss", EntryPoint="CSharp_ILogParameterProxy_getLogStartTimeParameter")]
  public static extern global::System.IntPtr ILogParameterProxy_getLogStartTimeParameter(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("BrimetoBrasatecGnss", EntryPoint="CSharp_ILogParameterProxy_getLogFastStaticTimeParameter")]
  public static extern global::System.IntPtr ILogParameterProxy_getLogFastStaticTimeParameter(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("BrimetoBrasatecGnss", EntryPoint="CSharp_ILogParameterProxy_getLogDiagnosticParameter")]
  public static extern global::System.IntPtr ILogParameterProxy_getLogDiagnosticParameter(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("BrimetoBrasatecGnss", EntryPoint="CSharp_ILogParameterProxy_getLogPostProcessingAssessmentParameter")]
  public static extern global::System.IntPtr ILogParameterProxy_getLogPostProcessingAssessmentParameter(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("BrimetoBrasatecGnss", EntryPoint="CSharp_ILogPointCodeParameterProxy_SWIGUpcast")]
  public static extern global::System.IntPtr ILogPointCodeParameterProxy_SWIGUpcast(global::System.IntPtr jarg1);

  [global::System.Runtime.InteropServices.DllImport("BrimetoBrasatecGnss", EntryPoint="CSharp_delete_ILogPointCodeParameterProxy")]
  public static extern void delete_ILogPointCodeParameterProxy(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("BrimetoBrasatecGnss", EntryPoint="CSharp_ILogPointCodeParameterProxy_getCode")]
  public static extern string ILogPointCodeParameterProxy_getCode(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("BrimetoBrasatecGnss", EntryPoint="CSharp_ILogPointCodeParameterProxy_setCode")]
  public static extern void ILogPointCodeParameterProxy_setCode(global::System.Runtime.InteropServices.HandleRef jarg1, string jarg2);

  [global::System.Runtime.InteropServices.DllImport("BrimetoBrasatecGnss", EntryPoint="CSharp_ILogPointNameParameterProxy_SWIGUpcast")]
  public static extern global::System.IntPtr ILogPointNameParameterProxy_SWIGUpcast(global::System.IntPtr jarg1);

  [global::System.Runtime.InteropServices.DllImport("BrimetoBrasatecGnss", EntryPoint="CSharp_delete_ILogPointNameParameterProxy")]
  public static extern void delete_ILogPointNameParameterProxy(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("BrimetoBrasatecGnss", EntryPoint="CSharp_ILogPointNameParameterProxy_getName")]
  public static extern string ILogPointNameParameterProxy_getName(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("BrimetoBrasatecGnss", EntryPoint="CSharp_ILogPointNameParameterProxy_setName")]
  public static extern void ILogPointNameParameterProxy_setName(global::System.Runtime.InteropServices.HandleRef jarg1, string jarg2);

  [global::System.Runtime.InteropServices.DllImport("BrimetoBrasatecGnss", EntryPoint="CSharp_ILogPointNameProxy_SWIGUpcast")]
  public static extern global::System.IntPtr ILogPointNameProxy_SWIGUpcast(global::System.IntPtr jarg1);

  [global::System.Runtime.InteropServices.DllImport("BrimetoBrasatecGnss", EntryPoint="CSharp_delete_ILogPointNameProxy")]
  public static extern void delete_ILogPointNameProxy(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("BrimetoBrasatecGnss", EntryPoint="CSharp_ILogPointNameProxy_getName")]
  public static extern string ILogPointNameProxy_getName(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("BrimetoBrasatecGnss", EntryPoint="CSharp_ILogPostProcessingAssessmentParameterProxy_SWIGUpcast")]
  public static extern global::System.IntPtr ILogPostProcessingAssessmentParameterProxy_SWIGUpcast(global::System.IntPtr jarg1);

  [global::System.Runtime.InteropServices.DllImport("BrimetoBrasatecGnss", EntryPoint="CSharp_delete_ILogPostProcessingAssessmentParameterProxy")]
  public static extern void delete_ILogPostProcessingAssessmentParameterProxy(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("BrimetoBrasatecGnss", EntryPoint="CSharp_ILogPostProcessingAssessmentParameterProxy_getBaseInfo")]
  public static extern global::System.IntPtr ILogPostProcessingAssessmentParameterProxy_getBaseInfo(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("BrimetoBrasatecGnss", EntryPoint="CSharp_ILogPostProcessingAssessmentParameterProxy_setBaseInfo")]
  public static extern void ILogPostProcessingAssessmentParameterProxy_setBaseInfo(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

  [global::System.Runtime.InteropServices.DllImport("BrimetoBrasatecGnss", EntryPoint="CSharp_ILogPostProcessingAssessmentProxy_SWIGUpcast")]
  public static extern global::System.IntPtr ILogPostProcessingAssessmentProxy_SWIGUpcast(global::System.IntPtr jarg1);

  [global::System.Runtime.InteropServices.DllImport("BrimetoBrasatecGnss", EntryPoint="CSharp_delete_ILogPostProcessingAssessmentProxy")]
  public static extern void delete_ILogPostProcessingAssessmentProxy(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("BrimetoBrasatecGnss", EntryPoint="CSharp_ILogPostProcessingAssessmentProxy_getCurrentHorizontal")]
  public static extern double ILogPostProcessingAssessmentProxy_getCurrentHorizontal(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("BrimetoBrasatecGnss", EntryPoint="CSharp_ILogPostProcessingAssessmentProxy_getCurrentVertical")]
  public static extern double ILogPostProcessingAssessmentProxy_getCurrentVertical(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("BrimetoBrasatecGnss", EntryPoint="CSharp_ILogPostProcessingAssessmentProxy_getNumberOfUsedSatellites")]
  public static extern int ILogPostProcessingAssessmentProxy_getNumberOfUsedSatellites(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("BrimetoBrasatecGnss", EntryPoint="CSharp_ILogPostProcessingAssessmentProxy_getCurrentLoggingDuration")]
  public static extern double ILogPostProcessingAssessmentProxy_getCurrentLoggingDuration(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("BrimetoBrasatecGnss", EntryPoint="CSharp_ILogPostProcessingAssessmentProxy_getCode")]
  public static extern double ILogPostProcessingAssessmentProxy_getCode(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("BrimetoBrasatecGnss", EntryPoint="CSharp_ILogPostProcessingAssessmentProxy_getCarrier")]
  public static extern double ILogPostProcessingAssessmentProxy_getCarrier(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("BrimetoBrasatecGnss", EntryPoint="CSharp_ILogSessionNameProxy_SWIGUpcast")]
  public static extern global::System.IntPtr ILogSessionNameProxy_SWIGUpcast(global::System.IntPtr jarg1);

  [global::System.Runtime.InteropServices.DllImport("BrimetoBrasatecGnss", EntryPoint="CSharp_delete_ILogSessionNameProxy")]
  public static extern void delete_ILogSessionNameProxy(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("BrimetoBrasatecGnss", EntryPoint="CSharp_ILogSessionNameProxy_getName")]
  public static extern string ILogSessionNameProxy_getName(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("BrimetoBrasatecGnss", EntryPoint="CSharp_ILogSessionStateProxy_SWIGUpcast")]
  public static extern global::System.IntPtr ILogSessionStateProxy_SWIGUpcast(global::System.IntPtr jarg1);

  [global::System.Runtime.InteropServices.DllImport("BrimetoBrasatecGnss", EntryPoint="CSharp_delete_ILogSessionStateProxy")]
  public static extern void delete_ILogSessionStateProxy(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("BrimetoBrasatecGnss", EntryPoint="CSharp_ILogSessionStateProxy_getSessionState")]
  public static extern int ILogSessionStateProxy_getSessionState(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("BrimetoBrasatecGnss", EntryPoint="CSharp_ILogStartTimeParameterProxy_SWIGUpcast")]
  public static extern global::System.IntPtr ILogStartTimeParameterProxy_SWIGUpcast(global::System.IntPtr jarg1);

  [global::System.Runtime.InteropServices.DllImport("BrimetoBrasatecGnss", EntryPoint="CSharp_delete_ILogStartTimeParameterProxy")]
  public static extern void delete_ILogStartTimeParameterProxy(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("BrimetoBrasatecGnss", EntryPoint="CSharp_ILogStartTimeParameterProxy_getStartTime")]
  public static extern long ILogStartTimeParameterProxy_getStartTime(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("BrimetoBrasatecGnss", EntryPoint="CSharp_ILogStartTimeParameterProxy_setStartTime")]
  public static extern void ILogStartTimeParameterProxy_setStartTime(global::System.Runtime.InteropServices.HandleRef jarg1, long jarg2);

  [global::System.Runtime.InteropServices.DllImport("BrimetoBrasatecGnss", EntryPoint="CSharp_ILogStartTimeProxy_SWIGUpcast")]
  public static extern global::System.IntPtr ILogStartTimeProxy_SWIGUpcast(global::System.IntPtr jarg1);

  [global::System.Runtime.InteropServices.DllImport("BrimetoBrasatecGnss", EntryPoint="CSharp_delete_ILogStartTimeProxy")]
  public static extern void delete_ILogStartTimeProxy(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("BrimetoBrasatecGnss", EntryPoint="CSharp_ILogStartTimeProxy_getStartTime")]
  public static extern long ILogStartTimeProxy_getStartTime(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("BrimetoBrasatecGnss", EntryPoint="CSharp_ILogStateProxy_SWIGUpcast")]
  public static extern global::System.IntPtr ILogStateProxy_SWIGUpcast(global::System.IntPtr jarg1);

  [global::System.Runtime.InteropServices.DllImport("BrimetoBrasatecGnss", EntryPoint="CSharp_delete_ILogStateProxy")]
  public static extern void delete_ILogStateProxy(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("BrimetoBrasatecGnss", EntryPoint="CSharp_ILogStateProxy_getLogActivityState")]
  public static extern int ILogStateProxy_getLogActivityState(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("BrimetoBrasatecGnss", EntryPoint="CSharp_ILogStaticEpochsProxy_SWIGUpcast")]
  public static extern global::System.IntPtr ILogStaticEpochsProxy_SWIGUpcast(global::System.IntPtr jarg1);

  [global::System.Runtime.InteropServices.DllImport("BrimetoBrasatecGnss", EntryPoint="CSharp_delete_ILogStaticEpochsProxy")]
  public static extern void delete_ILogStaticEpochsProxy(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("BrimetoBrasatecGnss", EntryPoint="CSharp_ILogStaticEpochsProxy_getEpochs")]
  public static extern uint ILogStaticEpochsProxy_getEpochs(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("BrimetoBrasatecGnss", EntryPoint="CSharp_ILogSurveyModeProxy_SWIGUpcast")]
  public static extern global::System.IntPtr ILogSurveyModeProxy_SWIGUpcast(global::System.IntPtr jarg1);

  [global::System.Runtime.InteropServices.DllImport("BrimetoBrasatecGnss", EntryPoint="CSharp_delete_ILogSurveyModeProxy")]
  public static extern void delete_ILogSurveyModeProxy(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("BrimetoBrasatecGnss", EntryPoint="CSharp_ILogSurveyModeProxy_getSurveyMode")]
  public static extern int ILogSurveyModeProxy_getSurveyMode(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("BrimetoBrasatecGnss", EntryPoint="CSharp_ILogSurveyMotionStateProxy_SWIGUpcast")]
  public static extern global::System.IntPtr ILogSurveyMotionStateProxy_SWIGUpcast(global::System.IntPtr jarg1);

  [global::System.Runtime.InteropServices.DllImport("BrimetoBrasatecGnss", EntryPoint="CSharp_delete_ILogSurveyMotionStateProxy")]
  public static extern void delete_ILogSurveyMotionStateProxy(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("BrimetoBrasatecGnss", EntryPoint="CSharp_ILogSurveyMotionStateProxy_getSurveyMotionState")]
  public static extern int ILogSurveyMotionStateProxy_getSurveyMotionState(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("BrimetoBrasatecGnss", EntryPoint="CSharp_ILogSurveyTypeProxy_SWIGUpcast")]
  public static extern global::System.IntPtr ILogSurveyTypeProxy_SWIGUpcast(global::System.IntPtr jarg1);

  [global::System.Runtime.InteropServices.DllImport("BrimetoBrasatecGnss", EntryPoint="CSharp_delete_ILogSurveyTypeProxy")]
  public static extern void delete_ILogSurveyTypeProxy(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("BrimetoBrasatecGnss", EntryPoint="CSharp_ILogSurveyTypeProxy_getSurveyType")]
  public static extern int ILogSurveyTypeProxy_getSurveyType(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("BrimetoBrasatecGnss", EntryPoint="CSharp_ILogTimeFastStaticProxy_SWIGUpcast")]
  public static extern global::System.IntPtr ILogTimeFastStaticProxy_SWIGUpcast(global::System.IntPtr jarg1);

  [global::System.Runtime.InteropServices.DllImport("BrimetoBrasatecGnss", EntryPoint="CSharp_delete_ILogTimeFastStaticProxy")]
  public static extern void delete_ILogTimeFastStaticProxy(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("BrimetoBrasatecGnss", EntryPoint="CSharp_ILogTimeFastStaticProxy_getTime4SV")]
  public static extern uint ILogTimeFastStaticProxy_getTime4SV(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("BrimetoBrasatecGnss", EntryPoint="CSharp_ILogTimeFastStaticProxy_getTime5SV")]
  public static extern uint ILogTimeFastStaticProxy_getTime5SV(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("BrimetoBrasatecGnss", EntryPoint="CSharp_ILogTimeFastStaticProxy_getTime6SV")]
  public static extern uint ILogTimeFastStaticProxy_getTime6SV(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("BrimetoBrasatecGnss", EntryPoint="CSharp_ILogTimeProxy_SWIGUpcast")]
  public static extern global::System.IntPtr ILogTimeProxy_SWIGUpcast(global::System.IntPtr jarg1);

  [global::System.Runtime.InteropServices.DllImport("BrimetoBrasatecGnss", EntryPoint="CSharp_delete_ILogTimeProxy")]
  public static extern void delete_ILogTimeProxy(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("BrimetoBrasatecGnss", EntryPoint="CSharp_ILogTimeProxy_getTime")]
  public static extern uint ILogTimeProxy_getTime(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("BrimetoBrasatecGnss", EntryPoint="CSharp_ILogTimeToGoProxy_SWIGUpcast")]
  public static extern global::System.IntPtr ILogTimeToGoProxy_SWIGUpcast(global::System.IntPtr jarg1);

  [global::System.Runtime.InteropServices.DllImport("BrimetoBrasatecGnss", EntryPoint="CSharp_delete_ILogTimeToGoProxy")]
  public static extern void delete_ILogTimeToGoProxy(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("BrimetoBrasatecGnss", EntryPoint="CSharp_ILogTimeToGoProxy_getTime")]
  public static extern int ILogTimeToGoProxy_getTime(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("BrimetoBrasatecGnss", EntryPoint="CSharp_ILongSensorPropertyGNSS_SWIGUpcast")]
  public static extern global::System.IntPtr ILongSensorPropertyGNSS_SWIGUpcast(global::System.IntPtr jarg1);

  [global::System.Runtime.InteropServices.DllImport("BrimetoBrasatecGnss", EntryPoint="CSharp_delete_ILongSensorPropertyGNSS")]
  public static extern void delete_ILongSensorPropertyGNSS(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("BrimetoBrasatecGnss", EntryPoint="CSharp_ILongSensorPropertyGNSS_getValue")]
  public static extern long ILongSensorPropertyGNSS_getValue(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("BrimetoBrasatecGnss", EntryPoint="CSharp_IMagneticDisturbanceObservationProxy_SWIGUpcast")]
  public static extern global::System.IntPtr IMagneticDisturbanceObservationProxy_SWIGUpcast(global::System.IntPtr jarg1);

  [global::System.Runtime.InteropServices.DllImport("BrimetoBrasatecGnss", EntryPoint="CSharp_delete_IMagneticDisturbanceObservationProxy")]
  public static extern void delete_IMagneticDisturbanceObservationProxy(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("BrimetoBrasatecGnss", EntryPoint="CSharp_IMagneticDisturbanceObservationProxy_getMagneticDirectionDisturbance")]
  public static extern double IMagneticDisturbanceObservationProxy_getMagneticDirectionDisturbance(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("BrimetoBrasatecGnss", EntryPoint="CSharp_IMagneticDisturbanceObservationProxy_getMagneticStrengthDisturbance")]
  public static extern double IMagneticDisturbanceObservationProxy_getMagneticStrengthDisturbance(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("BrimetoBrasatecGnss", EntryPoint="CSharp_IMechanicalMisalignmentCalibrationProxy_SWIGUpcast")]
  public static extern global::System.IntPtr IMechanicalMisalignmentCalibrationProxy_SWIGUpcast(global::System.IntPtr jarg1);

  [global::System.Runtime.InteropServices.DllImport("BrimetoBrasatecGnss", EntryPoint="CSharp_delete_IMechanicalMisalignmentCalibrationProxy")]
  public static extern void delete_IMechanicalMisalignmentCalibrationProxy(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("BrimetoBrasatecGnss", EntryPoint="CSharp_IMechanicalMisalignmentCalibrationProxy_getMechanicalMisalignmentCalibration")]
  public static extern global::System.IntPtr IMechanicalMisalignmentCalibrationProxy_getMechanicalMisalignmentCalibration(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("BrimetoBrasatecGnss", EntryPoint="CSharp_delete_INmeaOutputListenerProxy")]
  public static extern void delete_INmeaOutputListenerProxy(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("BrimetoBrasatecGnss", EntryPoint="CSharp_INmeaOutputListenerProxy_onNmeaOutput")]
  public static extern void INmeaOutputListenerProxy_onNmeaOutput(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

  [global::System.Runtime.InteropServices.DllImport("BrimetoBrasatecGnss", EntryPoint="CSharp_new_INmeaOutputListenerProxy")]
  public static extern global::System.IntPtr new_INmeaOutputListenerProxy();

  [global::System.Runtime.InteropServices.DllImport("BrimetoBrasatecGnss", EntryPoint="CSharp_INmeaOutputListenerProxy_director_connect")]
  public static extern void INmeaOutputListenerProxy_director_connect(global::System.Runtime.InteropServices.HandleRef jarg1, Brimeto.Brasatec.DriverProxy.Gnss.Wrapper.INmeaOutputListenerProxy.SwigDelegateINmeaOutputListenerProxy_0 jarg2);

  [global::System.Runtime.InteropServices.DllImport("BrimetoBrasatecGnss", EntryPoint="CSharp_delete_INmeaOutputSettingsProxy")]
  public static extern void delete_INmeaOutputSettingsProxy(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("BrimetoBrasatecGnss", EntryPoint="CSharp_INmeaOutputSettingsProxy_getDevicePort")]
  public static extern int INmeaOutputSettingsProxy_getDevicePort(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("BrimetoBrasatecGnss", EntryPoint="CSharp_INmeaOutputSettingsProxy_setDevicePort")]
  public static extern void INmeaOutputSettingsProxy_setDevicePort(global::System.Runtime.InteropServices.HandleRef jarg1, int jarg2);

  [global::System.Runtime.InteropServices.DllImport("BrimetoBrasatecGnss", EntryPoint="CSharp_INmeaOutputSettingsProxy_getGGAOutputRate")]
  public static extern int INmeaOutputSettingsProxy_getGGAOutputRate(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("BrimetoBrasatecGnss", EntryPoint="CSharp_INmeaOutputSettingsProxy_setGGAOutputRate")]
  public static extern void INmeaOutputSettingsProxy_setGGAOutputRate(global::System.Runtime.InteropServices.HandleRef jarg1, int jarg2);

  [global::System.Runtime.InteropServices.DllImport("BrimetoBrasatecGnss", EntryPoint="CSharp_INmeaOutputSettingsProxy_getGSTOutputRate")]
  public static extern int INmeaOutputSettingsProxy_getGSTOutputRate(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("BrimetoBrasatecGnss", EntryPoint="CSharp_INmeaOutputSettingsProxy_setGSTOutputRate")]
  public static extern void INmeaOutputSettingsProxy_setGSTOutputRate(global::System.Runtime.InteropServices.HandleRef jarg1, int jarg2);

  [global::System.Runtime.InteropServices.DllImport("BrimetoBrasatecGnss", EntryPoint="CSharp_INmeaOutputSettingsProxy_getGSVOutputRate")]
  public static extern int INmeaOutputSettingsProxy_getGSVOutputRate(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("BrimetoBrasatecGnss", EntryPoint="CSharp_INmeaOutputSettingsProxy_setGSVOutputRate")]
  public static extern void INmeaOutputSettingsProxy_setGSVOutputRate(global::System.Runtime.InteropServices.HandleRef jarg1, int jarg2);

  [global::System.Runtime.InteropServices.DllImport("BrimetoBrasatecGnss", EntryPoint="CSharp_INmeaOutputSettingsProxy_getRMCOutputRate")]
  public static extern int INmeaOutputSettingsProxy_getRMCOutputRate(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("BrimetoBrasatecGnss", EntryPoint="CSharp_INmeaOutputSettingsProxy_setRMCOutputRate")]
  public static extern void INmeaOutputSettingsProxy_setRMCOutputRate(global::System.Runtime.InteropServices.HandleRef jarg1, int jarg2);

  [global::System.Runtime.InteropServices.DllImport("BrimetoBrasatecGnss", EntryPoint="CSharp_INmeaOutputSettingsProxy_getGGKOutputRate")]
  public static extern int INmeaOutputSettingsProxy_getGGKOutputRate(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("BrimetoBrasatecGnss", EntryPoint="CSharp_INmeaOutputSettingsProxy_setGGKOutputRate")]
  public static extern void INmeaOutputSettingsProxy_setGGKOutputRate(global::System.Runtime.InteropServices.HandleRef jarg1, int jarg2);

  [global::System.Runtime.InteropServices.DllImport("BrimetoBrasatecGnss", EntryPoint="CSharp_INmeaOutputSettingsProxy_getVTGOutputRate")]
  public static extern int INmeaOutputSettingsProxy_getVTGOutputRate(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("BrimetoBrasatecGnss", EntryPoint="CSharp_INmeaOutputSettingsProxy_setVTGOutputRate")]
  public static extern void INmeaOutputSettingsProxy_setVTGOutputRate(global::System.Runtime.InteropServices.HandleRef jarg1, int jarg2);

  [global::System.Runtime.InteropServices.DllImport("BrimetoBrasatecGnss", EntryPoint="CSharp_INmeaOutputSettingsProxy_getZDAOutputRate")]
  public static extern int INmeaOutputSettingsProxy_getZDAOutputRate(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("BrimetoBrasatecGnss", EntryPoint="CSharp_INmeaOutputSettingsProxy_setZDAOutputRate")]
  public static extern void INmeaOutputSettingsProxy_setZDAOutputRate(global::System.Runtime.InteropServices.HandleRef jarg1, int jarg2);

  [global::System.Runtime.InteropServices.DllImport("BrimetoBrasatecGnss", EntryPoint="CSharp_INmeaOutputSettingsProxy_getGLLOutputRate")]
  public static extern int INmeaOutputSettingsProxy_getGLLOutputRate(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("BrimetoBrasatecGnss", EntryPoint="CSharp_INmeaOutputSettingsProxy_setGLLOutputRate")]
  public static extern void INmeaOutputSettingsProxy_setGLLOutputRate(global::System.Runtime.InteropServices.HandleRef jarg1, int jarg2);

  [global::System.Runtime.InteropServices.DllImport("BrimetoBrasatecGnss", EntryPoint="CSharp_INmeaOutputSettingsProxy_getGNSOutputRate")]
  public static extern int INmeaOutputSettingsProxy_getGNSOutputRate(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("BrimetoBrasatecGnss", EntryPoint="CSharp_INmeaOutputSettingsProxy_setGNSOutputRate")]
  public static extern void INmeaOutputSettingsProxy_setGNSOutputRate(global::System.Runtime.InteropServices.HandleRef jarg1, int jarg2);

  [global::System.Runtime.InteropServices.DllImport("BrimetoBrasatecGnss", EntryPoint="CSharp_INmeaOutputSettingsProxy_getGSAOutputRate")]
  public static extern int INmeaOutputSettingsProxy_getGSAOutputRate(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("BrimetoBrasatecGnss", EntryPoint="CSharp_INmeaOutputSettingsProxy_setGSAOutputRate")]
  public static extern void INmeaOutputSettingsProxy_setGSAOutputRate(global::System.Runtime.InteropServices.HandleRef jarg1, int jarg2);

  [global::System.Runtime.InteropServices.DllImport("BrimetoBrasatecGnss", EntryPoint="CSharp_INmeaSerialOutputSettingsProxy_SWIGUpcast")]
  public static extern global::System.IntPtr INmeaSerialOutputSettingsProxy_SWIGUpcast(global::System.IntPtr jarg1);

  [global::System.Runtime.InteropServices.DllImport("BrimetoBrasatecGnss", EntryPoint="CSharp_delete_INmeaSerialOutputSettingsProxy")]
  public static extern void delete_INmeaSerialOutputSettingsProxy(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("BrimetoBrasatecGnss", EntryPoint="CSharp_INmeaSerialOutputSettingsProxy_getBaudrate")]
  public static extern int INmeaSerialOutputSettingsProxy_getBaudrate(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("BrimetoBrasatecGnss", EntryPoint="CSharp_INmeaSerialOutputSettingsProxy_setBaudrate")]
  public static extern void INmeaSerialOutputSettingsProxy_setBaudrate(global::System.Runtime.InteropServices.HandleRef jarg1, int jarg2);

  [global::System.Runtime.InteropServices.DllImport("BrimetoBrasatecGnss", EntryPoint="CSharp_INmeaSerialOutputSettingsProxy_getParity")]
  public static extern int INmeaSerialOutputSettingsProxy_getParity(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("BrimetoBrasatecGnss", EntryPoint="CSharp_INmeaSerialOutputSettingsProxy_setParity")]
  public static extern void INmeaSerialOutputSettingsProxy_setParity(global::System.Runtime.InteropServices.HandleRef jarg1, int jarg2);

  [global::System.Runtime.InteropServices.DllImport("BrimetoBrasatecGnss", EntryPoint="CSharp_INmeaSerialOutputSettingsProxy_getNmeaSerialOutputSettings")]
  public static extern global::System.IntPtr INmeaSerialOutputSettingsProxy_getNmeaSerialOutputSettings(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("BrimetoBrasatecGnss", EntryPoint="CSharp_delete_IntVectorGNSS")]
  public static extern void delete_IntVectorGNSS(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("BrimetoBrasatecGnss", EntryPoint="CSharp_IntVectorGNSS_size")]
  public static extern uint IntVectorGNSS_size(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("BrimetoBrasatecGnss", EntryPoint="CSharp_IntVectorGNSS_getitem")]
  public static extern int IntVectorGNSS_getitem(global::System.Runtime.InteropServices.HandleRef jarg1, int jarg2);

  [global::System.Runtime.InteropServices.DllImport("BrimetoBrasatecGnss", EntryPoint="CSharp_new_IntVectorGNSS")]
  public static extern global::System.IntPtr new_IntVectorGNSS();

  [global::System.Runtime.InteropServices.DllImport("BrimetoBrasatecGnss", EntryPoint="CSharp_INumberOfChannelsPropertyProxy_SWIGUpcast")]
  public static extern global::System.IntPtr INumberOfChannelsPropertyProxy_SWIGUpcast(global::System.IntPtr jarg1);

  [global::System.Runtime.InteropServices.DllImport("BrimetoBrasatecGnss", EntryPoint="CSharp_delete_INumberOfChannelsPropertyProxy")]
  public static extern void delete_INumberOfChannelsPropertyProxy(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("BrimetoBrasatecGnss", EntryPoint="CSharp_INumberOfChannelsPropertyProxy_getNumberOfChannelsProperty")]
  public static extern global::System.IntPtr INumberOfChannelsPropertyProxy_getNumberOfChannelsProperty(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("BrimetoBrasatecGnss", EntryPoint="CSharp_IPositioningParameterMotionStateProxy_SWIGUpcast")]
  public static extern global::System.IntPtr IPositioningParameterMotionStateProxy_SWIGUpcast(global::System.IntPtr jarg1);

  [global::System.Runtime.InteropServices.DllImport("BrimetoBrasatecGnss", EntryPoint="CSharp_delete_IPositioningParameterMotionStateProxy")]
  public static extern void delete_IPositioningParameterMotionStateProxy(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("BrimetoBrasatecGnss", EntryPoint="CSharp_IPositioningParameterMotionStateProxy_getState")]
  public static extern int IPositioningParameterMotionStateProxy_getState(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("BrimetoBrasatecGnss", EntryPoint="CSharp_IPositioningParameterMotionStateProxy_setState")]
  public static extern void IPositioningParameterMotionStateProxy_setState(global::System.Runtime.InteropServices.HandleRef jarg1, int jarg2);

  [global::System.Runtime.InteropServices.DllImport("BrimetoBrasatecGnss", EntryPoint="CSharp_IPositioningParameterMotionStateProxy_listSupportedMotionStates")]
  public static extern global::System.IntPtr IPositioningParameterMotionStateProxy_listSupportedMotionStates(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("BrimetoBrasatecGnss", EntryPoint="CSharp_delete_IPositioningParameterProxy")]
  public static extern void delete_IPositioningParameterProxy(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("BrimetoBrasatecGnss", EntryPoint="CSharp_IPositioningParameterProxy_getType")]
  public static extern int IPositioningParameterProxy_getType(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("BrimetoBrasatecGnss", EntryPoint="CSharp_IPositioningParameterProxy_getPositioningParameterMotionState")]
  public static extern global::System.IntPtr IPositioningParameterProxy_getPositioningParameterMotionState(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("BrimetoBrasatecGnss", EntryPoint="CSharp_IPositioningParameterProxy_getPositioningParameterRate")]
  public static extern global::System.IntPtr IPositioningParameterProxy_getPositioningParameterRate(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("BrimetoBrasatecGnss", EntryPoint="CSharp_delete_IPositioningParameterRateProxy")]
  public static extern void delete_IPositioningParameterRateProxy(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("BrimetoBrasatecGnss", EntryPoint="CSharp_IPositioningParameterRateProxy_SWIGUpcast")]
  public static extern global::System.IntPtr IPositioningParameterRateProxy_SWIGUpcast(global::System.IntPtr jarg1);

  [global::System.Runtime.InteropServices.DllImport("BrimetoBrasatecGnss", EntryPoint="CSharp_IPositioningParameterRateProxy_getRate")]
  public static extern int IPositioningParameterRateProxy_getRate(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("BrimetoBrasatecGnss", EntryPoint="CSharp_IPositioningParameterRateProxy_setRate")]
  public static extern void IPositioningParameterRateProxy_setRate(global::System.Runtime.InteropServices.HandleRef jarg1, int jarg2);

  [global::System.Runtime.InteropServices.DllImport("BrimetoBrasatecGnss", EntryPoint="CSharp_IPositioningParameterRateProxy_listSupportedPositionRates")]
  public static extern global::System.IntPtr IPositioningParameterRateProxy_listSupportedPositionRates(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("BrimetoBrasatecGnss", EntryPoint="CSharp_delete_IPositioningParameterVector")]
  public static extern void delete_IPositioningParameterVector(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("BrimetoBrasatecGnss", EntryPoint="CSharp_IPositioningParameterVector_size")]
  public static extern uint IPositioningParameterVector_size(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("BrimetoBrasatecGnss", EntryPoint="CSharp_IPositioningParameterVector_getitem")]
  public static extern global::System.IntPtr IPositioningParameterVector_getitem(global::System.Runtime.InteropServices.HandleRef jarg1, int jarg2);

  [global::System.Runtime.InteropServices.DllImport("BrimetoBrasatecGnss", EntryPoint="CSharp_new_IPositioningParameterVector")]
  public static extern global::System.IntPtr new_IPositioningParameterVector();

  [global::System.Runtime.InteropServices.DllImport("BrimetoBrasatecGnss", EntryPoint="CSharp_delete_IPositionListenerProxy")]
  public static extern void delete_IPositionListenerProxy(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("BrimetoBrasatecGnss", EntryPoint="CSharp_IPositionListenerProxy_onPositionUpdate")]
  public static extern void IPositionListenerProxy_onPositionUpdate(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

  [global::System.Runtime.InteropServices.DllImport("BrimetoBrasatecGnss", EntryPoint="CSharp_new_IPositionListenerProxy")]
  public static extern global::System.IntPtr new_IPositionListenerProxy();

  [global::System.Runtime.InteropServices.DllImport("BrimetoBrasatecGnss", EntryPoint="CSharp_IPositionListenerProxy_director_connect")]
  public static extern void IPositionListenerProxy_director_connect(global::System.Runtime.InteropServices.HandleRef jarg1, Brimeto.Brasatec.DriverProxy.Gnss.Wrapper.IPositionListenerProxy.SwigDelegateIPositionListenerProxy_0 jarg2);

  [global::System.Runtime.InteropServices.DllImport("BrimetoBrasatecGnss", EntryPoint="CSharp_delete_IPositionSigmaObservationProxy")]
  public static extern void delete_IPositionSigmaObservationProxy(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("BrimetoBrasatecGnss", EntryPoint="CSharp_IPositionSigmaObservationProxy_SWIGUpcast")]
  public static extern global::System.IntPtr IPositionSigmaObservationProxy_SWIGUpcast(global::System.IntPtr jarg1);

  [global::System.Runtime.InteropServices.DllImport("BrimetoBrasatecGnss", EntryPoint="CSharp_IPositionSigmaObservationProxy_getSigmaNorth")]
  public static extern double IPositionSigmaObservationProxy_getSigmaNorth(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("BrimetoBrasatecGnss", EntryPoint="CSharp_IPositionSigmaObservationProxy_getSigmaEast")]
  public static extern double IPositionSigmaObservationProxy_getSigmaEast(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("BrimetoBrasatecGnss", EntryPoint="CSharp_IPositionSigmaObservationProxy_getSigmaHeight")]
  public static extern double IPositionSigmaObservationProxy_getSigmaHeight(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("BrimetoBrasatecGnss", EntryPoint="CSharp_IPositionSigmaObservationProxy_getCovarianceNE")]
  public static extern double IPositionSigmaObservationProxy_getCovarianceNE(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("BrimetoBrasatecGnss", EntryPoint="CSharp_IPositionSigmaObservationProxy_getSemiMajorAxis")]
  public static extern double IPositionSigmaObservationProxy_getSemiMajorAxis(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("BrimetoBrasatecGnss", EntryPoint="CSharp_IPositionSigmaObservationProxy_getSemiMinorAxis")]
  public static extern double IPositionSigmaObservationProxy_getSemiMinorAxis(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("BrimetoBrasatecGnss", EntryPoint="CSharp_IPositionSigmaObservationProxy_getOrientation")]
  public static extern double IPositionSigmaObservationProxy_getOrientation(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("BrimetoBrasatecGnss", EntryPoint="CSharp_delete_IPrecisionObservationProxy")]
  public static extern void delete_IPrecisionObservationProxy(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("BrimetoBrasatecGnss", EntryPoint="CSharp_IPrecisionObservationProxy_SWIGUpcast")]
  public static extern global::System.IntPtr IPrecisionObservationProxy_SWIGUpcast(global::System.IntPtr jarg1);

  [global::System.Runtime.InteropServices.DllImport("BrimetoBrasatecGnss", EntryPoint="CSharp_IPrecisionObservationProxy_getVerticalPrecision")]
  public static extern double IPrecisionObservationProxy_getVerticalPrecision(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("BrimetoBrasatecGnss", EntryPoint="CSharp_IPrecisionObservationProxy_getHorizontalPrecision")]
  public static extern double IPrecisionObservationProxy_getHorizontalPrecision(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("BrimetoBrasatecGnss", EntryPoint="CSharp_delete_IRadioChannelProxy")]
  public static extern void delete_IRadioChannelProxy(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("BrimetoBrasatecGnss", EntryPoint="CSharp_IRadioChannelProxy_getId")]
  public static extern int IRadioChannelProxy_getId(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("BrimetoBrasatecGnss", EntryPoint="CSharp_IRadioChannelProxy_getFrequency")]
  public static extern double IRadioChannelProxy_getFrequency(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("BrimetoBrasatecGnss", EntryPoint="CSharp_IRadioChannelProxy_getInUse")]
  public static extern bool IRadioChannelProxy_getInUse(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("BrimetoBrasatecGnss", EntryPoint="CSharp_IRadioChannelProxy_setInUse")]
  public static extern void IRadioChannelProxy_setInUse(global::System.Runtime.InteropServices.HandleRef jarg1, bool jarg2);

  [global::System.Runtime.InteropServices.DllImport("BrimetoBrasatecGnss", EntryPoint="CSharp_delete_IRadioChannelVector")]
  public static extern void delete_IRadioChannelVector(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("BrimetoBrasatecGnss", EntryPoint="CSharp_IRadioChannelVector_size")]
  public static extern uint IRadioChannelVector_size(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("BrimetoBrasatecGnss", EntryPoint="CSharp_IRadioChannelVector_getitem")]
  public static extern global::System.IntPtr IRadioChannelVector_getitem(global::System.Runtime.InteropServices.HandleRef jarg1, int jarg2);

  [global::System.Runtime.InteropServices.DllImport("BrimetoBrasatecGnss", EntryPoint="CSharp_new_IRadioChannelVector")]
  public static extern global::System.IntPtr new_IRadioChannelVector();

  [global::System.Runtime.InteropServices.DllImport("BrimetoBrasatecGnss", EntryPoint="CSharp_IRadioConfigurationAirLinkSpeedProxy_SWIGUpcast")]
  public static extern global::System.IntPtr IRadioConfigurationAirLinkSpeedProxy_SWIGUpcast(global::System.IntPtr jarg1);

  [global::System.Runtime.InteropServices.DllImport("BrimetoBrasatecGnss", EntryPoint="CSharp_delete_IRadioConfigurationAirLinkSpeedProxy")]
  public static extern void delete_IRadioConfigurationAirLinkSpeedProxy(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("BrimetoBrasatecGnss", EntryPoint="CSharp_IRadioConfigurationAirLinkSpeedProxy_listSupportedSpeedRates")]
  public static extern global::System.IntPtr IRadioConfigurationAirLinkSpeedProxy_listSupportedSpeedRates(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("BrimetoBrasatecGnss", EntryPoint="CSharp_IRadioConfigurationAirLinkSpeedProxy_isSpeedRateSupported")]
  public static extern bool IRadioConfigurationAirLinkSpeedProxy_isSpeedRateSupported(global::System.Runtime.InteropServices.HandleRef jarg1, int jarg2);

  [global::System.Runtime.InteropServices.DllImport("BrimetoBrasatecGnss", EntryPoint="CSharp_IRadioConfigurationAirLinkSpeedProxy_getSpeed")]
  public static extern int IRadioConfigurationAirLinkSpeedProxy_getSpeed(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("BrimetoBrasatecGnss", EntryPoint="CSharp_IRadioConfigurationAirLinkSpeedProxy_setSpeed")]
  public static extern void IRadioConfigurationAirLinkSpeedProxy_setSpeed(global::System.Runtime.InteropServices.HandleRef jarg1, int jarg2);

  [global::System.Runtime.InteropServices.DllImport("BrimetoBrasatecGnss", EntryPoint="CSharp_IRadioConfigurationForwardErrorCorrectionProxy_SWIGUpcast")]
  public static extern global::System.IntPtr IRadioConfigurationForwardErrorCorrectionProxy_SWIGUpcast(global::System.IntPtr jarg1);

  [global::System.Runtime.InteropServices.DllImport("BrimetoBrasatecGnss", EntryPoint="CSharp_delete_IRadioConfigurationForwardErrorCorrectionProxy")]
  public static extern void delete_IRadioConfigurationForwardErrorCorrectionProxy(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("BrimetoBrasatecGnss", EntryPoint="CSharp_IRadioConfigurationForwardErrorCorrectionProxy_getErrorCorrectionOn")]
  public static extern bool IRadioConfigurationForwardErrorCorrectionProxy_getErrorCorrectionOn(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("BrimetoBrasatecGnss", EntryPoint="CSharp_IRadioConfigurationForwardErrorCorrectionProxy_setErrorCorrectionOn")]
  public static extern void IRadioConfigurationForwardErrorCorrectionProxy_setErrorCorrectionOn(global::System.Runtime.InteropServices.HandleRef jarg1, bool jarg2);

  [global::System.Runtime.InteropServices.DllImport("BrimetoBrasatecGnss", EntryPoint="CSharp_delete_IRadioConfigurationGnssProxy")]
  public static extern void delete_IRadioConfigurationGnssProxy(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("BrimetoBrasatecGnss", EntryPoint="CSharp_IRadioConfigurationGnssProxy_getRadioProtocol")]
  public static extern int IRadioConfigurationGnssProxy_getRadioProtocol(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("BrimetoBrasatecGnss", EntryPoint="CSharp_IRadioConfigurationGnssProxy_getAirLinkSpeed")]
  public static extern global::System.IntPtr IRadioConfigurationGnssProxy_getAirLinkSpeed(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("BrimetoBrasatecGnss", EntryPoint="CSharp_IRadioConfigurationGnssProxy_getForwardErrorCorrection")]
  public static extern global::System.IntPtr IRadioConfigurationGnssProxy_getForwardErrorCorrection(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("BrimetoBrasatecGnss", EntryPoint="CSharp_IRadioConfigurationGnssProxy_getOutputPower")]
  public static extern global::System.IntPtr IRadioConfigurationGnssProxy_getOutputPower(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("BrimetoBrasatecGnss", EntryPoint="CSharp_IRadioConfigurationGnssProxy_getSatel")]
  public static extern global::System.IntPtr IRadioConfigurationGnssProxy_getSatel(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("BrimetoBrasatecGnss", EntryPoint="CSharp_IRadioConfigurationGnssProxy_getScrambler")]
  public static extern global::System.IntPtr IRadioConfigurationGnssProxy_getScrambler(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("BrimetoBrasatecGnss", EntryPoint="CSharp_IRadioConfigurationGnssProxy_getSensitivity")]
  public static extern global::System.IntPtr IRadioConfigurationGnssProxy_getSensitivity(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("BrimetoBrasatecGnss", EntryPoint="CSharp_IRadioConfigurationGnssProxy_getTransparent")]
  public static extern global::System.IntPtr IRadioConfigurationGnssProxy_getTransparent(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("BrimetoBrasatecGnss", EntryPoint="CSharp_IRadioConfigurationGnssProxy_getTransparentFST")]
  public static extern global::System.IntPtr IRadioConfigurationGnssProxy_getTransparentFST(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("BrimetoBrasatecGnss", EntryPoint="CSharp_IRadioConfigurationGnssProxy_getTrimMark2")]
  public static extern global::System.IntPtr IRadioConfigurationGnssProxy_getTrimMark2(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("BrimetoBrasatecGnss", EntryPoint="CSharp_IRadioConfigurationGnssProxy_getTrimMark3")]
  public static extern global::System.IntPtr IRadioConfigurationGnssProxy_getTrimMark3(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("BrimetoBrasatecGnss", EntryPoint="CSharp_IRadioConfigurationGnssProxy_getTrimTalk450s")]
  public static extern global::System.IntPtr IRadioConfigurationGnssProxy_getTrimTalk450s(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("BrimetoBrasatecGnss", EntryPoint="CSharp_IRadioConfigurationGnssProxy_getTT450s_hw")]
  public static extern global::System.IntPtr IRadioConfigurationGnssProxy_getTT450s_hw(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("BrimetoBrasatecGnss", EntryPoint="CSharp_IRadioConfigurationGnssProxy_getTrimComm900")]
  public static extern global::System.IntPtr IRadioConfigurationGnssProxy_getTrimComm900(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("BrimetoBrasatecGnss", EntryPoint="CSharp_IRadioConfigurationOutputPowerProxy_SWIGUpcast")]
  public static extern global::System.IntPtr IRadioConfigurationOutputPowerProxy_SWIGUpcast(global::System.IntPtr jarg1);

  [global::System.Runtime.InteropServices.DllImport("BrimetoBrasatecGnss", EntryPoint="CSharp_delete_IRadioConfigurationOutputPowerProxy")]
  public static extern void delete_IRadioConfigurationOutputPowerProxy(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("BrimetoBrasatecGnss", EntryPoint="CSharp_IRadioConfigurationOutputPowerProxy_listSupportedOutputPowerModes")]
  public static extern global::System.IntPtr IRadioConfigurationOutputPowerProxy_listSupportedOutputPowerModes(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("BrimetoBrasatecGnss", EntryPoint="CSharp_IRadioConfigurationOutputPowerProxy_isOutputPowerSupported")]
  public static extern bool IRadioConfigurationOutputPowerProxy_isOutputPowerSupported(global::System.Runtime.InteropServices.HandleRef jarg1, double jarg2);

  [global::System.Runtime.InteropServices.DllImport("BrimetoBrasatecGnss", EntryPoint="CSharp_IRadioConfigurationOutputPowerProxy_getOutputPower")]
  public static extern double IRadioConfigurationOutputPowerProxy_getOutputPower(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("BrimetoBrasatecGnss", EntryPoint="CSharp_IRadioConfigurationOutputPowerProxy_setOutputPower")]
  public static extern void IRadioConfigurationOutputPowerProxy_setOutputPower(global::System.Runtime.InteropServices.HandleRef jarg1, double jarg2);

  [global::System.Runtime.InteropServices.DllImport("BrimetoBrasatecGnss", EntryPoint="CSharp_IRadioConfigurationPacificCrestProxy_SWIGUpcast")]
  public static extern global::System.IntPtr IRadioConfigurationPacificCrestProxy_SWIGUpcast(global::System.IntPtr jarg1);

  [global::System.Runtime.InteropServices.DllImport("BrimetoBrasatecGnss", EntryPoint="CSharp_delete_IRadioConfigurationPacificCrestProxy")]
  public static extern void delete_IRadioConfigurationPacificCrestProxy(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("BrimetoBrasatecGnss", EntryPoint="CSharp_IRadioConfigurationSatelProxy_SWIGUpcast")]
  public static extern global::System.IntPtr IRadioConfigurationSatelProxy_SWIGUpcast(global::System.IntPtr jarg1);

  [global::System.Runtime.InteropServices.DllImport("BrimetoBrasatecGnss", EntryPoint="CSharp_delete_IRadioConfigurationSatelProxy")]
  public static extern void delete_IRadioConfigurationSatelProxy(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("BrimetoBrasatecGnss", EntryPoint="CSharp_IRadioConfigurationScramblerProxy_SWIGUpcast")]
  public static extern global::System.IntPtr IRadioConfigurationScramblerProxy_SWIGUpcast(global::System.IntPtr jarg1);

  [global::System.Runtime.InteropServices.DllImport("BrimetoBrasatecGnss", EntryPoint="CSharp_delete_IRadioConfigurationScramblerProxy")]
  public static extern void delete_IRadioConfigurationScramblerProxy(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("BrimetoBrasatecGnss", EntryPoint="CSharp_IRadioConfigurationScramblerProxy_getScramblerOn")]
  public static extern bool IRadioConfigurationScramblerProxy_getScramblerOn(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("BrimetoBrasatecGnss", EntryPoint="CSharp_IRadioConfigurationScramblerProxy_setScramblerOn")]
  public static extern void IRadioConfigurationScramblerProxy_setScramblerOn(global::System.Runtime.InteropServices.HandleRef jarg1, bool jarg2);

  [global::System.Runtime.InteropServices.DllImport("BrimetoBrasatecGnss", EntryPoint="CSharp_IRadioConfigurationSensitivityProxy_SWIGUpcast")]
  public static extern global::System.IntPtr IRadioConfigurationSensitivityProxy_SWIGUpcast(global::System.IntPtr jarg1);

  [global::System.Runtime.InteropServices.DllImport("BrimetoBrasatecGnss", EntryPoint="CSharp_delete_IRadioConfigurationSensitivityProxy")]
  public static extern void delete_IRadioConfigurationSensitivityProxy(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("BrimetoBrasatecGnss", EntryPoint="CSharp_IRadioConfigurationSensitivityProxy_listSupportedSensitivityModes")]
  public static extern global::System.IntPtr IRadioConfigurationSensitivityProxy_listSupportedSensitivityModes(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("BrimetoBrasatecGnss", EntryPoint="CSharp_IRadioConfigurationSensitivityProxy_isSensitivityModeSupported")]
  public static extern bool IRadioConfigurationSensitivityProxy_isSensitivityModeSupported(global::System.Runtime.InteropServices.HandleRef jarg1, int jarg2);

  [global::System.Runtime.InteropServices.DllImport("BrimetoBrasatecGnss", EntryPoint="CSharp_IRadioConfigurationSensitivityProxy_getSensitivity")]
  public static extern int IRadioConfigurationSensitivityProxy_getSensitivity(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("BrimetoBrasatecGnss", EntryPoint="CSharp_IRadioConfigurationSensitivityProxy_setSensitivity")]
  public static extern void IRadioConfigurationSensitivityProxy_setSensitivity(global::System.Runtime.InteropServices.HandleRef jarg1, int jarg2);

  [global::System.Runtime.InteropServices.DllImport("BrimetoBrasatecGnss", EntryPoint="CSharp_IRadioConfigurationTransparentFSTProxy_SWIGUpcast")]
  public static extern global::System.IntPtr IRadioConfigurationTransparentFSTProxy_SWIGUpcast(global::System.IntPtr jarg1);

  [global::System.Runtime.InteropServices.DllImport("BrimetoBrasatecGnss", EntryPoint="CSharp_delete_IRadioConfigurationTransparentFSTProxy")]
  public static extern void delete_IRadioConfigurationTransparentFSTProxy(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("BrimetoBrasatecGnss", EntryPoint="CSharp_IRMSObservationProxy_SWIGUpcast")]
  public static extern global::System.IntPtr IRMSObservationProxy_SWIGUpcast(global::System.IntPtr jarg1);

  [global::System.Runtime.InteropServices.DllImport("BrimetoBrasatecGnss", EntryPoint="CSharp_delete_IRMSObservationProxy")]
  public static extern void delete_IRMSObservationProxy(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("BrimetoBrasatecGnss", EntryPoint="CSharp_IRMSObservationProxy_getRMS")]
  public static extern double IRMSObservationProxy_getRMS(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("BrimetoBrasatecGnss", EntryPoint="CSharp_delete_IRTCMOnlineTransformationListenerProxy")]
  public static extern void delete_IRTCMOnlineTransformationListenerProxy(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("BrimetoBrasatecGnss", EntryPoint="CSharp_IRTCMOnlineTransformationListenerProxy_onDatumRtcmParametersUpdate")]
  public static extern void IRTCMOnlineTransformationListenerProxy_onDatumRtcmParametersUpdate(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

  [global::System.Runtime.InteropServices.DllImport("BrimetoBrasatecGnss", EntryPoint="CSharp_IRTCMOnlineTransformationListenerProxy_onDatumRtcmGridResidualsUpdate")]
  public static extern void IRTCMOnlineTransformationListenerProxy_onDatumRtcmGridResidualsUpdate(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

  [global::System.Runtime.InteropServices.DllImport("BrimetoBrasatecGnss", EntryPoint="CSharp_new_IRTCMOnlineTransformationListenerProxy")]
  public static extern global::System.IntPtr new_IRTCMOnlineTransformationListenerProxy();

  [global::System.Runtime.InteropServices.DllImport("BrimetoBrasatecGnss", EntryPoint="CSharp_IRTCMOnlineTransformationListenerProxy_director_connect")]
  public static extern void IRTCMOnlineTransformationListenerProxy_director_connect(global::System.Runtime.InteropServices.HandleRef jarg1, Brimeto.Brasatec.DriverProxy.Gnss.Wrapper.IRTCMOnlineTransformationListenerProxy.SwigDelegateIRTCMOnlineTransformationListenerProxy_0 jarg2, Brimeto.Brasatec.DriverProxy.Gnss.Wrapper.IRTCMOnlineTransformationListenerProxy.SwigDelegateIRTCMOnlineTransformationListenerProxy_1 jarg3);

  [global::System.Runtime.InteropServices.DllImport("BrimetoBrasatecGnss", EntryPoint="CSharp_delete_IRTKConnectionStatusListenerProxy")]
  public static extern void delete_IRTKConnectionStatusListenerProxy(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("BrimetoBrasatecGnss", EntryPoint="CSharp_IRTKConnectionStatusListenerProxy_onConnectionStateChanged")]
  public static extern void IRTKConnectionStatusListenerProxy_onConnectionStateChanged(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

  [global::System.Runtime.InteropServices.DllImport("BrimetoBrasatecGnss", EntryPoint="CSharp_new_IRTKConnectionStatusListenerProxy")]
  public static extern global::System.IntPtr new_IRTKConnectionStatusListenerProxy();

  [global::System.Runtime.InteropServices.DllImport("BrimetoBrasatecGnss", EntryPoint="CSharp_IRTKConnectionStatusListenerProxy_director_connect")]
  public static extern void IRTKConnectionStatusListenerProxy_director_connect(global::System.Runtime.InteropServices.HandleRef jarg1, Brimeto.Brasatec.DriverProxy.Gnss.Wrapper.IRTKConnectionStatusListenerProxy.SwigDelegateIRTKConnectionStatusListenerProxy_0 jarg2);

  [global::System.Runtime.InteropServices.DllImport("BrimetoBrasatecGnss", EntryPoint="CSharp_IRTKFeaturePPPProxy_SWIGUpcast")]
  public static extern global::System.IntPtr IRTKFeaturePPPProxy_SWIGUpcast(global::System.IntPtr jarg1);

  [global::System.Runtime.InteropServices.DllImport("BrimetoBrasatecGnss", EntryPoint="CSharp_delete_IRTKFeaturePPPProxy")]
  public static extern void delete_IRTKFeaturePPPProxy(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("BrimetoBrasatecGnss", EntryPoint="CSharp_IRTKFeaturePPPProxy_getName")]
  public static extern string IRTKFeaturePPPProxy_getName(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("BrimetoBrasatecGnss", EntryPoint="CSharp_IRTKFeaturePPPProxy_setName")]
  public static extern void IRTKFeaturePPPProxy_setName(global::System.Runtime.InteropServices.HandleRef jarg1, string jarg2);

  [global::System.Runtime.InteropServices.DllImport("BrimetoBrasatecGnss", EntryPoint="CSharp_delete_IRTKFeatureProxy")]
  public static extern void delete_IRTKFeatureProxy(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("BrimetoBrasatecGnss", EntryPoint="CSharp_IRTKFeatureProxy_getType")]
  public static extern int IRTKFeatureProxy_getType(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("BrimetoBrasatecGnss", EntryPoint="CSharp_IRTKFeatureProxy_getRTKFeatureUserIdentification")]
  public static extern global::System.IntPtr IRTKFeatureProxy_getRTKFeatureUserIdentification(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("BrimetoBrasatecGnss", EntryPoint="CSharp_IRTKFeatureProxy_getRTKFeaturePPP")]
  public static extern global::System.IntPtr IRTKFeatureProxy_getRTKFeaturePPP(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("BrimetoBrasatecGnss", EntryPoint="CSharp_IRTKFeatureUserIdentificationProxy_SWIGUpcast")]
  public static extern global::System.IntPtr IRTKFeatureUserIdentificationProxy_SWIGUpcast(global::System.IntPtr jarg1);

  [global::System.Runtime.InteropServices.DllImport("BrimetoBrasatecGnss", EntryPoint="CSharp_delete_IRTKFeatureUserIdentificationProxy")]
  public static extern void delete_IRTKFeatureUserIdentificationProxy(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("BrimetoBrasatecGnss", EntryPoint="CSharp_IRTKFeatureUserIdentificationProxy_getUserId")]
  public static extern string IRTKFeatureUserIdentificationProxy_getUserId(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("BrimetoBrasatecGnss", EntryPoint="CSharp_IRTKFeatureUserIdentificationProxy_setUserId")]
  public static extern void IRTKFeatureUserIdentificationProxy_setUserId(global::System.Runtime.InteropServices.HandleRef jarg1, string jarg2);

  [global::System.Runtime.InteropServices.DllImport("BrimetoBrasatecGnss", EntryPoint="CSharp_delete_IRTKFeatureVector")]
  public static extern void delete_IRTKFeatureVector(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("BrimetoBrasatecGnss", EntryPoint="CSharp_IRTKFeatureVector_size")]
  public static extern uint IRTKFeatureVector_size(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("BrimetoBrasatecGnss", EntryPoint="CSharp_IRTKFeatureVector_getitem")]
  public static extern global::System.IntPtr IRTKFeatureVector_getitem(global::System.Runtime.InteropServices.HandleRef jarg1, int jarg2);

  [global::System.Runtime.InteropServices.DllImport("BrimetoBrasatecGnss", EntryPoint="CSharp_new_IRTKFeatureVector")]
  public static extern global::System.IntPtr new_IRTKFeatureVector();

  [global::System.Runtime.InteropServices.DllImport("BrimetoBrasatecGnss", EntryPoint="CSharp_IRTKFeatureXFillProxy_SWIGUpcast")]
  public static extern global::System.IntPtr IRTKFeatureXFillProxy_SWIGUpcast(global::System.IntPtr jarg1);

  [global::System.Runtime.InteropServices.DllImport("BrimetoBrasatecGnss", EntryPoint="CSharp_delete_IRTKFeatureXFillProxy")]
  public static extern void delete_IRTKFeatureXFillProxy(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("BrimetoBrasatecGnss", EntryPoint="CSharp_IRTKProgressObservationProxy_SWIGUpcast")]
  public static extern global::System.IntPtr IRTKProgressObservationProxy_SWIGUpcast(global::System.IntPtr jarg1);

  [global::System.Runtime.InteropServices.DllImport("BrimetoBrasatecGnss", EntryPoint="CSharp_delete_IRTKProgressObservationProxy")]
  public static extern void delete_IRTKProgressObservationProxy(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("BrimetoBrasatecGnss", EntryPoint="CSharp_IRTKProgressObservationProxy_getRTKProgressStatus")]
  public static extern int IRTKProgressObservationProxy_getRTKProgressStatus(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("BrimetoBrasatecGnss", EntryPoint="CSharp_IRTKStatusObservationProxy_SWIGUpcast")]
  public static extern global::System.IntPtr IRTKStatusObservationProxy_SWIGUpcast(global::System.IntPtr jarg1);

  [global::System.Runtime.InteropServices.DllImport("BrimetoBrasatecGnss", EntryPoint="CSharp_delete_IRTKStatusObservationProxy")]
  public static extern void delete_IRTKStatusObservationProxy(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("BrimetoBrasatecGnss", EntryPoint="CSharp_IRTKStatusObservationProxy_getRTKErrorStatus")]
  public static extern int IRTKStatusObservationProxy_getRTKErrorStatus(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("BrimetoBrasatecGnss", EntryPoint="CSharp_delete_IRTXInitializationStateListenerProxy")]
  public static extern void delete_IRTXInitializationStateListenerProxy(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("BrimetoBrasatecGnss", EntryPoint="CSharp_IRTXInitializationStateListenerProxy_onRTXInitializationStateUpdate")]
  public static extern void IRTXInitializationStateListenerProxy_onRTXInitializationStateUpdate(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

  [global::System.Runtime.InteropServices.DllImport("BrimetoBrasatecGnss", EntryPoint="CSharp_new_IRTXInitializationStateListenerProxy")]
  public static extern global::System.IntPtr new_IRTXInitializationStateListenerProxy();

  [global::System.Runtime.InteropServices.DllImport("BrimetoBrasatecGnss", EntryPoint="CSharp_IRTXInitializationStateListenerProxy_director_connect")]
  public static extern void IRTXInitializationStateListenerProxy_director_connect(global::System.Runtime.InteropServices.HandleRef jarg1, Brimeto.Brasatec.DriverProxy.Gnss.Wrapper.IRTXInitializationStateListenerProxy.SwigDelegateIRTXInitializationStateListenerProxy_0 jarg2);

  [global::System.Runtime.InteropServices.DllImport("BrimetoBrasatecGnss", EntryPoint="CSharp_IRTXPositionTypeObservationProxy_SWIGUpcast")]
  public static extern global::System.IntPtr IRTXPositionTypeObservationProxy_SWIGUpcast(global::System.IntPtr jarg1);

  [global::System.Runtime.InteropServices.DllImport("BrimetoBrasatecGnss", EntryPoint="CSharp_delete_IRTXPositionTypeObservationProxy")]
  public static extern void delete_IRTXPositionTypeObservationProxy(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("BrimetoBrasatecGnss", EntryPoint="CSharp_IRTXPositionTypeObservationProxy_getRTXPositionType")]
  public static extern int IRTXPositionTypeObservationProxy_getRTXPositionType(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("BrimetoBrasatecGnss", EntryPoint="CSharp_ISatelliteMaskParameterMinElevationProxy_SWIGUpcast")]
  public static extern global::System.IntPtr ISatelliteMaskParameterMinElevationProxy_SWIGUpcast(global::System.IntPtr jarg1);

  [global::System.Runtime.InteropServices.DllImport("BrimetoBrasatecGnss", EntryPoint="CSharp_delete_ISatelliteMaskParameterMinElevationProxy")]
  public static extern void delete_ISatelliteMaskParameterMinElevationProxy(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("BrimetoBrasatecGnss", EntryPoint="CSharp_ISatelliteMaskParameterMinElevationProxy_getMinElevationMinimum")]
  public static extern double ISatelliteMaskParameterMinElevationProxy_getMinElevationMinimum(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("BrimetoBrasatecGnss", EntryPoint="CSharp_ISatelliteMaskParameterMinElevationProxy_getMinElevationMaximum")]
  public static extern double ISatelliteMaskParameterMinElevationProxy_getMinElevationMaximum(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("BrimetoBrasatecGnss", EntryPoint="CSharp_ISatelliteMaskParameterMinElevationProxy_getMinElevation")]
  public static extern double ISatelliteMaskParameterMinElevationProxy_getMinElevation(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("BrimetoBrasatecGnss", EntryPoint="CSharp_ISatelliteMaskParameterMinElevationProxy_setMinElevation")]
  public static extern void ISatelliteMaskParameterMinElevationProxy_setMinElevation(global::System.Runtime.InteropServices.HandleRef jarg1, double jarg2);

  [global::System.Runtime.InteropServices.DllImport("BrimetoBrasatecGnss", EntryPoint="CSharp_delete_ISatelliteMaskParameterProxy")]
  public static extern void delete_ISatelliteMaskParameterProxy(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("BrimetoBrasatecGnss", EntryPoint="CSharp_ISatelliteMaskParameterProxy_getType")]
  public static extern int ISatelliteMaskParameterProxy_getType(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("BrimetoBrasatecGnss", EntryPoint="CSharp_ISatelliteMaskParameterProxy_getSatelliteMaskParameterMinElevation")]
  public static extern global::System.IntPtr ISatelliteMaskParameterProxy_getSatelliteMaskParameterMinElevation(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("BrimetoBrasatecGnss", EntryPoint="CSharp_ISatelliteMaskParameterProxy_getSatelliteMaskParameterTrackBeiDou")]
  public static extern global::System.IntPtr ISatelliteMaskParameterProxy_getSatelliteMaskParameterTrackBeiDou(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("BrimetoBrasatecGnss", EntryPoint="CSharp_ISatelliteMaskParameterProxy_getSatelliteMaskParameterTrackGalileo")]
  public static extern global::System.IntPtr ISatelliteMaskParameterProxy_getSatelliteMaskParameterTrackGalileo(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("BrimetoBrasatecGnss", EntryPoint="CSharp_ISatelliteMaskParameterProxy_getSatelliteMaskParameterTrackGLONASS")]
  public static extern global::System.IntPtr ISatelliteMaskParameterProxy_getSatelliteMaskParameterTrackGLONASS(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("BrimetoBrasatecGnss", EntryPoint="CSharp_ISatelliteMaskParameterProxy_getSatelliteMaskParameterTrackQZSS")]
  public static extern global::System.IntPtr ISatelliteMaskParameterProxy_getSatelliteMaskParameterTrackQZSS(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("BrimetoBrasatecGnss", EntryPoint="CSharp_ISatelliteMaskParameterProxy_getSatelliteMaskParameterTrackL2C")]
  public static extern global::System.IntPtr ISatelliteMaskParameterProxy_getSatelliteMaskParameterTrackL2C(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("BrimetoBrasatecGnss", EntryPoint="CSharp_ISatelliteMaskParameterProxy_getSatelliteMaskParameterTrackL5")]
  public static extern global::System.IntPtr ISatelliteMaskParameterProxy_getSatelliteMaskParameterTrackL5(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("BrimetoBrasatecGnss", EntryPoint="CSharp_ISatelliteMaskParameterProxy_getSatelliteMaskParameterTrackGPS")]
  public static extern global::System.IntPtr ISatelliteMaskParameterProxy_getSatelliteMaskParameterTrackGPS(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("BrimetoBrasatecGnss", EntryPoint="CSharp_ISatelliteMaskParameterProxy_getSatelliteMaskParameterTrackSBAS")]
  public static extern global::System.IntPtr ISatelliteMaskParameterProxy_getSatelliteMaskParameterTrackSBAS(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("BrimetoBrasatecGnss", EntryPoint="CSharp_ISatelliteMaskParameterProxy_getSatelliteMaskParameterTrackIRNSS")]
  public static extern global::System.IntPtr ISatelliteMaskParameterProxy_getSatelliteMaskParameterTrackIRNSS(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("BrimetoBrasatecGnss", EntryPoint="CSharp_ISatelliteMaskParameterTrackBeiDouProxy_SWIGUpcast")]
  public static extern global::System.IntPtr ISatelliteMaskParameterTrackBeiDouProxy_SWIGUpcast(global::System.IntPtr jarg1);

  [global::System.Runtime.InteropServices.DllImport("BrimetoBrasatecGnss", EntryPoint="CSharp_delete_ISatelliteMaskParameterTrackBeiDouProxy")]
  public static extern void delete_ISatelliteMaskParameterTrackBeiDouProxy(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("BrimetoBrasatecGnss", EntryPoint="CSharp_ISatelliteMaskParameterTrackBeiDouProxy_getTrackBeiDou")]
  public static extern bool ISatelliteMaskParameterTrackBeiDouProxy_getTrackBeiDou(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("BrimetoBrasatecGnss", EntryPoint="CSharp_ISatelliteMaskParameterTrackBeiDouProxy_setTrackBeiDou")]
  public static extern void ISatelliteMaskParameterTrackBeiDouProxy_setTrackBeiDou(global::System.Runtime.InteropServices.HandleRef jarg1, bool jarg2);

  [global::System.Runtime.InteropServices.DllImport("BrimetoBrasatecGnss", EntryPoint="CSharp_IVelocityObservationProxy_SWIGUpcast")]
  public static extern global::System.IntPtr IVelocityObservationProxy_SWIGUpcast(global::System.IntPtr jarg1);

  [global::System.Runtime.InteropServices.DllImport("BrimetoBrasatecGnss", EntryPoint="CSharp_delete_IVelocityObservationProxy")]
  public static extern void delete_IVelocityObservationProxy(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("BrimetoBrasatecGnss", EntryPoint="CSharp_IVelocityObservationProxy_getHeading")]
  public static extern double IVelocityObservationProxy_getHeading(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("BrimetoBrasatecGnss", EntryPoint="CSharp_IVelocityObservationProxy_getHorizontal")]
  public static extern double IVelocityObservationProxy_getHorizontal(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("BrimetoBrasatecGnss", EntryPoint="CSharp_IVelocityObservationProxy_getVertical")]
  public static extern double IVelocityObservationProxy_getVertical(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("BrimetoBrasatecGnss", EntryPoint="CSharp_delete_IXFillRTXStateListenerProxy")]
  public static extern void delete_IXFillRTXStateListenerProxy(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("BrimetoBrasatecGnss", EntryPoint="CSharp_IXFillRTXStateListenerProxy_onXFillRTXStateChanged")]
  public static extern void IXFillRTXStateListenerProxy_onXFillRTXStateChanged(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

  [global::System.Runtime.InteropServices.DllImport("BrimetoBrasatecGnss", EntryPoint="CSharp_new_IXFillRTXStateListenerProxy")]
  public static extern global::System.IntPtr new_IXFillRTXStateListenerProxy();

  [global::System.Runtime.InteropServices.DllImport("BrimetoBrasatecGnss", EntryPoint="CSharp_IXFillRTXStateListenerProxy_director_connect")]
  public static extern void IXFillRTXStateListenerProxy_director_connect(global::System.Runtime.InteropServices.HandleRef jarg1, Brimeto.Brasatec.DriverProxy.Gnss.Wrapper.IXFillRTXStateListenerProxy.SwigDelegateIXFillRTXStateListenerProxy_0 jarg2);

  [global::System.Runtime.InteropServices.DllImport("BrimetoBrasatecGnss", EntryPoint="CSharp_delete_IXFillStateListenerProxy")]
  public static extern void delete_IXFillStateListenerProxy(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("BrimetoBrasatecGnss", EntryPoint="CSharp_IXFillStateListenerProxy_onXFillStateChanged")]
  public static extern void IXFillStateListenerProxy_onXFillStateChanged(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

  [global::System.Runtime.InteropServices.DllImport("BrimetoBrasatecGnss", EntryPoint="CSharp_new_IXFillStateListenerProxy")]
  public static extern global::System.IntPtr new_IXFillStateListenerProxy();

  [global::System.Runtime.InteropServices.DllImport("BrimetoBrasatecGnss", EntryPoint="CSharp_IXFillStateListenerProxy_director_connect")]
  public static extern void IXFillStateListenerProxy_director_connect(global::System.Runtime.InteropServices.HandleRef jarg1, Brimeto.Brasatec.DriverProxy.Gnss.Wrapper.IXFillStateListenerProxy.SwigDelegateIXFillStateListenerProxy_0 jarg2);

  [global::System.Runtime.InteropServices.DllImport("BrimetoBrasatecGnss", EntryPoint="CSharp_delete_LinkParameterTypeVector")]
  public static extern void delete_LinkParameterTypeVector(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("BrimetoBrasatecGnss", EntryPoint="CSharp_LinkParameterTypeVector_size")]
  public static extern uint LinkParameterTypeVector_size(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("BrimetoBrasatecGnss", EntryPoint="CSharp_LinkParameterTypeVector_getitem")]
  public static extern int LinkParameterTypeVector_getitem(global::System.Runtime.InteropServices.HandleRef jarg1, int jarg2);

  [global::System.Runtime.InteropServices.DllImport("BrimetoBrasatecGnss", EntryPoint="CSharp_new_LinkParameterTypeVector")]
  public static extern global::System.IntPtr new_LinkParameterTypeVector();

  [global::System.Runtime.InteropServices.DllImport("BrimetoBrasatecGnss", EntryPoint="CSharp_delete_LogInfoContainerProxy")]
  public static extern void delete_LogInfoContainerProxy(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("BrimetoBrasatecGnss", EntryPoint="CSharp_new_LogInfoContainerProxy__SWIG_0")]
  public static extern global::System.IntPtr new_LogInfoContainerProxy__SWIG_0(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("BrimetoBrasatecGnss", EntryPoint="CSharp_new_LogInfoContainerProxy__SWIG_1")]
  public static extern global::System.IntPtr new_LogInfoContainerProxy__SWIG_1();

  [global::System.Runtime.InteropServices.DllImport("BrimetoBrasatecGnss", EntryPoint="CSharp_LogInfoContainerProxy_getLogInfoList")]
  public static extern global::System.IntPtr LogInfoContainerProxy_getLogInfoList(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("BrimetoBrasatecGnss", EntryPoint="CSharp_new_LogInfoContainerProxy__SWIG_2")]
  public static extern global::System.IntPtr new_LogInfoContainerProxy__SWIG_2(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("BrimetoBrasatecGnss", EntryPoint="CSharp_delete_LogInfoContainerVector")]
  public static extern void delete_LogInfoContainerVector(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("BrimetoBrasatecGnss", EntryPoint="CSharp_LogInfoContainerVector_size")]
  public static extern uint LogInfoContainerVector_size(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("BrimetoBrasatecGnss", EntryPoint="CSharp_LogInfoContainerVector_getitem")]
  public static extern global::System.IntPtr LogInfoContainerVector_getitem(global::System.Runtime.InteropServices.HandleRef jarg1, int jarg2);

  [global::System.Runtime.InteropServices.DllImport("BrimetoBrasatecGnss", EntryPoint="CSharp_new_LogInfoContainerVector")]
  public static extern global::System.IntPtr new_LogInfoContainerVector();

  [global::System.Runtime.InteropServices.DllImport("BrimetoBrasatecGnss", EntryPoint="CSharp_delete_LogInfoUpdateProxy")]
  public static extern void delete_LogInfoUpdateProxy(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("BrimetoBrasatecGnss", EntryPoint="CSharp_new_LogInfoUpdateProxy")]
  public static extern global::System.IntPtr new_LogInfoUpdateProxy(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("BrimetoBrasatecGnss", EntryPoint="CSharp_LogInfoUpdateProxy_getLogInfoContainer")]
  public static extern global::System.IntPtr LogInfoUpdateProxy_getLogInfoContainer(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("BrimetoBrasatecGnss", EntryPoint="CSharp_delete_LogInfoVector")]
  public static extern void delete_LogInfoVector(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("BrimetoBrasatecGnss", EntryPoint="CSharp_LogInfoVector_size")]
  public static extern uint LogInfoVector_size(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("BrimetoBrasatecGnss", EntryPoint="CSharp_LogInfoVector_getitem")]
  public static extern global::System.IntPtr LogInfoVector_getitem(global::System.Runtime.InteropServices.HandleRef jarg1, int jarg2);

  [global::System.Runtime.InteropServices.DllImport("BrimetoBrasatecGnss", EntryPoint="CSharp_new_LogInfoVector")]
  public static extern global::System.IntPtr new_LogInfoVector();

  [global::System.Runtime.InteropServices.DllImport("BrimetoBrasatecGnss", EntryPoint="CSharp_delete_LogParameterTypeVector")]
  public static extern void delete_LogParameterTypeVector(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("BrimetoBrasatecGnss", EntryPoint="CSharp_LogParameterTypeVector_size")]
  public static extern uint LogParameterTypeVector_size(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("BrimetoBrasatecGnss", EntryPoint="CSharp_LogParameterTypeVector_getitem")]
  public static extern int LogParameterTypeVector_getitem(global::System.Runtime.InteropServices.HandleRef jarg1, int jarg2);

  [global::System.Runtime.InteropServices.DllImport("BrimetoBrasatecGnss", EntryPoint="CSharp_new_LogParameterTypeVector")]
  public static extern global::System.IntPtr new_LogParameterTypeVector();

  [global::System.Runtime.InteropServices.DllImport("BrimetoBrasatecGnss", EntryPoint="CSharp_delete_LogSettingsProxy")]
  public static extern void delete_LogSettingsProxy(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("BrimetoBrasatecGnss", EntryPoint="CSharp_LogSettingsProxy_getLogSessionType")]
  public static extern int LogSettingsProxy_getLogSessionType(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("BrimetoBrasatecGnss", EntryPoint="CSharp_LogSettingsProxy_setLogSessionType")]
  public static extern void LogSettingsProxy_setLogSessionType(global::System.Runtime.InteropServices.HandleRef jarg1, int jarg2);

  [global::System.Runtime.InteropServices.DllImport("BrimetoBrasatecGnss", EntryPoint="CSharp_new_LogSettingsProxy")]
  public static extern global::System.IntPtr new_LogSettingsProxy(int jarg1);

  [global::System.Runtime.InteropServices.DllImport("BrimetoBrasatecGnss", EntryPoint="CSharp_LogSettingsProxy_getLogParameter")]
  public static extern global::System.IntPtr LogSettingsProxy_getLogParameter(global::System.Runtime.InteropServices.HandleRef jarg1, int jarg2);

  [global::System.Runtime.InteropServices.DllImport("BrimetoBrasatecGnss", EntryPoint="CSharp_LogSettingsProxy_hasLogParameter")]
  public static extern bool LogSettingsProxy_hasLogParameter(global::System.Runtime.InteropServices.HandleRef jarg1, int jarg2);

  [global::System.Runtime.InteropServices.DllImport("BrimetoBrasatecGnss", EntryPoint="CSharp_LogSettingsProxy_add")]
  public static extern void LogSettingsProxy_add(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

  [global::System.Runtime.InteropServices.DllImport("BrimetoBrasatecGnss", EntryPoint="CSharp_delete_MountPointListProxy")]
  public static extern void delete_MountPointListProxy(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("BrimetoBrasatecGnss", EntryPoint="CSharp_new_MountPointListProxy__SWIG_0")]
  public static extern global::System.IntPtr new_MountPointListProxy__SWIG_0(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("BrimetoBrasatecGnss", EntryPoint="CSharp_new_MountPointListProxy__SWIG_1")]
  public static extern global::System.IntPtr new_MountPointListProxy__SWIG_1();

  [global::System.Runtime.InteropServices.DllImport("BrimetoBrasatecGnss", EntryPoint="CSharp_new_MountPointListProxy__SWIG_2")]
  public static extern global::System.IntPtr new_MountPointListProxy__SWIG_2(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("BrimetoBrasatecGnss", EntryPoint="CSharp_MountPointListProxy_getList")]
  public static extern global::System.IntPtr MountPointListProxy_getList(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("BrimetoBrasatecGnss", EntryPoint="CSharp_delete_NmeaDevicePortVector")]
  public static extern void delete_NmeaDevicePortVector(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("BrimetoBrasatecGnss", EntryPoint="CSharp_NmeaDevicePortVector_size")]
  public static extern uint NmeaDevicePortVector_size(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("BrimetoBrasatecGnss", EntryPoint="CSharp_NmeaDevicePortVector_getitem")]
  public static extern int NmeaDevicePortVector_getitem(global::System.Runtime.InteropServices.HandleRef jarg1, int jarg2);

  [global::System.Runtime.InteropServices.DllImport("BrimetoBrasatecGnss", EntryPoint="CSharp_new_NmeaDevicePortVector")]
  public static extern global::System.IntPtr new_NmeaDevicePortVector();

  [global::System.Runtime.InteropServices.DllImport("BrimetoBrasatecGnss", EntryPoint="CSharp_delete_NmeaOutputProxy")]
  public static extern void delete_NmeaOutputProxy(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("BrimetoBrasatecGnss", EntryPoint="CSharp_new_NmeaOutputProxy")]
  public static extern global::System.IntPtr new_NmeaOutputProxy(string jarg1);

  [global::System.Runtime.InteropServices.DllImport("BrimetoBrasatecGnss", EntryPoint="CSharp_NmeaOutputProxy_getOutput")]
  public static extern string NmeaOutputProxy_getOutput(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("BrimetoBrasatecGnss", EntryPoint="CSharp_delete_PositioningObservationUpdateProxy")]
  public static extern void delete_PositioningObservationUpdateProxy(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("BrimetoBrasatecGnss", EntryPoint="CSharp_new_PositioningObservationUpdateProxy")]
  public static extern global::System.IntPtr new_PositioningObservationUpdateProxy(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("BrimetoBrasatecGnss", EntryPoint="CSharp_PositioningObservationUpdateProxy_getObservations")]
  public static extern global::System.IntPtr PositioningObservationUpdateProxy_getObservations(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("BrimetoBrasatecGnss", EntryPoint="CSharp_delete_PositioningParameterTypeVector")]
  public static extern void delete_PositioningParameterTypeVector(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("BrimetoBrasatecGnss", EntryPoint="CSharp_PositioningParameterTypeVector_size")]
  public static extern uint PositioningParameterTypeVector_size(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("BrimetoBrasatecGnss", EntryPoint="CSharp_PositioningParameterTypeVector_getitem")]
  public static extern int PositioningParameterTypeVector_getitem(global::System.Runtime.InteropServices.HandleRef jarg1, int jarg2);

  [global::System.Runtime.InteropServices.DllImport("BrimetoBrasatecGnss", EntryPoint="CSharp_new_PositioningParameterTypeVector")]
  public static extern global::System.IntPtr new_PositioningParameterTypeVector();

  [global::System.Runtime.InteropServices.DllImport("BrimetoBrasatecGnss", EntryPoint="CSharp_delete_SessionListContainerProxy")]
  public static extern void delete_SessionListContainerProxy(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("BrimetoBrasatecGnss", EntryPoint="CSharp_new_SessionListContainerProxy__SWIG_0")]
  public static extern global::System.IntPtr new_SessionListContainerProxy__SWIG_0(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("BrimetoBrasatecGnss", EntryPoint="CSharp_new_SessionListContainerProxy__SWIG_1")]
  public static extern global::System.IntPtr new_SessionListContainerProxy__SWIG_1();

  [global::System.Runtime.InteropServices.DllImport("BrimetoBrasatecGnss", EntryPoint="CSharp_SessionListContainerProxy_getSessionInfo")]
  public static extern global::System.IntPtr SessionListContainerProxy_getSessionInfo(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("BrimetoBrasatecGnss", EntryPoint="CSharp_new_SessionListContainerProxy__SWIG_2")]
  public static extern global::System.IntPtr new_SessionListContainerProxy__SWIG_2(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("BrimetoBrasatecGnss", EntryPoint="CSharp_SessionListContainerProxy_clearList")]
  public static extern void SessionListContainerProxy_clearList(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("BrimetoBrasatecGnss", EntryPoint="CSharp_SessionListContainerProxy_addLogInfo")]
  public static extern void SessionListContainerProxy_addLogInfo(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

  [global::System.Runtime.InteropServices.DllImport("BrimetoBrasatecGnss", EntryPoint="CSharp_delete_StringVectorGNSS")]
  public static extern void delete_StringVectorGNSS(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("BrimetoBrasatecGnss", EntryPoint="CSharp_StringVectorGNSS_size")]
  public static extern uint StringVectorGNSS_size(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("BrimetoBrasatecGnss", EntryPoint="CSharp_StringVectorGNSS_getitem")]
  public static extern string StringVectorGNSS_getitem(global::System.Runtime.InteropServices.HandleRef jarg1, int jarg2);

  [global::System.Runtime.InteropServices.DllImport("BrimetoBrasatecGnss", EntryPoint="CSharp_new_StringVectorGNSS")]
  public static extern global::System.IntPtr new_StringVectorGNSS();

  [global::System.Runtime.InteropServices.DllImport("BrimetoBrasatecGnss", EntryPoint="CSharp_delete_SurveyLogConfigurationProxy")]
  public static extern void delete_SurveyLogConfigurationProxy(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("BrimetoBrasatecGnss", EntryPoint="CSharp_new_SurveyLogConfigurationProxy")]
  public static extern global::System.IntPtr new_SurveyLogConfigurationProxy(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("BrimetoBrasatecGnss", EntryPoint="CSharp_SurveyLogConfigurationProxy_getAntennaHeightConfiguration")]
  public static extern global::System.IntPtr SurveyLogConfigurationProxy_getAntennaHeightConfiguration(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("BrimetoBrasatecGnss", EntryPoint="CSharp_SurveyLogConfigurationProxy_setAntennaHeightConfiguration")]
  public static extern void SurveyLogConfigurationProxy_setAntennaHeightConfiguration(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

  [global::System.Runtime.InteropServices.DllImport("BrimetoBrasatecGnss", EntryPoint="CSharp_delete_SurveyLogSessionTypeVector")]
  public static extern void delete_SurveyLogSessionTypeVector(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("BrimetoBrasatecGnss", EntryPoint="CSharp_SurveyLogSessionTypeVector_size")]
  public static extern uint SurveyLogSessionTypeVector_size(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("BrimetoBrasatecGnss", EntryPoint="CSharp_SurveyLogSessionTypeVector_getitem")]
  public static extern int SurveyLogSessionTypeVector_getitem(global::System.Runtime.InteropServices.HandleRef jarg1, int jarg2);

  [global::System.Runtime.InteropServices.DllImport("BrimetoBrasatecGnss", EntryPoint="CSharp_new_SurveyLogSessionTypeVector")]
  public static extern global::System.IntPtr new_SurveyLogSessionTypeVector();

  [global::System.Runtime.InteropServices.DllImport("BrimetoBrasatecGnss", EntryPoint="CSharp_delete_SurveySettingsProxy")]
  public static extern void delete_SurveySettingsProxy(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("BrimetoBrasatecGnss", EntryPoint="CSharp_new_SurveySettingsProxy__SWIG_0")]
  public static extern global::System.IntPtr new_SurveySettingsProxy__SWIG_0();

  [global::System.Runtime.InteropServices.DllImport("BrimetoBrasatecGnss", EntryPoint="CSharp_new_SurveySettingsProxy__SWIG_1")]
  public static extern global::System.IntPtr new_SurveySettingsProxy__SWIG_1(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("BrimetoBrasatecGnss", EntryPoint="CSharp_new_SurveySettingsProxy__SWIG_2")]
  public static extern global::System.IntPtr new_SurveySettingsProxy__SWIG_2(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

  [global::System.Runtime.InteropServices.DllImport("BrimetoBrasatecGnss", EntryPoint="CSharp_SurveySettingsProxy_getLinkParameter")]
  public static extern global::System.IntPtr SurveySettingsProxy_getLinkParameter(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("BrimetoBrasatecGnss", EntryPoint="CSharp_SurveySettingsProxy_getCorrectionDataSource")]
  public static extern global::System.IntPtr SurveySettingsProxy_getCorrectionDataSource(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("BrimetoBrasatecGnss", EntryPoint="CSharp_SurveySettingsProxy_getFeatures")]
  public static extern global::System.IntPtr SurveySettingsProxy_getFeatures(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("BrimetoBrasatecGnss", EntryPoint="CSharp_SurveySettingsProxy_setLinkParameter")]
  public static extern void SurveySettingsProxy_setLinkParameter(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

  [global::System.Runtime.InteropServices.DllImport("BrimetoBrasatecGnss", EntryPoint="CSharp_SurveySettingsProxy_setCorrectionDataSource")]
  public static extern void SurveySettingsProxy_setCorrectionDataSource(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

  [global::System.Runtime.InteropServices.DllImport("BrimetoBrasatecGnss", EntryPoint="CSharp_SurveySettingsProxy_addRTKFeatures")]
  public static extern void SurveySettingsProxy_addRTKFeatures(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

  [global::System.Runtime.InteropServices.DllImport("BrimetoBrasatecGnss", EntryPoint="CSharp_delete_SurveyStateUpdateProxy")]
  public static extern void delete_SurveyStateUpdateProxy(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("BrimetoBrasatecGnss", EntryPoint="CSharp_new_SurveyStateUpdateProxy")]
  public static extern global::System.IntPtr new_SurveyStateUpdateProxy(int jarg1);

  [global::System.Runtime.InteropServices.DllImport("BrimetoBrasatecGnss", EntryPoint="CSharp_SurveyStateUpdateProxy_getSurveyState")]
  public static extern int SurveyStateUpdateProxy_getSurveyState(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("BrimetoBrasatecGnss", EntryPoint="CSharp_delete_TectonicPlateInfoProxy")]
  public static extern void delete_TectonicPlateInfoProxy(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("BrimetoBrasatecGnss", EntryPoint="CSharp_new_TectonicPlateInfoProxy__SWIG_0")]
  public static extern global::System.IntPtr new_TectonicPlateInfoProxy__SWIG_0();

  [global::System.Runtime.InteropServices.DllImport("BrimetoBrasatecGnss", EntryPoint="CSharp_new_TectonicPlateInfoProxy__SWIG_1")]
  public static extern global::System.IntPtr new_TectonicPlateInfoProxy__SWIG_1(int jarg1, double jarg2, bool jarg3);

  [global::System.Runtime.InteropServices.DllImport("BrimetoBrasatecGnss", EntryPoint="CSharp_TectonicPlateInfoProxy_getTectonicPlate")]
  public static extern int TectonicPlateInfoProxy_getTectonicPlate(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("BrimetoBrasatecGnss", EntryPoint="CSharp_TectonicPlateInfoProxy_setTectonicPlate")]
  public static extern void TectonicPlateInfoProxy_setTectonicPlate(global::System.Runtime.InteropServices.HandleRef jarg1, int jarg2);

  [global::System.Runtime.InteropServices.DllImport("BrimetoBrasatecGnss", EntryPoint="CSharp_TectonicPlateInfoProxy_getInside")]
  public static extern bool TectonicPlateInfoProxy_getInside(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("BrimetoBrasatecGnss", EntryPoint="CSharp_TectonicPlateInfoProxy_setInside")]
  public static extern void TectonicPlateInfoProxy_setInside(global::System.Runtime.InteropServices.HandleRef jarg1, bool jarg2);

  [global::System.Runtime.InteropServices.DllImport("BrimetoBrasatecGnss", EntryPoint="CSharp_TectonicPlateInfoProxy_getDistance")]
  public static extern double TectonicPlateInfoProxy_getDistance(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("BrimetoBrasatecGnss", EntryPoint="CSharp_TectonicPlateInfoProxy_setDistance")]
  public static extern void TectonicPlateInfoProxy_setDistance(global::System.Runtime.InteropServices.HandleRef jarg1, double jarg2);

  [global::System.Runtime.InteropServices.DllImport("BrimetoBrasatecGnss", EntryPoint="CSharp_delete_DoubleVectorGNSS")]
  public static extern void delete_DoubleVectorGNSS(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("BrimetoBrasatecGnss", EntryPoint="CSharp_DoubleVectorGNSS_size")]
  public static extern uint DoubleVectorGNSS_size(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("BrimetoBrasatecGnss", EntryPoint="CSharp_DoubleVectorGNSS_getitem")]
  public static extern double DoubleVectorGNSS_getitem(global::System.Runtime.InteropServices.HandleRef jarg1, int jarg2);

  [global::System.Runtime.InteropServices.DllImport("BrimetoBrasatecGnss", EntryPoint="CSharp_delete_ICalibrationStepVector")]
  public static extern void delete_ICalibrationStepVector(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("BrimetoBrasatecGnss", EntryPoint="CSharp_ICalibrationStepVector_size")]
  public static extern uint ICalibrationStepVector_size(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("BrimetoBrasatecGnss", EntryPoint="CSharp_ICalibrationStepVector_getitem")]
  public static extern global::System.IntPtr ICalibrationStepVector_getitem(global::System.Runtime.InteropServices.HandleRef jarg1, int jarg2);

  [global::System.Runtime.InteropServices.DllImport("BrimetoBrasatecGnss", EntryPoint="CSharp_delete_CalibrationParameterVector")]
  public static extern void delete_CalibrationParameterVector(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("BrimetoBrasatecGnss", EntryPoint="CSharp_CalibrationParameterVector_size")]
  public static extern uint CalibrationParameterVector_size(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("BrimetoBrasatecGnss", EntryPoint="CSharp_CalibrationParameterVector_getitem")]
  public static extern int CalibrationParameterVector_getitem(global::System.Runtime.InteropServices.HandleRef jarg1, int jarg2);

  [global::System.Runtime.InteropServices.DllImport("BrimetoBrasatecGnss", EntryPoint="CSharp_new_CalibrationParameterVector")]
  public static extern global::System.IntPtr new_CalibrationParameterVector();

  [global::System.Runtime.InteropServices.DllImport("BrimetoBrasatecGnss", EntryPoint="CSharp_CalibrationParameterVector_Add")]
  public static extern void CalibrationParameterVector_Add(global::System.Runtime.InteropServices.HandleRef jarg1, int jarg2);

  [global::System.Runtime.InteropServices.DllImport("BrimetoBrasatecGnss", EntryPoint="CSharp_delete_InertialNavigationModeVector")]
  public static extern void delete_InertialNavigationModeVector(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("BrimetoBrasatecGnss", EntryPoint="CSharp_InertialNavigationModeVector_size")]
  public static extern uint InertialNavigationModeVector_size(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("BrimetoBrasatecGnss", EntryPoint="CSharp_InertialNavigationModeVector_getitem")]
  public static extern int InertialNavigationModeVector_getitem(global::System.Runtime.InteropServices.HandleRef jarg1, int jarg2);

  [global::System.Runtime.InteropServices.DllImport("BrimetoBrasatecGnss", EntryPoint="CSharp_delete_MeasurementMethodVector")]
  public static extern void delete_MeasurementMethodVector(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("BrimetoBrasatecGnss", EntryPoint="CSharp_MeasurementMethodVector_size")]
  public static extern uint MeasurementMethodVector_size(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("BrimetoBrasatecGnss", EntryPoint="CSharp_MeasurementMethodVector_getitem")]
  public static extern int MeasurementMethodVector_getitem(global::System.Runtime.InteropServices.HandleRef jarg1, int jarg2);

  [global::System.Runtime.InteropServices.DllImport("BrimetoBrasatecGnss", EntryPoint="CSharp_delete_MotionStateVector")]
  public static extern void delete_MotionStateVector(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("BrimetoBrasatecGnss", EntryPoint="CSharp_MotionStateVector_size")]
  public static extern uint MotionStateVector_size(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("BrimetoBrasatecGnss", EntryPoint="CSharp_MotionStateVector_getitem")]
  public static extern int MotionStateVector_getitem(global::System.Runtime.InteropServices.HandleRef jarg1, int jarg2);

  [global::System.Runtime.InteropServices.DllImport("BrimetoBrasatecGnss", EntryPoint="CSharp_delete_PositioningRateVector")]
  public static extern void delete_PositioningRateVector(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("BrimetoBrasatecGnss", EntryPoint="CSharp_PositioningRateVector_size")]
  public static extern uint PositioningRateVector_size(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("BrimetoBrasatecGnss", EntryPoint="CSharp_PositioningRateVector_getitem")]
  public static extern int PositioningRateVector_getitem(global::System.Runtime.InteropServices.HandleRef jarg1, int jarg2);

  [global::System.Runtime.InteropServices.DllImport("BrimetoBrasatecGnss", EntryPoint="CSharp_delete_RTKFeatureTypeVector")]
  public static extern void delete_RTKFeatureTypeVector(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("BrimetoBrasatecGnss", EntryPoint="CSharp_RTKFeatureTypeVector_size")]
  public static extern uint RTKFeatureTypeVector_size(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("BrimetoBrasatecGnss", EntryPoint="CSharp_RTKFeatureTypeVector_getitem")]
  public static extern int RTKFeatureTypeVector_getitem(global::System.Runtime.InteropServices.HandleRef jarg1, int jarg2);

  [global::System.Runtime.InteropServices.DllImport("BrimetoBrasatecGnss", EntryPoint="CSharp_delete_RTXDataStreamVector")]
  public static extern void delete_RTXDataStreamVector(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("BrimetoBrasatecGnss", EntryPoint="CSharp_RTXDataStreamVector_size")]
  public static extern uint RTXDataStreamVector_size(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("BrimetoBrasatecGnss", EntryPoint="CSharp_RTXDataStreamVector_getitem")]
  public static extern int RTXDataStreamVector_getitem(global::System.Runtime.InteropServices.HandleRef jarg1, int jarg2);

  [global::System.Runtime.InteropServices.DllImport("BrimetoBrasatecGnss", EntryPoint="CSharp_delete_SatelliteMaskParameterTypeVector")]
  public static extern void delete_SatelliteMaskParameterTypeVector(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("BrimetoBrasatecGnss", EntryPoint="CSharp_SatelliteMaskParameterTypeVector_size")]
  public static extern uint SatelliteMaskParameterTypeVector_size(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("BrimetoBrasatecGnss", EntryPoint="CSharp_SatelliteMaskParameterTypeVector_getitem")]
  public static extern int SatelliteMaskParameterTypeVector_getitem(global::System.Runtime.InteropServices.HandleRef jarg1, int jarg2);

  [global::System.Runtime.InteropServices.DllImport("BrimetoBrasatecGnss", EntryPoint="CSharp_delete_SatelliteTypeVector")]
  public static extern void delete_SatelliteTypeVector(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("BrimetoBrasatecGnss", EntryPoint="CSharp_SatelliteTypeVector_size")]
  public static extern uint SatelliteTypeVector_size(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("BrimetoBrasatecGnss", EntryPoint="CSharp_SatelliteTypeVector_getitem")]
  public static extern int SatelliteTypeVector_getitem(global::System.Runtime.InteropServices.HandleRef jarg1, int jarg2);

  [global::System.Runtime.InteropServices.DllImport("BrimetoBrasatecGnss", EntryPoint="CSharp_delete_ISatelliteVector")]
  public static extern void delete_ISatelliteVector(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("BrimetoBrasatecGnss", EntryPoint="CSharp_ISatelliteVector_size")]
  public static extern uint ISatelliteVector_size(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("BrimetoBrasatecGnss", EntryPoint="CSharp_ISatelliteVector_getitem")]
  public static extern global::System.IntPtr ISatelliteVector_getitem(global::System.Runtime.InteropServices.HandleRef jarg1, int jarg2);

  [global::System.Runtime.InteropServices.DllImport("BrimetoBrasatecGnss", EntryPoint="CSharp_delete_ISatelliteMaskParameterVector")]
  public static extern void delete_ISatelliteMaskParameterVector(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("BrimetoBrasatecGnss", EntryPoint="CSharp_ISatelliteMaskParameterVector_size")]
  public static extern uint ISatelliteMaskParameterVector_size(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("BrimetoBrasatecGnss", EntryPoint="CSharp_ISatelliteMaskParameterVector_getitem")]
  public static extern global::System.IntPtr ISatelliteMaskParameterVector_getitem(global::System.Runtime.InteropServices.HandleRef jarg1, int jarg2);

  [global::System.Runtime.InteropServices.DllImport("BrimetoBrasatecGnss", EntryPoint="CSharp_delete_DialInStatusUpdateProxy")]
  public static extern void delete_DialInStatusUpdateProxy(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("BrimetoBrasatecGnss", EntryPoint="CSharp_DialInStatusUpdateProxy_getStatus")]
  public static extern int DialInStatusUpdateProxy_getStatus(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("BrimetoBrasatecGnss", EntryPoint="CSharp_delete_ElectronicBubbleStateUpdateProxy")]
  public static extern void delete_ElectronicBubbleStateUpdateProxy(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("BrimetoBrasatecGnss", EntryPoint="CSharp_ElectronicBubbleStateUpdateProxy_getElectronicBubbleState")]
  public static extern int ElectronicBubbleStateUpdateProxy_getElectronicBubbleState(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("BrimetoBrasatecGnss", EntryPoint="CSharp_delete_FileImportProgressProxy")]
  public static extern void delete_FileImportProgressProxy(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("BrimetoBrasatecGnss", EntryPoint="CSharp_FileImportProgressProxy_getProgress")]
  public static extern int FileImportProgressProxy_getProgress(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("BrimetoBrasatecGnss", EntryPoint="CSharp_delete_GNSSObservationContainerProxy")]
  public static extern void delete_GNSSObservationContainerProxy(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("BrimetoBrasatecGnss", EntryPoint="CSharp_GNSSObservationContainerProxy_getObservations")]
  public static extern global::System.IntPtr GNSSObservationContainerProxy_getObservations(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("BrimetoBrasatecGnss", EntryPoint="CSharp_delete_IAntennaProxy")]
  public static extern void delete_IAntennaProxy(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("BrimetoBrasatecGnss", EntryPoint="CSharp_IAntennaProxy_getType")]
  public static extern int IAntennaProxy_getType(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("BrimetoBrasatecGnss", EntryPoint="CSharp_IAntennaProxy_getID")]
  public static extern int IAntennaProxy_getID(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("BrimetoBrasatecGnss", EntryPoint="CSharp_IAntennaProxy_getSerialNumber")]
  public static extern string IAntennaProxy_getSerialNumber(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("BrimetoBrasatecGnss", EntryPoint="CSharp_IAntennaProxy_getTrueAntennaHeight")]
  public static extern double IAntennaProxy_getTrueAntennaHeight(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("BrimetoBrasatecGnss", EntryPoint="CSharp_IAntennaProxy_getAntennaHeightConfiguration")]
  public static extern global::System.IntPtr IAntennaProxy_getAntennaHeightConfiguration(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("BrimetoBrasatecGnss", EntryPoint="CSharp_IAntennaProxy_setAntennaHeightConfiguration")]
  public static extern void IAntennaProxy_setAntennaHeightConfiguration(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

  [global::System.Runtime.InteropServices.DllImport("BrimetoBrasatecGnss", EntryPoint="CSharp_IAntennaProxy_listSupportedMeasurementMethods")]
  public static extern global::System.IntPtr IAntennaProxy_listSupportedMeasurementMethods(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("BrimetoBrasatecGnss", EntryPoint="CSharp_IAntennaExternalProxy_SWIGUpcast")]
  public static extern global::System.IntPtr IAntennaExternalProxy_SWIGUpcast(global::System.IntPtr jarg1);

  [global::System.Runtime.InteropServices.DllImport("BrimetoBrasatecGnss", EntryPoint="CSharp_delete_IAntennaExternalProxy")]
  public static extern void delete_IAntennaExternalProxy(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("BrimetoBrasatecGnss", EntryPoint="CSharp_IAntennaExternalProxy_setID")]
  public static extern void IAntennaExternalProxy_setID(global::System.Runtime.InteropServices.HandleRef jarg1, int jarg2);

  [global::System.Runtime.InteropServices.DllImport("BrimetoBrasatecGnss", EntryPoint="CSharp_IAntennaExternalProxy_setSerialNumber")]
  public static extern void IAntennaExternalProxy_setSerialNumber(global::System.Runtime.InteropServices.HandleRef jarg1, string jarg2);

  [global::System.Runtime.InteropServices.DllImport("BrimetoBrasatecGnss", EntryPoint="CSharp_IAntennaExternalProxy_getAntennaExternal")]
  public static extern global::System.IntPtr IAntennaExternalProxy_getAntennaExternal(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("BrimetoBrasatecGnss", EntryPoint="CSharp_IAntennaInternalProxy_SWIGUpcast")]
  public static extern global::System.IntPtr IAntennaInternalProxy_SWIGUpcast(global::System.IntPtr jarg1);

  [global::System.Runtime.InteropServices.DllImport("BrimetoBrasatecGnss", EntryPoint="CSharp_delete_IAntennaInternalProxy")]
  public static extern void delete_IAntennaInternalProxy(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("BrimetoBrasatecGnss", EntryPoint="CSharp_IAntennaInternalProxy_getAntennaInternal")]
  public static extern global::System.IntPtr IAntennaInternalProxy_getAntennaInternal(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("BrimetoBrasatecGnss", EntryPoint="CSharp_delete_IAvailableMemoryProxy")]
  public static extern void delete_IAvailableMemoryProxy(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("BrimetoBrasatecGnss", EntryPoint="CSharp_IAvailableMemoryProxy_getBytes")]
  public static extern long IAvailableMemoryProxy_getBytes(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("BrimetoBrasatecGnss", EntryPoint="CSharp_IBiasCalibrationProxy_SWIGUpcast")]
  public static extern global::System.IntPtr IBiasCalibrationProxy_SWIGUpcast(global::System.IntPtr jarg1);

  [global::System.Runtime.InteropServices.DllImport("BrimetoBrasatecGnss", EntryPoint="CSharp_delete_IBiasCalibrationProxy")]
  public static extern void delete_IBiasCalibrationProxy(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("BrimetoBrasatecGnss", EntryPoint="CSharp_IBiasCalibrationProxy_getSteps")]
  public static extern global::System.IntPtr IBiasCalibrationProxy_getSteps(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("BrimetoBrasatecGnss", EntryPoint="CSharp_IBiasCalibrationProxy_runCalibrationBlocking")]
  public static extern void IBiasCalibrationProxy_runCalibrationBlocking(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

  [global::System.Runtime.InteropServices.DllImport("BrimetoBrasatecGnss", EntryPoint="CSharp_IBiasCalibrationProxy_addCalibrationStepChangedListener")]
  public static extern void IBiasCalibrationProxy_addCalibrationStepChangedListener(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

  [global::System.Runtime.InteropServices.DllImport("BrimetoBrasatecGnss", EntryPoint="CSharp_IBiasCalibrationProxy_removeCalibrationStepChangedListener")]
  public static extern void IBiasCalibrationProxy_removeCalibrationStepChangedListener(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

  [global::System.Runtime.InteropServices.DllImport("BrimetoBrasatecGnss", EntryPoint="CSharp_IBiasCalibrationProxy_getBiasCalibration")]
  public static extern global::System.IntPtr IBiasCalibrationProxy_getBiasCalibration(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("BrimetoBrasatecGnss", EntryPoint="CSharp_IMechanicalMisalignmentCalibrationResetProxy_SWIGUpcast")]
  public static extern global::System.IntPtr IMechanicalMisalignmentCalibrationResetProxy_SWIGUpcast(global::System.IntPtr jarg1);

  [global::System.Runtime.InteropServices.DllImport("BrimetoBrasatecGnss", EntryPoint="CSharp_delete_IMechanicalMisalignmentCalibrationResetProxy")]
  public static extern void delete_IMechanicalMisalignmentCalibrationResetProxy(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("BrimetoBrasatecGnss", EntryPoint="CSharp_IMechanicalMisalignmentCalibrationResetProxy_getSteps")]
  public static extern global::System.IntPtr IMechanicalMisalignmentCalibrationResetProxy_getSteps(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("BrimetoBrasatecGnss", EntryPoint="CSharp_IMechanicalMisalignmentCalibrationResetProxy_runCalibrationBlocking")]
  public static extern void IMechanicalMisalignmentCalibrationResetProxy_runCalibrationBlocking(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

  [global::System.Runtime.InteropServices.DllImport("BrimetoBrasatecGnss", EntryPoint="CSharp_IMechanicalMisalignmentCalibrationResetProxy_addCalibrationStepChangedListener")]
  public static extern void IMechanicalMisalignmentCalibrationResetProxy_addCalibrationStepChangedListener(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

  [global::System.Runtime.InteropServices.DllImport("BrimetoBrasatecGnss", EntryPoint="CSharp_IMechanicalMisalignmentCalibrationResetProxy_removeCalibrationStepChangedListener")]
  public static extern void IMechanicalMisalignmentCalibrationResetProxy_removeCalibrationStepChangedListener(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

  [global::System.Runtime.InteropServices.DllImport("BrimetoBrasatecGnss", EntryPoint="CSharp_IMechanicalMisalignmentCalibrationResetProxy_getMechanicalMisalignmentCalibrationReset")]
  public static extern global::System.IntPtr IMechanicalMisalignmentCalibrationResetProxy_getMechanicalMisalignmentCalibrationReset(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("BrimetoBrasatecGnss", EntryPoint="CSharp_IBooleanSensorProperty_SWIGUpcast")]
  public static extern global::System.IntPtr IBooleanSensorProperty_SWIGUpcast(global::System.IntPtr jarg1);

  [global::System.Runtime.InteropServices.DllImport("BrimetoBrasatecGnss", EntryPoint="CSharp_delete_IBooleanSensorProperty")]
  public static extern void delete_IBooleanSensorProperty(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("BrimetoBrasatecGnss", EntryPoint="CSharp_IBooleanSensorProperty_getValue")]
  public static extern bool IBooleanSensorProperty_getValue(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("BrimetoBrasatecGnss", EntryPoint="CSharp_IBrasatecAntennaProxy_SWIGUpcast")]
  public static extern global::System.IntPtr IBrasatecAntennaProxy_SWIGUpcast(global::System.IntPtr jarg1);

  [global::System.Runtime.InteropServices.DllImport("BrimetoBrasatecGnss", EntryPoint="CSharp_delete_IBrasatecAntennaProxy")]
  public static extern void delete_IBrasatecAntennaProxy(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("BrimetoBrasatecGnss", EntryPoint="CSharp_IBrasatecAntennaProxy_getAntenna")]
  public static extern global::System.IntPtr IBrasatecAntennaProxy_getAntenna(global::System.Runtime.InteropServices.HandleRef jarg1, int jarg2);

  [global::System.Runtime.InteropServices.DllImport("BrimetoBrasatecGnss", EntryPoint="CSharp_IBrasatecAntennaProxy_listSupportedAntennaTypes")]
  public static extern global::System.IntPtr IBrasatecAntennaProxy_listSupportedAntennaTypes(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("BrimetoBrasatecGnss", EntryPoint="CSharp_IBrasatecAntennaProxy_setAntenna")]
  public static extern void IBrasatecAntennaProxy_setAntenna(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

  [global::System.Runtime.InteropServices.DllImport("BrimetoBrasatecGnss", EntryPoint="CSharp_IBrasatecAntennaProxy_getBrasatecAntenna")]
  public static extern global::System.IntPtr IBrasatecAntennaProxy_getBrasatecAntenna(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("BrimetoBrasatecGnss", EntryPoint="CSharp_delete_ICoordinateObservationProxy")]
  public static extern void delete_ICoordinateObservationProxy(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("BrimetoBrasatecGnss", EntryPoint="CSharp_ICoordinateObservationProxy_getCoordinates")]
  public static extern global::System.IntPtr ICoordinateObservationProxy_getCoordinates(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("BrimetoBrasatecGnss", EntryPoint="CSharp_delete_ICorrectionAgeObservationProxy")]
  public static extern void delete_ICorrectionAgeObservationProxy(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("BrimetoBrasatecGnss", EntryPoint="CSharp_ICorrectionAgeObservationProxy_getAge")]
  public static extern double ICorrectionAgeObservationProxy_getAge(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("BrimetoBrasatecGnss", EntryPoint="CSharp_delete_ISatellitesObservationProxy")]
  public static extern void delete_ISatellitesObservationProxy(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("BrimetoBrasatecGnss", EntryPoint="CSharp_ISatellitesObservationProxy_getNumberOfSatellites")]
  public static extern int ISatellitesObservationProxy_getNumberOfSatellites(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("BrimetoBrasatecGnss", EntryPoint="CSharp_delete_ISolutionTypeObservationProxy")]
  public static extern void delete_ISolutionTypeObservationProxy(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("BrimetoBrasatecGnss", EntryPoint="CSharp_ISolutionTypeObservationProxy_getSolutionType")]
  public static extern int ISolutionTypeObservationProxy_getSolutionType(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("BrimetoBrasatecGnss", EntryPoint="CSharp_delete_IMotionStateObservationProxy")]
  public static extern void delete_IMotionStateObservationProxy(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("BrimetoBrasatecGnss", EntryPoint="CSharp_IMotionStateObservationProxy_getState")]
  public static extern int IMotionStateObservationProxy_getState(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("BrimetoBrasatecGnss", EntryPoint="CSharp_delete_IVCVObservationProxy")]
  public static extern void delete_IVCVObservationProxy(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("BrimetoBrasatecGnss", EntryPoint="CSharp_IVCVObservationProxy_getVCVxx")]
  public static extern double IVCVObservationProxy_getVCVxx(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("BrimetoBrasatecGnss", EntryPoint="CSharp_IVCVObservationProxy_getVCVxy")]
  public static extern double IVCVObservationProxy_getVCVxy(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("BrimetoBrasatecGnss", EntryPoint="CSharp_IVCVObservationProxy_getVCVxz")]
  public static extern double IVCVObservationProxy_getVCVxz(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("BrimetoBrasatecGnss", EntryPoint="CSharp_IVCVObservationProxy_getVCVyy")]
  public static extern double IVCVObservationProxy_getVCVyy(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("BrimetoBrasatecGnss", EntryPoint="CSharp_IVCVObservationProxy_getVCVyz")]
  public static extern double IVCVObservationProxy_getVCVyz(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("BrimetoBrasatecGnss", EntryPoint="CSharp_IVCVObservationProxy_getVCVzz")]
  public static extern double IVCVObservationProxy_getVCVzz(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("BrimetoBrasatecGnss", EntryPoint="CSharp_IVCVObservationProxy_getUnitVariance")]
  public static extern double IVCVObservationProxy_getUnitVariance(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("BrimetoBrasatecGnss", EntryPoint="CSharp_delete_ICorrectionDataSourceAdvancedProxy")]
  public static extern void delete_ICorrectionDataSourceAdvancedProxy(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("BrimetoBrasatecGnss", EntryPoint="CSharp_ICorrectionDataSourceAdvancedProxy_getDataFormat")]
  public static extern int ICorrectionDataSourceAdvancedProxy_getDataFormat(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("BrimetoBrasatecGnss", EntryPoint="CSharp_ICorrectionDataSourceAdvancedProxy_setDataFormat")]
  public static extern void ICorrectionDataSourceAdvancedProxy_setDataFormat(global::System.Runtime.InteropServices.HandleRef jarg1, int jarg2);

  [global::System.Runtime.InteropServices.DllImport("BrimetoBrasatecGnss", EntryPoint="CSharp_ICorrectionDataSourceAdvancedProxy_listSupportedCorrectionDataFormats")]
  public static extern global::System.IntPtr ICorrectionDataSourceAdvancedProxy_listSupportedCorrectionDataFormats(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("BrimetoBrasatecGnss", EntryPoint="CSharp_delete_ICorrectionDataSourceBaseSettingsProxy")]
  public static extern void delete_ICorrectionDataSourceBaseSettingsProxy(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("BrimetoBrasatecGnss", EntryPoint="CSharp_ICorrectionDataSourceBaseSettingsProxy_getName")]
  public static extern string ICorrectionDataSourceBaseSettingsProxy_getName(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("BrimetoBrasatecGnss", EntryPoint="CSharp_ICorrectionDataSourceBaseSettingsProxy_setName")]
  public static extern void ICorrectionDataSourceBaseSettingsProxy_setName(global::System.Runtime.InteropServices.HandleRef jarg1, string jarg2);

  [global::System.Runtime.InteropServices.DllImport("BrimetoBrasatecGnss", EntryPoint="CSharp_ICorrectionDataSourceBaseSettingsProxy_getCode")]
  public static extern string ICorrectionDataSourceBaseSettingsProxy_getCode(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("BrimetoBrasatecGnss", EntryPoint="CSharp_ICorrectionDataSourceBaseSettingsProxy_setCode")]
  public static extern void ICorrectionDataSourceBaseSettingsProxy_setCode(global::System.Runtime.InteropServices.HandleRef jarg1, string jarg2);

  [global::System.Runtime.InteropServices.DllImport("BrimetoBrasatecGnss", EntryPoint="CSharp_ICorrectionDataSourceBaseSettingsProxy_getStationIndex")]
  public static extern short ICorrectionDataSourceBaseSettingsProxy_getStationIndex(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("BrimetoBrasatecGnss", EntryPoint="CSharp_ICorrectionDataSourceBaseSettingsProxy_setStationIndex")]
  public static extern void ICorrectionDataSourceBaseSettingsProxy_setStationIndex(global::System.Runtime.InteropServices.HandleRef jarg1, short jarg2);

  [global::System.Runtime.InteropServices.DllImport("BrimetoBrasatecGnss", EntryPoint="CSharp_ICorrectionDataSourceBaseSettingsProxy_getCoordinates")]
  public static extern global::System.IntPtr ICorrectionDataSourceBaseSettingsProxy_getCoordinates(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("BrimetoBrasatecGnss", EntryPoint="CSharp_ICorrectionDataSourceBaseSettingsProxy_setCoordinates")]
  public static extern void ICorrectionDataSourceBaseSettingsProxy_setCoordinates(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

  [global::System.Runtime.InteropServices.DllImport("BrimetoBrasatecGnss", EntryPoint="CSharp_delete_ICorrectionDataSourceBluetoothBaseSettingsProxy")]
  public static extern void delete_ICorrectionDataSourceBluetoothBaseSettingsProxy(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("BrimetoBrasatecGnss", EntryPoint="CSharp_ICorrectionDataSourceBluetoothBaseSettingsProxy_getDataFormat")]
  public static extern int ICorrectionDataSourceBluetoothBaseSettingsProxy_getDataFormat(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("BrimetoBrasatecGnss", EntryPoint="CSharp_ICorrectionDataSourceBluetoothBaseSettingsProxy_setDataFormat")]
  public static extern void ICorrectionDataSourceBluetoothBaseSettingsProxy_setDataFormat(global::System.Runtime.InteropServices.HandleRef jarg1, int jarg2);

  [global::System.Runtime.InteropServices.DllImport("BrimetoBrasatecGnss", EntryPoint="CSharp_delete_ICorrectionDataSourceBluetoothRoverSettingsProxy")]
  public static extern void delete_ICorrectionDataSourceBluetoothRoverSettingsProxy(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("BrimetoBrasatecGnss", EntryPoint="CSharp_ICorrectionDataSourceBluetoothRoverSettingsProxy_getDataFormat")]
  public static extern int ICorrectionDataSourceBluetoothRoverSettingsProxy_getDataFormat(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("BrimetoBrasatecGnss", EntryPoint="CSharp_ICorrectionDataSourceBluetoothRoverSettingsProxy_setDataFormat")]
  public static extern void ICorrectionDataSourceBluetoothRoverSettingsProxy_setDataFormat(global::System.Runtime.InteropServices.HandleRef jarg1, int jarg2);

  [global::System.Runtime.InteropServices.DllImport("BrimetoBrasatecGnss", EntryPoint="CSharp_ICorrectionDataSourceBluetoothRoverSettingsProxy_getBluetoothAddress")]
  public static extern string ICorrectionDataSourceBluetoothRoverSettingsProxy_getBluetoothAddress(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("BrimetoBrasatecGnss", EntryPoint="CSharp_ICorrectionDataSourceBluetoothRoverSettingsProxy_setBluetoothAddress")]
  public static extern void ICorrectionDataSourceBluetoothRoverSettingsProxy_setBluetoothAddress(global::System.Runtime.InteropServices.HandleRef jarg1, string jarg2);

  [global::System.Runtime.InteropServices.DllImport("BrimetoBrasatecGnss", EntryPoint="CSharp_ICorrectionDataSourceBluetoothRoverSettingsProxy_getBaseStationIndex")]
  public static extern short ICorrectionDataSourceBluetoothRoverSettingsProxy_getBaseStationIndex(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("BrimetoBrasatecGnss", EntryPoint="CSharp_ICorrectionDataSourceBluetoothRoverSettingsProxy_setBaseStationIndex")]
  public static extern void ICorrectionDataSourceBluetoothRoverSettingsProxy_setBaseStationIndex(global::System.Runtime.InteropServices.HandleRef jarg1, short jarg2);

  [global::System.Runtime.InteropServices.DllImport("BrimetoBrasatecGnss", EntryPoint="CSharp_ICorrectionDataSourceBluetoothRoverSettingsProxy_loadBluetoothDevices")]
  public static extern global::System.IntPtr ICorrectionDataSourceBluetoothRoverSettingsProxy_loadBluetoothDevices(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("BrimetoBrasatecGnss", EntryPoint="CSharp_ICorrectionDataSourceBluetoothRoverSettingsProxy_reconnectBluetoothDevice")]
  public static extern void ICorrectionDataSourceBluetoothRoverSettingsProxy_reconnectBluetoothDevice(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("BrimetoBrasatecGnss", EntryPoint="CSharp_delete_ICorrectionDataSourceDirectIPBaseSettingsProxy")]
  public static extern void delete_ICorrectionDataSourceDirectIPBaseSettingsProxy(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("BrimetoBrasatecGnss", EntryPoint="CSharp_ICorrectionDataSourceDirectIPBaseSettingsProxy_getServerAddress")]
  public static extern string ICorrectionDataSourceDirectIPBaseSettingsProxy_getServerAddress(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("BrimetoBrasatecGnss", EntryPoint="CSharp_ICorrectionDataSourceDirectIPBaseSettingsProxy_setServerAddress")]
  public static extern void ICorrectionDataSourceDirectIPBaseSettingsProxy_setServerAddress(global::System.Runtime.InteropServices.HandleRef jarg1, string jarg2);

  [global::System.Runtime.InteropServices.DllImport("BrimetoBrasatecGnss", EntryPoint="CSharp_ICorrectionDataSourceDirectIPBaseSettingsProxy_getServerPort")]
  public static extern int ICorrectionDataSourceDirectIPBaseSettingsProxy_getServerPort(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("BrimetoBrasatecGnss", EntryPoint="CSharp_ICorrectionDataSourceDirectIPBaseSettingsProxy_setServerPort")]
  public static extern void ICorrectionDataSourceDirectIPBaseSettingsProxy_setServerPort(global::System.Runtime.InteropServices.HandleRef jarg1, int jarg2);

  [global::System.Runtime.InteropServices.DllImport("BrimetoBrasatecGnss", EntryPoint="CSharp_delete_ICorrectionDataReceivedListenerProxy")]
  public static extern void delete_ICorrectionDataReceivedListenerProxy(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("BrimetoBrasatecGnss", EntryPoint="CSharp_new_ICorrectionDataReceivedListenerProxy")]
  public static extern global::System.IntPtr new_ICorrectionDataReceivedListenerProxy();

  [global::System.Runtime.InteropServices.DllImport("BrimetoBrasatecGnss", EntryPoint="CSharp_ICorrectionDataReceivedListenerProxy_onCorrectionDataReceivedUpdate")]
  public static extern void ICorrectionDataReceivedListenerProxy_onCorrectionDataReceivedUpdate(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

  [global::System.Runtime.InteropServices.DllImport("BrimetoBrasatecGnss", EntryPoint="CSharp_ICorrectionDataReceivedListenerProxy_director_connect")]
  public static extern void ICorrectionDataReceivedListenerProxy_director_connect(global::System.Runtime.InteropServices.HandleRef jarg1, Brimeto.Brasatec.DriverProxy.Gnss.Wrapper.ICorrectionDataReceivedListenerProxy.SwigDelegateICorrectionDataReceivedListenerProxy_0 jarg2);

  [global::System.Runtime.InteropServices.DllImport("BrimetoBrasatecGnss", EntryPoint="CSharp_delete_IMountPointRequestCallbackProxy")]
  public static extern void delete_IMountPointRequestCallbackProxy(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("BrimetoBrasatecGnss", EntryPoint="CSharp_new_IMountPointRequestCallbackProxy")]
  public static extern global::System.IntPtr new_IMountPointRequestCallbackProxy();

  [global::System.Runtime.InteropServices.DllImport("BrimetoBrasatecGnss", EntryPoint="CSharp_IMountPointRequestCallbackProxy_selectMountPointList")]
  public static extern string IMountPointRequestCallbackProxy_selectMountPointList(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

  [global::System.Runtime.InteropServices.DllImport("BrimetoBrasatecGnss", EntryPoint="CSharp_IMountPointRequestCallbackProxy_director_connect")]
  public static extern void IMountPointRequestCallbackProxy_director_connect(global::System.Runtime.InteropServices.HandleRef jarg1, Brimeto.Brasatec.DriverProxy.Gnss.Wrapper.IMountPointRequestCallbackProxy.SwigDelegateIMountPointRequestCallbackProxy_0 jarg2);

  [global::System.Runtime.InteropServices.DllImport("BrimetoBrasatecGnss", EntryPoint="CSharp_delete_ISatelliteUpdateListenerProxy")]
  public static extern void delete_ISatelliteUpdateListenerProxy(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("BrimetoBrasatecGnss", EntryPoint="CSharp_new_ISatelliteUpdateListenerProxy")]
  public static extern global::System.IntPtr new_ISatelliteUpdateListenerProxy();

  [global::System.Runtime.InteropServices.DllImport("BrimetoBrasatecGnss", EntryPoint="CSharp_ISatelliteUpdateListenerProxy_onSatelliteUpdate")]
  public static extern void ISatelliteUpdateListenerProxy_onSatelliteUpdate(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

  [global::System.Runtime.InteropServices.DllImport("BrimetoBrasatecGnss", EntryPoint="CSharp_ISatelliteUpdateListenerProxy_director_connect")]
  public static extern void ISatelliteUpdateListenerProxy_director_connect(global::System.Runtime.InteropServices.HandleRef jarg1, Brimeto.Brasatec.DriverProxy.Gnss.Wrapper.ISatelliteUpdateListenerProxy.SwigDelegateISatelliteUpdateListenerProxy_0 jarg2);

  [global::System.Runtime.InteropServices.DllImport("BrimetoBrasatecGnss", EntryPoint="CSharp_delete_ITiltValuesListenerProxy")]
  public static extern void delete_ITiltValuesListenerProxy(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("BrimetoBrasatecGnss", EntryPoint="CSharp_new_ITiltValuesListenerProxy")]
  public static extern global::System.IntPtr new_ITiltValuesListenerProxy();

  [global::System.Runtime.InteropServices.DllImport("BrimetoBrasatecGnss", EntryPoint="CSharp_ITiltValuesListenerProxy_onTiltValuesUpdate")]
  public static extern void ITiltValuesListenerProxy_onTiltValuesUpdate(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

  [global::System.Runtime.InteropServices.DllImport("BrimetoBrasatecGnss", EntryPoint="CSharp_ITiltValuesListenerProxy_director_connect")]
  public static extern void ITiltValuesListenerProxy_director_connect(global::System.Runtime.InteropServices.HandleRef jarg1, Brimeto.Brasatec.DriverProxy.Gnss.Wrapper.ITiltValuesListenerProxy.SwigDelegateITiltValuesListenerProxy_0 jarg2);

  [global::System.Runtime.InteropServices.DllImport("BrimetoBrasatecGnss", EntryPoint="CSharp_ISatelliteMaskParameterTrackGLONASSProxy_SWIGUpcast")]
  public static extern global::System.IntPtr ISatelliteMaskParameterTrackGLONASSProxy_SWIGUpcast(global::System.IntPtr jarg1);

  [global::System.Runtime.InteropServices.DllImport("BrimetoBrasatecGnss", EntryPoint="CSharp_delete_ISatelliteMaskParameterTrackGLONASSProxy")]
  public static extern void delete_ISatelliteMaskParameterTrackGLONASSProxy(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("BrimetoBrasatecGnss", EntryPoint="CSharp_ISatelliteMaskParameterTrackGLONASSProxy_getTrackGLONASS")]
  public static extern bool ISatelliteMaskParameterTrackGLONASSProxy_getTrackGLONASS(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("BrimetoBrasatecGnss", EntryPoint="CSharp_ISatelliteMaskParameterTrackGLONASSProxy_setTrackGLONASS")]
  public static extern void ISatelliteMaskParameterTrackGLONASSProxy_setTrackGLONASS(global::System.Runtime.InteropServices.HandleRef jarg1, bool jarg2);

  [global::System.Runtime.InteropServices.DllImport("BrimetoBrasatecGnss", EntryPoint="CSharp_ISatelliteMaskParameterTrackGPSProxy_SWIGUpcast")]
  public static extern global::System.IntPtr ISatelliteMaskParameterTrackGPSProxy_SWIGUpcast(global::System.IntPtr jarg1);

  [global::System.Runtime.InteropServices.DllImport("BrimetoBrasatecGnss", EntryPoint="CSharp_delete_ISatelliteMaskParameterTrackGPSProxy")]
  public static extern void delete_ISatelliteMaskParameterTrackGPSProxy(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("BrimetoBrasatecGnss", EntryPoint="CSharp_ISatelliteMaskParameterTrackGPSProxy_getTrackGPS")]
  public static extern bool ISatelliteMaskParameterTrackGPSProxy_getTrackGPS(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("BrimetoBrasatecGnss", EntryPoint="CSharp_ISatelliteMaskParameterTrackGPSProxy_setTrackGPS")]
  public static extern void ISatelliteMaskParameterTrackGPSProxy_setTrackGPS(global::System.Runtime.InteropServices.HandleRef jarg1, bool jarg2);

  [global::System.Runtime.InteropServices.DllImport("BrimetoBrasatecGnss", EntryPoint="CSharp_ISatelliteMaskParameterTrackGalileoProxy_SWIGUpcast")]
  public static extern global::System.IntPtr ISatelliteMaskParameterTrackGalileoProxy_SWIGUpcast(global::System.IntPtr jarg1);

  [global::System.Runtime.InteropServices.DllImport("BrimetoBrasatecGnss", EntryPoint="CSharp_delete_ISatelliteMaskParameterTrackGalileoProxy")]
  public static extern void delete_ISatelliteMaskParameterTrackGalileoProxy(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("BrimetoBrasatecGnss", EntryPoint="CSharp_ISatelliteMaskParameterTrackGalileoProxy_getTrackGalileo")]
  public static extern bool ISatelliteMaskParameterTrackGalileoProxy_getTrackGalileo(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("BrimetoBrasatecGnss", EntryPoint="CSharp_ISatelliteMaskParameterTrackGalileoProxy_setTrackGalileo")]
  public static extern void ISatelliteMaskParameterTrackGalileoProxy_setTrackGalileo(global::System.Runtime.InteropServices.HandleRef jarg1, bool jarg2);

  [global::System.Runtime.InteropServices.DllImport("BrimetoBrasatecGnss", EntryPoint="CSharp_ISatelliteMaskParameterTrackIRNSSProxy_SWIGUpcast")]
  public static extern global::System.IntPtr ISatelliteMaskParameterTrackIRNSSProxy_SWIGUpcast(global::System.IntPtr jarg1);

  [global::System.Runtime.InteropServices.DllImport("BrimetoBrasatecGnss", EntryPoint="CSharp_delete_ISatelliteMaskParameterTrackIRNSSProxy")]
  public static extern void delete_ISatelliteMaskParameterTrackIRNSSProxy(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("BrimetoBrasatecGnss", EntryPoint="CSharp_ISatelliteMaskParameterTrackIRNSSProxy_getTrackIRNSS")]
  public static extern bool ISatelliteMaskParameterTrackIRNSSProxy_getTrackIRNSS(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("BrimetoBrasatecGnss", EntryPoint="CSharp_ISatelliteMaskParameterTrackIRNSSProxy_setTrackIRNSS")]
  public static extern void ISatelliteMaskParameterTrackIRNSSProxy_setTrackIRNSS(global::System.Runtime.InteropServices.HandleRef jarg1, bool jarg2);

  [global::System.Runtime.InteropServices.DllImport("BrimetoBrasatecGnss", EntryPoint="CSharp_ISatelliteMaskParameterTrackL2CProxy_SWIGUpcast")]
  public static extern global::System.IntPtr ISatelliteMaskParameterTrackL2CProxy_SWIGUpcast(global::System.IntPtr jarg1);

  [global::System.Runtime.InteropServices.DllImport("BrimetoBrasatecGnss", EntryPoint="CSharp_delete_ISatelliteMaskParameterTrackL2CProxy")]
  public static extern void delete_ISatelliteMaskParameterTrackL2CProxy(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("BrimetoBrasatecGnss", EntryPoint="CSharp_ISatelliteMaskParameterTrackL2CProxy_getTrackL2C")]
  public static extern bool ISatelliteMaskParameterTrackL2CProxy_getTrackL2C(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("BrimetoBrasatecGnss", EntryPoint="CSharp_ISatelliteMaskParameterTrackL2CProxy_setTrackL2C")]
  public static extern void ISatelliteMaskParameterTrackL2CProxy_setTrackL2C(global::System.Runtime.InteropServices.HandleRef jarg1, bool jarg2);

  [global::System.Runtime.InteropServices.DllImport("BrimetoBrasatecGnss", EntryPoint="CSharp_ISatelliteMaskParameterTrackL5Proxy_SWIGUpcast")]
  public static extern global::System.IntPtr ISatelliteMaskParameterTrackL5Proxy_SWIGUpcast(global::System.IntPtr jarg1);

  [global::System.Runtime.InteropServices.DllImport("BrimetoBrasatecGnss", EntryPoint="CSharp_delete_ISatelliteMaskParameterTrackL5Proxy")]
  public static extern void delete_ISatelliteMaskParameterTrackL5Proxy(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("BrimetoBrasatecGnss", EntryPoint="CSharp_ISatelliteMaskParameterTrackL5Proxy_getTrackL5")]
  public static extern bool ISatelliteMaskParameterTrackL5Proxy_getTrackL5(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("BrimetoBrasatecGnss", EntryPoint="CSharp_ISatelliteMaskParameterTrackL5Proxy_setTrackL5")]
  public static extern void ISatelliteMaskParameterTrackL5Proxy_setTrackL5(global::System.Runtime.InteropServices.HandleRef jarg1, bool jarg2);

  [global::System.Runtime.InteropServices.DllImport("BrimetoBrasatecGnss", EntryPoint="CSharp_ISatelliteMaskParameterTrackQZSSProxy_SWIGUpcast")]
  public static extern global::System.IntPtr ISatelliteMaskParameterTrackQZSSProxy_SWIGUpcast(global::System.IntPtr jarg1);

  [global::System.Runtime.InteropServices.DllImport("BrimetoBrasatecGnss", EntryPoint="CSharp_delete_ISatelliteMaskParameterTrackQZSSProxy")]
  public static extern void delete_ISatelliteMaskParameterTrackQZSSProxy(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("BrimetoBrasatecGnss", EntryPoint="CSharp_ISatelliteMaskParameterTrackQZSSProxy_getTrackQZSS")]
  public static extern bool ISatelliteMaskParameterTrackQZSSProxy_getTrackQZSS(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("BrimetoBrasatecGnss", EntryPoint="CSharp_ISatelliteMaskParameterTrackQZSSProxy_setTrackQZSS")]
  public static extern void ISatelliteMaskParameterTrackQZSSProxy_setTrackQZSS(global::System.Runtime.InteropServices.HandleRef jarg1, bool jarg2);

  [global::System.Runtime.InteropServices.DllImport("BrimetoBrasatecGnss", EntryPoint="CSharp_ISatelliteMaskParameterTrackSBASProxy_SWIGUpcast")]
  public static extern global::System.IntPtr ISatelliteMaskParameterTrackSBASProxy_SWIGUpcast(global::System.IntPtr jarg1);

  [global::System.Runtime.InteropServices.DllImport("BrimetoBrasatecGnss", EntryPoint="CSharp_delete_ISatelliteMaskParameterTrackSBASProxy")]
  public static extern void delete_ISatelliteMaskParameterTrackSBASProxy(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("BrimetoBrasatecGnss", EntryPoint="CSharp_ISatelliteMaskParameterTrackSBASProxy_getTrackSBAS")]
  public static extern bool ISatelliteMaskParameterTrackSBASProxy_getTrackSBAS(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("BrimetoBrasatecGnss", EntryPoint="CSharp_ISatelliteMaskParameterTrackSBASProxy_setTrackSBAS")]
  public static extern void ISatelliteMaskParameterTrackSBASProxy_setTrackSBAS(global::System.Runtime.InteropServices.HandleRef jarg1, bool jarg2);

  [global::System.Runtime.InteropServices.DllImport("BrimetoBrasatecGnss", EntryPoint="CSharp_delete_ISatelliteProxy")]
  public static extern void delete_ISatelliteProxy(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("BrimetoBrasatecGnss", EntryPoint="CSharp_ISatelliteProxy_getNumber")]
  public static extern int ISatelliteProxy_getNumber(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("BrimetoBrasatecGnss", EntryPoint="CSharp_ISatelliteProxy_getSatelliteType")]
  public static extern int ISatelliteProxy_getSatelliteType(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("BrimetoBrasatecGnss", EntryPoint="CSharp_ISatelliteProxy_getSatelliteTypeChar")]
  public static extern char ISatelliteProxy_getSatelliteTypeChar(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("BrimetoBrasatecGnss", EntryPoint="CSharp_ISatelliteProxy_getAzimuth")]
  public static extern double ISatelliteProxy_getAzimuth(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("BrimetoBrasatecGnss", EntryPoint="CSharp_ISatelliteProxy_getElevation")]
  public static extern double ISatelliteProxy_getElevation(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("BrimetoBrasatecGnss", EntryPoint="CSharp_ISatelliteProxy_getSNR1")]
  public static extern double ISatelliteProxy_getSNR1(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("BrimetoBrasatecGnss", EntryPoint="CSharp_ISatelliteProxy_getSNR2")]
  public static extern double ISatelliteProxy_getSNR2(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("BrimetoBrasatecGnss", EntryPoint="CSharp_ISatelliteProxy_getSNR2C")]
  public static extern double ISatelliteProxy_getSNR2C(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("BrimetoBrasatecGnss", EntryPoint="CSharp_ISatelliteProxy_getSNR5")]
  public static extern double ISatelliteProxy_getSNR5(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("BrimetoBrasatecGnss", EntryPoint="CSharp_ISatelliteProxy_getEnabled")]
  public static extern bool ISatelliteProxy_getEnabled(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("BrimetoBrasatecGnss", EntryPoint="CSharp_ISatelliteProxy_getUsed")]
  public static extern bool ISatelliteProxy_getUsed(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("BrimetoBrasatecGnss", EntryPoint="CSharp_ISatelliteProxy_clone")]
  public static extern global::System.IntPtr ISatelliteProxy_clone(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("BrimetoBrasatecGnss", EntryPoint="CSharp_delete_SatelliteContainerProxy")]
  public static extern void delete_SatelliteContainerProxy(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("BrimetoBrasatecGnss", EntryPoint="CSharp_SatelliteContainerProxy_getSatellites")]
  public static extern global::System.IntPtr SatelliteContainerProxy_getSatellites(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("BrimetoBrasatecGnss", EntryPoint="CSharp_delete_SatelliteUpdateProxy")]
  public static extern void delete_SatelliteUpdateProxy(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("BrimetoBrasatecGnss", EntryPoint="CSharp_SatelliteUpdateProxy_getSatelliteContainer")]
  public static extern global::System.IntPtr SatelliteUpdateProxy_getSatelliteContainer(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("BrimetoBrasatecGnss", EntryPoint="CSharp_delete_SatelliteMaskProxy")]
  public static extern void delete_SatelliteMaskProxy(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("BrimetoBrasatecGnss", EntryPoint="CSharp_new_SatelliteMaskProxy")]
  public static extern global::System.IntPtr new_SatelliteMaskProxy();

  [global::System.Runtime.InteropServices.DllImport("BrimetoBrasatecGnss", EntryPoint="CSharp_SatelliteMaskProxy_addParameter")]
  public static extern void SatelliteMaskProxy_addParameter(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

  [global::System.Runtime.InteropServices.DllImport("BrimetoBrasatecGnss", EntryPoint="CSharp_SatelliteMaskProxy_getParameters")]
  public static extern global::System.IntPtr SatelliteMaskProxy_getParameters(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("BrimetoBrasatecGnss", EntryPoint="CSharp_delete_IScheduledStaticSingleSurveyLogSessionProxy")]
  public static extern void delete_IScheduledStaticSingleSurveyLogSessionProxy(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("BrimetoBrasatecGnss", EntryPoint="CSharp_delete_InertialNavigationImuDataProxy")]
  public static extern void delete_InertialNavigationImuDataProxy(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("BrimetoBrasatecGnss", EntryPoint="CSharp_InertialNavigationImuDataProxy_GetYaw")]
  public static extern double InertialNavigationImuDataProxy_GetYaw(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("BrimetoBrasatecGnss", EntryPoint="CSharp_InertialNavigationImuDataProxy_GetPitch")]
  public static extern double InertialNavigationImuDataProxy_GetPitch(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("BrimetoBrasatecGnss", EntryPoint="CSharp_InertialNavigationImuDataProxy_GetRoll")]
  public static extern double InertialNavigationImuDataProxy_GetRoll(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("BrimetoBrasatecGnss", EntryPoint="CSharp_InertialNavigationImuDataProxy_GetTilt")]
  public static extern double InertialNavigationImuDataProxy_GetTilt(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("BrimetoBrasatecGnss", EntryPoint="CSharp_InertialNavigationImuDataProxy_GetTiltX")]
  public static extern double InertialNavigationImuDataProxy_GetTiltX(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("BrimetoBrasatecGnss", EntryPoint="CSharp_InertialNavigationImuDataProxy_GetTiltY")]
  public static extern double InertialNavigationImuDataProxy_GetTiltY(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("BrimetoBrasatecGnss", EntryPoint="CSharp_InertialNavigationImuDataProxy_GetTiltDistance")]
  public static extern double InertialNavigationImuDataProxy_GetTiltDistance(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("BrimetoBrasatecGnss", EntryPoint="CSharp_delete_InertialNavigationImuDataUpdateProxy")]
  public static extern void delete_InertialNavigationImuDataUpdateProxy(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("BrimetoBrasatecGnss", EntryPoint="CSharp_InertialNavigationImuDataUpdateProxy_getInertialNavigationImuData")]
  public static extern global::System.IntPtr InertialNavigationImuDataUpdateProxy_getInertialNavigationImuData(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("BrimetoBrasatecGnss", EntryPoint="CSharp_delete_InertialNavigationImuStateUpdateProxy")]
  public static extern void delete_InertialNavigationImuStateUpdateProxy(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("BrimetoBrasatecGnss", EntryPoint="CSharp_InertialNavigationImuStateUpdateProxy_getInertialNavigationImuState")]
  public static extern int InertialNavigationImuStateUpdateProxy_getInertialNavigationImuState(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("BrimetoBrasatecGnss", EntryPoint="CSharp_delete_PositioningSettingsProxy")]
  public static extern void delete_PositioningSettingsProxy(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("BrimetoBrasatecGnss", EntryPoint="CSharp_new_PositioningSettingsProxy")]
  public static extern global::System.IntPtr new_PositioningSettingsProxy();

  [global::System.Runtime.InteropServices.DllImport("BrimetoBrasatecGnss", EntryPoint="CSharp_PositioningSettingsProxy_add")]
  public static extern void PositioningSettingsProxy_add(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

  [global::System.Runtime.InteropServices.DllImport("BrimetoBrasatecGnss", EntryPoint="CSharp_delete_PostProcessingBaseInfoProxy")]
  public static extern void delete_PostProcessingBaseInfoProxy(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("BrimetoBrasatecGnss", EntryPoint="CSharp_new_PostProcessingBaseInfoProxy")]
  public static extern global::System.IntPtr new_PostProcessingBaseInfoProxy();

  [global::System.Runtime.InteropServices.DllImport("BrimetoBrasatecGnss", EntryPoint="CSharp_PostProcessingBaseInfoProxy_getBaselineLength")]
  public static extern double PostProcessingBaseInfoProxy_getBaselineLength(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("BrimetoBrasatecGnss", EntryPoint="CSharp_PostProcessingBaseInfoProxy_setBaselineLength")]
  public static extern void PostProcessingBaseInfoProxy_setBaselineLength(global::System.Runtime.InteropServices.HandleRef jarg1, double jarg2);

  [global::System.Runtime.InteropServices.DllImport("BrimetoBrasatecGnss", EntryPoint="CSharp_PostProcessingBaseInfoProxy_getSupportedSatelliteTypes")]
  public static extern global::System.IntPtr PostProcessingBaseInfoProxy_getSupportedSatelliteTypes(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("BrimetoBrasatecGnss", EntryPoint="CSharp_PostProcessingBaseInfoProxy_add")]
  public static extern void PostProcessingBaseInfoProxy_add(global::System.Runtime.InteropServices.HandleRef jarg1, int jarg2);

  [global::System.Runtime.InteropServices.DllImport("BrimetoBrasatecGnss", EntryPoint="CSharp_delete_RTKConnectionStatusUpdateProxy")]
  public static extern void delete_RTKConnectionStatusUpdateProxy(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("BrimetoBrasatecGnss", EntryPoint="CSharp_RTKConnectionStatusUpdateProxy_getStatus")]
  public static extern int RTKConnectionStatusUpdateProxy_getStatus(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("BrimetoBrasatecGnss", EntryPoint="CSharp_delete_RTXInitializationStateUpdateProxy")]
  public static extern void delete_RTXInitializationStateUpdateProxy(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("BrimetoBrasatecGnss", EntryPoint="CSharp_RTXInitializationStateUpdateProxy_getState")]
  public static extern int RTXInitializationStateUpdateProxy_getState(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("BrimetoBrasatecGnss", EntryPoint="CSharp_delete_ReceiverFileInfoProxy")]
  public static extern void delete_ReceiverFileInfoProxy(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("BrimetoBrasatecGnss", EntryPoint="CSharp_new_ReceiverFileInfoProxy")]
  public static extern global::System.IntPtr new_ReceiverFileInfoProxy(string jarg1, uint jarg2, long jarg3);

  [global::System.Runtime.InteropServices.DllImport("BrimetoBrasatecGnss", EntryPoint="CSharp_ReceiverFileInfoProxy_getFileName")]
  public static extern string ReceiverFileInfoProxy_getFileName(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("BrimetoBrasatecGnss", EntryPoint="CSharp_ReceiverFileInfoProxy_getCreated")]
  public static extern long ReceiverFileInfoProxy_getCreated(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("BrimetoBrasatecGnss", EntryPoint="CSharp_ReceiverFileInfoProxy_getSize")]
  public static extern uint ReceiverFileInfoProxy_getSize(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("BrimetoBrasatecGnss", EntryPoint="CSharp_delete_ReceiverFileListContainerProxy")]
  public static extern void delete_ReceiverFileListContainerProxy(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("BrimetoBrasatecGnss", EntryPoint="CSharp_ReceiverFileListContainerProxy_getList")]
  public static extern global::System.IntPtr ReceiverFileListContainerProxy_getList(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("BrimetoBrasatecGnss", EntryPoint="CSharp_ReceiverFileListContainerProxy_getAvailableMemory")]
  public static extern long ReceiverFileListContainerProxy_getAvailableMemory(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("BrimetoBrasatecGnss", EntryPoint="CSharp_delete_ReceiverFileInfoVector")]
  public static extern void delete_ReceiverFileInfoVector(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("BrimetoBrasatecGnss", EntryPoint="CSharp_ReceiverFileInfoVector_size")]
  public static extern uint ReceiverFileInfoVector_size(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("BrimetoBrasatecGnss", EntryPoint="CSharp_ReceiverFileInfoVector_getitem")]
  public static extern global::System.IntPtr ReceiverFileInfoVector_getitem(global::System.Runtime.InteropServices.HandleRef jarg1, int jarg2);

  [global::System.Runtime.InteropServices.DllImport("BrimetoBrasatecGnss", EntryPoint="CSharp_delete_ReferenceStationUpdateProxy")]
  public static extern void delete_ReferenceStationUpdateProxy(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("BrimetoBrasatecGnss", EntryPoint="CSharp_ReferenceStationUpdateProxy_getReferenceStation")]
  public static extern global::System.IntPtr ReferenceStationUpdateProxy_getReferenceStation(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("BrimetoBrasatecGnss", EntryPoint="CSharp_delete_TiltValuesProxy")]
  public static extern void delete_TiltValuesProxy(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("BrimetoBrasatecGnss", EntryPoint="CSharp_TiltValuesProxy_getX")]
  public static extern double TiltValuesProxy_getX(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("BrimetoBrasatecGnss", EntryPoint="CSharp_TiltValuesProxy_getY")]
  public static extern double TiltValuesProxy_getY(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("BrimetoBrasatecGnss", EntryPoint="CSharp_delete_TiltValuesUpdateProxy")]
  public static extern void delete_TiltValuesUpdateProxy(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("BrimetoBrasatecGnss", EntryPoint="CSharp_TiltValuesUpdateProxy_getTiltValues")]
  public static extern global::System.IntPtr TiltValuesUpdateProxy_getTiltValues(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("BrimetoBrasatecGnss", EntryPoint="CSharp_delete_XFillRTXStateUpdateProxy")]
  public static extern void delete_XFillRTXStateUpdateProxy(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("BrimetoBrasatecGnss", EntryPoint="CSharp_XFillRTXStateUpdateProxy_getState")]
  public static extern int XFillRTXStateUpdateProxy_getState(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("BrimetoBrasatecGnss", EntryPoint="CSharp_delete_XFillStateUpdateProxy")]
  public static extern void delete_XFillStateUpdateProxy(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("BrimetoBrasatecGnss", EntryPoint="CSharp_XFillStateUpdateProxy_getState")]
  public static extern int XFillStateUpdateProxy_getState(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("BrimetoBrasatecGnss", EntryPoint="CSharp_delete_ReferenceStationProxy")]
  public static extern void delete_ReferenceStationProxy(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("BrimetoBrasatecGnss", EntryPoint="CSharp_ReferenceStationProxy_getCoordinates")]
  public static extern global::System.IntPtr ReferenceStationProxy_getCoordinates(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("BrimetoBrasatecGnss", EntryPoint="CSharp_ReferenceStationProxy_getAdvancedBaseData")]
  public static extern global::System.IntPtr ReferenceStationProxy_getAdvancedBaseData(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("BrimetoBrasatecGnss", EntryPoint="CSharp_ReferenceStationProxy_hasAdvancedBaseData")]
  public static extern bool ReferenceStationProxy_hasAdvancedBaseData(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("BrimetoBrasatecGnss", EntryPoint="CSharp_ReferenceStationProxy_getName")]
  public static extern string ReferenceStationProxy_getName(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("BrimetoBrasatecGnss", EntryPoint="CSharp_ReferenceStationProxy_getID")]
  public static extern string ReferenceStationProxy_getID(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("BrimetoBrasatecGnss", EntryPoint="CSharp_ReferenceStationProxy_getAntennaHeight")]
  public static extern double ReferenceStationProxy_getAntennaHeight(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("BrimetoBrasatecGnss", EntryPoint="CSharp_delete_ICalibrationStepProxy")]
  public static extern void delete_ICalibrationStepProxy(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("BrimetoBrasatecGnss", EntryPoint="CSharp_ICalibrationStepProxy_getIndex")]
  public static extern int ICalibrationStepProxy_getIndex(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("BrimetoBrasatecGnss", EntryPoint="CSharp_ICalibrationStepProxy_getDescription")]
  public static extern string ICalibrationStepProxy_getDescription(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("BrimetoBrasatecGnss", EntryPoint="CSharp_ICalibrationStepProxy_getCompleted")]
  public static extern bool ICalibrationStepProxy_getCompleted(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("BrimetoBrasatecGnss", EntryPoint="CSharp_delete_ICalibrationStepChangedListenerProxy")]
  public static extern void delete_ICalibrationStepChangedListenerProxy(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("BrimetoBrasatecGnss", EntryPoint="CSharp_new_ICalibrationStepChangedListenerProxy")]
  public static extern global::System.IntPtr new_ICalibrationStepChangedListenerProxy();

  [global::System.Runtime.InteropServices.DllImport("BrimetoBrasatecGnss", EntryPoint="CSharp_ICalibrationStepChangedListenerProxy_onCalibrationStepChanged")]
  public static extern void ICalibrationStepChangedListenerProxy_onCalibrationStepChanged(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

  [global::System.Runtime.InteropServices.DllImport("BrimetoBrasatecGnss", EntryPoint="CSharp_ICalibrationStepChangedListenerProxy_director_connect")]
  public static extern void ICalibrationStepChangedListenerProxy_director_connect(global::System.Runtime.InteropServices.HandleRef jarg1, Brimeto.Brasatec.DriverProxy.Gnss.Wrapper.ICalibrationStepChangedListenerProxy.SwigDelegateICalibrationStepChangedListenerProxy_0 jarg2);

  [global::System.Runtime.InteropServices.DllImport("BrimetoBrasatecGnss", EntryPoint="CSharp_delete_RadioProtocolTypeVector")]
  public static extern void delete_RadioProtocolTypeVector(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("BrimetoBrasatecGnss", EntryPoint="CSharp_RadioProtocolTypeVector_size")]
  public static extern uint RadioProtocolTypeVector_size(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("BrimetoBrasatecGnss", EntryPoint="CSharp_RadioProtocolTypeVector_getitem")]
  public static extern int RadioProtocolTypeVector_getitem(global::System.Runtime.InteropServices.HandleRef jarg1, int jarg2);

  [global::System.Runtime.InteropServices.DllImport("BrimetoBrasatecGnss", EntryPoint="CSharp_delete_RadioSensitivityModeVector")]
  public static extern void delete_RadioSensitivityModeVector(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("BrimetoBrasatecGnss", EntryPoint="CSharp_RadioSensitivityModeVector_size")]
  public static extern uint RadioSensitivityModeVector_size(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("BrimetoBrasatecGnss", EntryPoint="CSharp_RadioSensitivityModeVector_getitem")]
  public static extern int RadioSensitivityModeVector_getitem(global::System.Runtime.InteropServices.HandleRef jarg1, int jarg2);

  [global::System.Runtime.InteropServices.DllImport("BrimetoBrasatecGnss", EntryPoint="CSharp_IMechanicalMisalignmentCalibrationProxy_getSteps")]
  public static extern global::System.IntPtr IMechanicalMisalignmentCalibrationProxy_getSteps(global::System.Runtime.InteropServices.HandleRef jarg1);

  [global::System.Runtime.InteropServices.DllImport("BrimetoBrasatecGnss", EntryPoint="CSharp_IMechanicalMisalignmentCalibrationProxy_runCalibrationBlocking")]
  public static extern void IMechanicalMisalignmentCalibrationProxy_runCalibrationBlocking(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

  [global::System.Runtime.InteropServices.DllImport("BrimetoBrasatecGnss", EntryPoint="CSharp_IMechanicalMisalignmentCalibrationProxy_addCalibrationStepChangedListener")]
  public static extern void IMechanicalMisalignmentCalibrationProxy_addCalibrationStepChangedListener(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

  [global::System.Runtime.InteropServices.DllImport("BrimetoBrasatecGnss", EntryPoint="CSharp_IMechanicalMisalignmentCalibrationProxy_removeCalibrationStepChangedListener")]
  public static extern void IMechanicalMisalignmentCalibrationProxy_removeCalibrationStepChangedListener(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

}

}
