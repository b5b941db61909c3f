/*
 * Bridges the Java emPower ModuleManager binding to the library's Common types. Start asks Java
 * for a manager, which arrives later through ModuleManagerListener; that callback stores it,
 * registers one ModuleListener on every bay and signals a ManualResetEvent. Each query waits on
 * that event, then converts Java statuses, states, error codes and property maps into Common
 * equivalents, rewrapping Java ModuleManagerException as Common.ModuleManagerException. A
 * disconnection resets the event so queries wait again, and Dispose unregisters listeners,
 * disposes the manager and releases the Java instance.
 */
using System;
using System.Collections.Generic;
using System.Threading;
using Android.App;
using Android.OS;
using Com.Brimeto.Empower;

namespace Brimeto.Empower.Internal
{
    internal class TranslationLayer : IDisposable
    {
        #region Constructors & Destructors

        /// <summary>
        /// Only wires the connection callbacks and creates the event unsignaled; no Java call
        /// happens until Start, so any query made before a manager connects waits.
        /// </summary>
        public TranslationLayer()
        {
            _moduleManagerListener = new ModuleManagerListener();
            _moduleManagerListener.ModuleManagerConnected += OnModuleManagerConnected;
            _moduleManagerListener.ModuleManagerDisconnected += OnModuleManagerDisconnected;
            _instanceReady = new ManualResetEvent(false);
        }

        #endregion Constructors & Destructors

        #region Events
        public event Action ModuleManagerConnected;

        public event Action ModuleManagerDisconnected;

        /// <summary>
        /// Raised with a fresh .NET copy of the changed key/value pairs, not the Java map.
        /// </summary>
        public event Action<int, Dictionary<string, string>> ModulePropertiesChanged;

        public event Action<int, Common.IModuleStatus> ModuleStatusChanged;
        #endregion Events

        #region Public Methods

        /// <summary>
        /// Returns before any manager is available, because _wrapped is set only by
        /// OnModuleManagerConnected. A false result from Java throws Common.ModuleManagerException.
        /// </summary>
        public void Start()
        {
            IModuleManagerStatusCallback cb = _moduleManagerListener;
            if (!ModuleManager.AcquireInstance(Application.Context, cb))
            {
                throw new Common.ModuleManagerException(
                    "Unable to acquire java ModuleManager instance");
            }
        }

        /// <summary>
        /// Waits for a connected manager, then casts the Java int count to uint.
        /// </summary>
        public uint ModuleBayCount
        {
            get
            {
                ModuleManager mgr = WaitForModuleManagerInstance();
                try
                {
                    return (uint) mgr.ModuleBayCount;
                }
                catch (ModuleManagerException ex)
                {
                    throw new Common.ModuleManagerException(ex);
                }
            }
        }


        /// <summary>
        /// Throws NotSupportedException for every input.
        /// </summary>
        public int GetModuleBayIndex(string deviceInstanceID)
        {
            throw new NotSupportedException("Agent use only");
        }

        /// <summary>
        /// The uint index is cast to int for Java, and the Java status is converted by
        /// TranslateModuleStatus; a Java ModuleManagerException is rewrapped.
        /// </summary>
        public Common.IModuleStatus GetModuleStatus(uint moduleBayIndex)
        {
            ModuleManager mgr = WaitForModuleManagerInstance();
            try
            {
                ModuleStatus status = mgr.GetModuleStatus((int) moduleBayIndex);
                return TranslateModuleStatus(status, (int) moduleBayIndex);
            }
            catch (ModuleManagerException ex)
            {
                throw new Common.ModuleManagerException(ex);
            }
        }

        /// <summary>
        /// Reads the full Java status but keeps only its detailed state, mapped through
        /// TranslateModuleDetailedState.
        /// </summary>
        public Common.ModuleStatus.DetailedState GetModuleState(uint moduleBayIndex)
        {
            ModuleManager mgr = WaitForModuleManagerInstance();
            try
            {
                return TranslateModuleDetailedState(
                    mgr.GetModuleStatus((int) moduleBayIndex).GetDetailedState());
            }
            catch (ModuleManagerException ex)
            {
                throw new Common.ModuleManagerException(ex);
            }
        }

        /// <summary>
        /// Exceptions are rewrapped inside TranslateModuleProperties, not here.
        /// </summary>
        public Dictionary<string, string> GetProperties(uint moduleBayIndex)
        {
            ModuleManager mgr = WaitForModuleManagerInstance();
            return TranslateModuleProperties(moduleBayIndex, mgr);
        }

        /// <summary>
        /// Returns true whenever the Java call completes; a failure surfaces as
        /// Common.ModuleManagerException rather than as a false result.
        /// </summary>
        public bool NotifyUserEnable(uint moduleBayIndex, bool enable)
        {
            ModuleManager mgr = WaitForModuleManagerInstance();
            try
            {
                mgr.NotifyUserEnable((int) moduleBayIndex, enable);
                return true;
            }
            catch (ModuleManagerException ex)
            {
                throw new Common.ModuleManagerException(ex);
            }
        }

        /// <summary>
        /// Each field is swapped to null before use, so a second call finds both _wrapped and
        /// _instanceReady null and does nothing. Listener removal loops over the bay count read
        /// from the manager at disposal time.
        /// </summary>
        public void Dispose()
        {
            ModuleManager moduleManager = _wrapped;
            _wrapped = null;

            if (moduleManager != null)
            {
                _moduleListener.ModuleStatusChanged -= OnModuleStatusChanged;
                _moduleListener.ModulePropertiesChanged -= OnModulePropertiesChanged;
                // The one listener was added on every bay, so it is removed from every bay.
                for (int i = 0; i < moduleManager.ModuleBayCount; ++i)
                {
                    moduleManager.RemoveModuleListener(i, _moduleListener);
                }
                moduleManager.Dispose();
                moduleManager = null;

            }

            ManualResetEvent instanceReady = _instanceReady;
            _instanceReady = null;
            if (instanceReady != null)
            {
                // Released whether or not a manager ever connected, and only on the first Dispose.
                ModuleManager.ReleaseInstance(_moduleManagerListener);
                instanceReady.Dispose();
                instanceReady = null;
            }
        }

        #endregion Public Methods

        #region Private Methods

        /// <summary>
        /// Matches by Java enum ordinal against each known constant, one branch per Common value.
        /// An ordinal matching none of them leaves the enum's default (zero) value.
        /// </summary>
        private Common.ModuleStatus.DetailedState TranslateModuleDetailedState(
            ModuleStatus.DetailedState state)
        {
            Common.ModuleStatus.DetailedState detailedState =
                default(Common.ModuleStatus.DetailedState);

            int ordinal = state.Ordinal();
            if (ordinal == ModuleStatus.DetailedState.OffVacant.Ordinal())
            {
                detailedState = Common.ModuleStatus.DetailedState.OffVacant;
            }
            else if (ordinal == ModuleStatus.DetailedState.OffError.Ordinal())
            {
                detailedState = Common.ModuleStatus.DetailedState.OffError;
            }
            else if (ordinal == ModuleStatus.DetailedState.OffAgentidle.Ordinal())
            {
                detailedState = Common.ModuleStatus.DetailedState.OffAgentIdle;
            }
            else if (ordinal == ModuleStatus.DetailedState.OffUser.Ordinal())
            {
                detailedState = Common.ModuleStatus.DetailedState.OffUser;
            }
            else if (ordinal == ModuleStatus.DetailedState.OffAirplane.Ordinal())
            {
                detailedState = Common.ModuleStatus.DetailedState.OffAirplane;
            }
            else if (ordinal == ModuleStatus.DetailedState.OffSuspend.Ordinal())
            {
                detailedState = Common.ModuleStatus.DetailedState.OffSuspend;
            }
            else if (ordinal == ModuleStatus.DetailedState.OnPreauth.Ordinal())
            {
                detailedState = Common.ModuleStatus.DetailedState.OnPreAuthorization;
            }
            else if (ordinal == ModuleStatus.DetailedState.On.Ordinal())
            {
                detailedState = Common.ModuleStatus.DetailedState.On;
            }
            else if (ordinal == ModuleStatus.DetailedState.OnSuspend.Ordinal())
            {
                detailedState = Common.ModuleStatus.DetailedState.OnSuspend;
            }
            else if (ordinal == ModuleStatus.DetailedState.Busy.Ordinal())
            {
                detailedState = Common.ModuleStatus.DetailedState.Busy;
            }
            return detailedState;
        }

        /// <summary>
        /// An unknown Java error code maps to None, so new codes become indistinguishable from
        /// success.
        /// </summary>
        private Common.ModuleStatus.ErrorCode TranslateModuleBayErrorCode(ModuleStatus.ErrorCode errorCode)
        {
            Common.ModuleStatus.ErrorCode code = Common.ModuleStatus.ErrorCode.None;

            int ordinal = errorCode.Ordinal();
            if (ordinal == ModuleStatus.ErrorCode.NoError.Ordinal())
            {
                code = Common.ModuleStatus.ErrorCode.None;
            }
            else if (ordinal == ModuleStatus.ErrorCode.UnspecifiedError.Ordinal())
            {
                code = Common.ModuleStatus.ErrorCode.UnspecifiedError;
            }
            else if (ordinal == ModuleStatus.ErrorCode.IncompatibleModule.Ordinal())
            {
                code = Common.ModuleStatus.ErrorCode.IncompatibleModule;
            }
            else if (ordinal == ModuleStatus.ErrorCode.AgentUnavailable.Ordinal())
            {
                code = Common.ModuleStatus.ErrorCode.AgentUnavailable;
            }
            else if (ordinal == ModuleStatus.ErrorCode.AuthorizationFailed.Ordinal())
            {
                code = Common.ModuleStatus.ErrorCode.AuthorizationFailed;
            }
            else if (ordinal == ModuleStatus.ErrorCode.AgentValidityPeriodExpired.Ordinal())
            {
                code = Common.ModuleStatus.ErrorCode.AgentValidityPeriodExpired;
            }
            else if (ordinal == ModuleStatus.ErrorCode.ModuleOvercurrentCondition.Ordinal())
            {
                code = Common.ModuleStatus.ErrorCode.ModuleOverCurrentCondition;
            }
            else if (ordinal == ModuleStatus.ErrorCode.AgentCallbackFailed.Ordinal())
            {
                code = Common.ModuleStatus.ErrorCode.AgentCallbackFailed;
            }
            else if (ordinal == ModuleStatus.ErrorCode.AgentReleased.Ordinal())
            {
                code = Common.ModuleStatus.ErrorCode.AgentReleased;
            }
            return code;
        }

        /// <summary>
        /// Builds one ModuleUsbDetails per USB device in the Java status, then packs them with the
        /// bay index, translated state and error code, error message and the ready, authorized,
        /// VBUS and error flags into a ModuleStatusImpl. The moduleBayIndex parameter is used only
        /// for the serial-number fallback; the stored bay index comes from the Java status.
        /// </summary>
        private Common.ModuleStatusImpl TranslateModuleStatus(ModuleStatus status, int moduleBayIndex)
        {
            List<Common.IModuleUsbDetails> usbDetails = new List<Common.IModuleUsbDetails>();
            var javaUsbDetails = status.GetUsbDevices();
            foreach (Android.Hardware.Usb.UsbDevice udev in javaUsbDetails)
            {
                string serialNum;
                // On SecurityException the serial comes from the bay's "SerialNumber" property,
                // read through _wrapped rather than a passed-in manager, and becomes an empty
                // string when that key is absent.
                try
                {
                    // result may be sensitive, may throw security exception
                    serialNum = udev.SerialNumber;
                }
                catch (Java.Lang.SecurityException)
                {
                    // fall back on properties
                    if (!_wrapped.GetModuleProperties(moduleBayIndex).TryGetValue("SerialNumber", out serialNum))
                    {
                        serialNum = string.Empty;
                    }
                }
                // DeviceInstanceID is the decimal text of the Android device id, so id 1003 gives
                // "1003". Product and vendor ids are cast from int to uint.
                Common.IModuleUsbDetails usbDet = new ModuleUsbDetails
                {
                    DeviceInstanceID = udev.DeviceId.ToString(),
                    Manufacturer = udev.ManufacturerName,
                    Model = udev.ProductName,
                    ProductID = (uint)udev.ProductId,
                    VendorID = (uint)udev.VendorId,
                    SerialNumber = serialNum
                };

                usbDetails.Add(usbDet);              
            }
            return new Common.ModuleStatusImpl(
                usbDetails,
                (uint)status.BayIndex,
                TranslateModuleDetailedState(status.GetDetailedState()),
                TranslateModuleBayErrorCode(status.GetErrorCode()),
                status.ErrorMessage,
                status.IsReady,
                status.IsAuthorized,
                status.IsVbusEnabled,
                status.IsInErrorState);
        }

        /// <summary>
        /// Copies the Java property map entry by entry into a new Dictionary, so callers get a
        /// separate .NET object. A Java ModuleManagerException is rewrapped as
        /// Common.ModuleManagerException.
        /// </summary>
        private Dictionary<string, string> TranslateModuleProperties(uint moduleBayIndex, ModuleManager moduleManager)
        {
            try
            {
                IDictionary<string, string> property = moduleManager.GetModuleProperties((int) moduleBayIndex);
                Dictionary<string, string> retVal = new Dictionary<string, string>();
                foreach (KeyValuePair<string, string> kvp in property)
                {
                    retVal.Add(kvp.Key, kvp.Value);
                }
                return retVal;
            }
            catch (ModuleManagerException ex)
            {
                throw new Common.ModuleManagerException(ex);
            }
        }


        #region ModuleListener Callbacks

        /// <summary>
        /// Runs on each connection callback, and any previously stored manager is disposed first. A
        /// null manager returns early without signaling, and a manager arriving after Dispose is
        /// disposed at once. Otherwise a new ModuleListener is registered on every bay and _wrapped
        /// is stored. Only then is the event set, so waiting queries read the new manager.
        /// </summary>
        private void OnModuleManagerConnected(ModuleManager moduleManager)
        {
            // unregister outdated managers
            ModuleManager outdatedMgr = _wrapped;
            _wrapped = null;
            if (outdatedMgr != null)
            {
                outdatedMgr.Dispose();
                outdatedMgr = null;
            }

            if (moduleManager == null)
            {
                return;
            }

            ManualResetEvent instanceReady = _instanceReady;
            if (instanceReady == null)
            {
                moduleManager.Dispose();
                return;
            }

            // Count and Listen to each module bay
            int moduleCount = moduleManager.ModuleBayCount;

            _moduleListener = new ModuleListener();
            _moduleListener.ModulePropertiesChanged += OnModulePropertiesChanged;
            _moduleListener.ModuleStatusChanged += OnModuleStatusChanged;

            for (int i = 0; i < moduleCount; ++i)
            {
                // The parameterless Handler binds to the Looper of the thread running this
                // callback, so listener callbacks are delivered on that thread; each bay gets its
                // own Handler.
                moduleManager.AddModuleListener(i, _moduleListener, new Handler());
            }

            // Must precede Set, because a query woken by the event reads _wrapped immediately.
            _wrapped = moduleManager;
            instanceReady.Set();

            if (ModuleManagerConnected != null)
            {
                ModuleManagerConnected();
            }
        }

        /// <summary>
        /// Throws ObjectDisposedException once disposed. Otherwise it resets the event first, so
        /// queries started from now on wait for the next connection. It then disposes and clears
        /// the stored manager and raises ModuleManagerDisconnected.
        /// </summary>
        private void OnModuleManagerDisconnected()
        {
            ManualResetEvent instanceReady = _instanceReady;
            if (instanceReady == null)
            {
                throw new ObjectDisposedException(GetType().Name);
            }
            instanceReady.Reset();

            ModuleManager moduleManager = _wrapped;
            _wrapped = null;

            if (moduleManager != null)
            {
                moduleManager.Dispose();
                moduleManager = null;
            }

            if (ModuleManagerDisconnected != null)
            {
                ModuleManagerDisconnected();
            }
        }

        /// <summary>
        /// Copies the changes into a new Dictionary even when nobody is subscribed; subscribers
        /// receive that copy.
        /// </summary>
        private void OnModulePropertiesChanged(
            int moduleBayIndex, IDictionary<string, string> changes)
        {
            Dictionary<string, string> propertiesChanges =
                new Dictionary<string, string>();
            foreach (KeyValuePair<string, string> kvp in changes)
            {
                propertiesChanges.Add(kvp.Key, kvp.Value);
            }
            if (ModulePropertiesChanged != null)
            {
                ModulePropertiesChanged(moduleBayIndex, propertiesChanges);
            }
        }

        /// <summary>
        /// Translation, which builds the USB detail list and may read properties, happens only when
        /// someone is subscribed.
        /// </summary>
        private void OnModuleStatusChanged(int moduleBayIndex, ModuleStatus newStatus)
        {
            if (ModuleStatusChanged != null)
            {
                Common.ModuleStatusImpl realStatus = TranslateModuleStatus(newStatus, moduleBayIndex);
                ModuleStatusChanged(moduleBayIndex, realStatus);
            }
        }

        #endregion ModuleListener Callbacks

        /// <summary>
        /// Gate for every query. It throws ObjectDisposedException after Dispose, otherwise waits
        /// with no timeout. If the event is signaled while _wrapped is already null, because the
        /// manager was cleared between Set and this read, it throws NullReferenceException.
        /// </summary>
        private ModuleManager WaitForModuleManagerInstance()
        {
            ManualResetEvent instanceReady = _instanceReady;
            if (instanceReady == null)
            {
                throw new ObjectDisposedException(GetType().Name);
            }
            // will block until the ModuleManagerStatusCallback.onModuleManagerConnected() comes back with a
            // non-null com.brimeto.empower.ModuleManager
            instanceReady.WaitOne();

            ModuleManager retVal = _wrapped;
            if (retVal == null)
            {
                throw new NullReferenceException();
            }

            return retVal;
        }
        #endregion Private Methods

        #region Private Fields

        // Java module manager
        private ModuleManager _wrapped;

        // Java listener for module manager
        private ModuleManagerListener _moduleManagerListener;

        // Java listen to module
        private ModuleListener _moduleListener;

        // Ensure Java module manager is initialized before use
        private ManualResetEvent _instanceReady;

        #endregion Private Fields
    }
}
