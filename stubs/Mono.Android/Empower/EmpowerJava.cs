// Stand-in for the Java classes of the Empower client library (com.brimeto.empower: ModuleManager, its
// EmpowerHardware test hooks, ModuleStatus and its enums, AgentAdapter, ScioConfiguration, ScioHostPin) and for
// android.hardware.usb.UsbDevice, on the stand-in Java side; they work on the bays of EmpowerService.cs.
using System;
using System.Collections.Generic;
using System.Linq;

namespace Android.StandIn.Empower
{
    [JavaClass("com/brimeto/empower/ModuleManager")]
    sealed partial class JModuleManager : JavaObject
    {
        static EmpowerDevice D => EmpowerDevice.Instance;

        /// <summary>Connects: the callback hears onModuleManagerConnected on the main looper.</summary>
        [JavaMember("acquireInstance.(Landroid/content/Context;Lcom/brimeto/empower/ModuleManagerStatusCallback;)Z")]
        public static bool AcquireInstance(JavaObject context, JavaObject callback)
        {
            if (context == null || callback == null)
                return false;
            EmpowerDevice d = D;
            lock (d.Gate)
                d.Callbacks.Add(callback);
            JavaVM.Post(() => callback.Call("onModuleManagerConnected.(Lcom/brimeto/empower/ModuleManager;)V", d.Manager));
            return true;
        }

        [JavaMember("releaseInstance.(Lcom/brimeto/empower/ModuleManagerStatusCallback;)V")]
        public static void ReleaseInstance(JavaObject callback)
        {
            lock (D.Gate)
                D.Callbacks.Remove(callback);
        }

        [JavaMember("getModuleBayCount.()I")]
        public int GetModuleBayCount() => D.Bays.Count;

        [JavaMember("getModuleStatus.(I)Lcom/brimeto/empower/ModuleStatus;")]
        public JavaObject GetModuleStatus(int bay)
        {
            lock (D.Gate)
                return D.Status(D.Bay(bay));
        }

        [JavaMember("getModuleProperties.(I)Ljava/util/HashMap;")]
        public JavaHashMap GetModuleProperties(int bay)
        {
            lock (D.Gate)
                return new JavaHashMap(D.Bay(bay).Properties);
        }

        [JavaMember("getModuleBayIndex.(Landroid/hardware/usb/UsbDevice;)I")]
        public int GetModuleBayIndex(JUsbDevice device)
        {
            lock (D.Gate)
                return D.Bays.FindIndex(b => b.Attached && b.Usb.Contains(device));
        }

        [JavaMember("notifyUserEnable.(IZ)V")]
        public void NotifyUserEnable(int bay, bool enable) => D.Change(() => D.Bay(bay).UserEnabled = enable);

        [JavaMember("addModuleListener.(ILcom/brimeto/empower/ModuleListener;Landroid/os/Handler;)V")]
        public void AddModuleListener(int bay, JavaObject listener, JavaObject handler)
        {
            lock (D.Gate)
                D.Bay(bay).Listeners.Add(listener);
        }

        [JavaMember("removeModuleListener.(ILcom/brimeto/empower/ModuleListener;)V")]
        public void RemoveModuleListener(int bay, JavaObject listener)
        {
            lock (D.Gate)
                D.Bay(bay).Listeners.Remove(listener);
        }

        [JavaMember("addOvercurrentListener.(Lcom/brimeto/empower/OvercurrentListener;Landroid/os/Handler;)V")]
        public void AddOvercurrentListener(JavaObject listener, JavaObject handler)
        {
            lock (D.Gate)
                D.OvercurrentListeners.Add(listener);
        }

        [JavaMember("removeOvercurrentListener.(Lcom/brimeto/empower/OvercurrentListener;)V")]
        public void RemoveOvercurrentListener(JavaObject listener)
        {
            lock (D.Gate)
                D.OvercurrentListeners.Remove(listener);
        }

        [JavaMember("getOvercurrentStatus.()Z")]
        public bool GetOvercurrentStatus() => D.GlobalOvercurrent;

        /// <summary>An agent claims the module of a bay; its power extension hears the bay's power changes.</summary>
        [JavaMember("claimModule.(ILjava/lang/String;Lcom/brimeto/empower/ModulePowerExtension;)Lcom/brimeto/empower/AgentAdapter;")]
        public JavaObject ClaimModule(int bay, string agent, JavaObject extension) => D.Change(() =>
        {
            Bay b = D.Bay(bay);
            if (!b.Attached)
                throw JavaVM.Throw("com/brimeto/empower/ModuleManagerException", "No module in bay " + bay);
            if (b.Extension != null)
                throw JavaVM.Throw("com/brimeto/empower/ModuleManagerException", "The module in bay " + bay + " is claimed by " + b.Owner);
            b.Extension = extension;
            b.Owner = agent;
            b.AgentEnabled = true;
            return b.Adapter = new JAgentAdapter { Bay = b };
        });

        [JavaMember("getEmpowerHardwareForTesting.()Lcom/brimeto/empower/ModuleManager$EmpowerHardware;")]
        public JavaObject GetEmpowerHardwareForTesting() => Hardware;

        static readonly JEmpowerHardware Hardware = new JEmpowerHardware();
    }

    /// <summary>Test hooks of the service: fake attach and over-current conditions.</summary>
    [JavaClass("com/brimeto/empower/ModuleManager$EmpowerHardware")]
    sealed partial class JEmpowerHardware : JavaObject
    {
        static EmpowerDevice D => EmpowerDevice.Instance;

        [JavaMember("setFakeGlobalOvercurrent.(Z)Z")]
        public bool SetFakeGlobalOvercurrent(bool on)
        {
            bool changed = D.Change(() =>
            {
                bool c = D.GlobalOvercurrent != on;
                D.GlobalOvercurrent = on;
                return c;
            });
            if (changed)
            {
                JavaObject[] listeners;
                lock (D.Gate)
                    listeners = D.OvercurrentListeners.ToArray();
                JavaVM.Post(() =>
                {
                    foreach (JavaObject l in listeners)
                        l.Call("globalOcChanged.(Z)V", on);
                });
            }
            return true;
        }

        [JavaMember("setFakeModuleOvercurrent.(IZ)Z")]
        public bool SetFakeModuleOvercurrent(int bay, bool on) => bay >= 0 && bay < D.Bays.Count && D.Change(() => D.Bays[bay].Overcurrent = on) == on;

        [JavaMember("setFakeModuleAttach.(IZ)Z")]
        public bool SetFakeModuleAttach(int bay, bool attached) => bay >= 0 && bay < D.Bays.Count && D.Change(() => D.Bays[bay].Attached = attached) == attached;
    }

    [JavaClass("com/brimeto/empower/ModuleStatus", Implements = new[] { "android/os/Parcelable" })]
    sealed partial class JModuleStatus : JavaObject
    {
        const string States = "com/brimeto/empower/ModuleStatus$DetailedState", Errors = "com/brimeto/empower/ModuleStatus$ErrorCode";
        public int BayIndex;
        public JUsbDevice[] Usb;
        public string State, Error, ErrorMessage, Owner;
        public bool Authorized, InErrorState, Ready, Vbus;

        [JavaMember("getBayIndex.()I")] public int GetBayIndex() => BayIndex;
        [JavaMember("getDetailedState.()Lcom/brimeto/empower/ModuleStatus$DetailedState;")] public JavaObject GetDetailedState() => JavaVM.Enum(States, State);
        [JavaMember("getErrorCode.()Lcom/brimeto/empower/ModuleStatus$ErrorCode;")] public JavaObject GetErrorCode() => JavaVM.Enum(Errors, Error);
        [JavaMember("getErrorMessage.()Ljava/lang/String;")] public string GetErrorMessage() => ErrorMessage;
        [JavaMember("getOwner.()Ljava/lang/String;")] public string GetOwner() => Owner;
        [JavaMember("getUsbDevices.()[Landroid/hardware/usb/UsbDevice;")] public JavaObject[] GetUsbDevices() => Usb;
        [JavaMember("isAuthorized.()Z")] public bool IsAuthorized() => Authorized;
        [JavaMember("isInErrorState.()Z")] public bool IsInErrorState() => InErrorState;
        [JavaMember("isReady.()Z")] public bool IsReady() => Ready;
        [JavaMember("isVbusEnabled.()Z")] public bool IsVbusEnabled() => Vbus;
        [JavaMember("describeContents.()I")] public int DescribeContents() => 0;

        public override string ToString() => "ModuleStatus{bay=" + BayIndex + ", state=" + State + ", error=" + Error + "}";
    }

    [JavaClass("com/brimeto/empower/ModuleStatus$DetailedState", EnumConstants = "UNKNOWN,OFF_VACANT,OFF_ERROR,OFF_AGENTIDLE,OFF_USER,OFF_AIRPLANE,OFF_SUSPEND,ON_PREAUTH,ON,ON_SUSPEND,BUSY")]
    sealed partial class JDetailedState : JavaEnum
    {
        [JavaMember("getIntValue.()I")] public int GetIntValue() => EnumOrdinal;
    }

    [JavaClass("com/brimeto/empower/ModuleStatus$ErrorCode", EnumConstants = "NO_ERROR,UNSPECIFIED_ERROR,INCOMPATIBLE_MODULE,AGENT_UNAVAILABLE,AUTHORIZATION_FAILED,AGENT_VALIDITY_PERIOD_EXPIRED,MODULE_OVERCURRENT_CONDITION,AGENT_CALLBACK_FAILED,AGENT_RELEASED,GLOBAL_OVERCURRENT_CONDITION")]
    sealed partial class JErrorCode : JavaEnum
    {
        [JavaMember("getIntValue.()I")] public int GetIntValue() => EnumOrdinal;
    }

    /// <summary>An agent's claim on one bay.</summary>
    [JavaClass("com/brimeto/empower/AgentAdapter")]
    sealed partial class JAgentAdapter : JavaObject
    {
        static EmpowerDevice D => EmpowerDevice.Instance;
        internal Bay Bay;
        readonly List<JavaObject> configurationListeners = new List<JavaObject>();
        internal readonly Dictionary<int, JScioHostPin> Pins = new Dictionary<int, JScioHostPin>();

        Bay Claimed
        {
            get
            {
                if (Bay.Adapter != this)
                    throw JavaVM.Throw("java/lang/IllegalStateException", "The adapter of bay " + Bay.Index + " was released");
                return Bay;
            }
        }

        [JavaMember("getModuleBayIndex.()I")] public int GetModuleBayIndex() => Bay.Index;

        [JavaMember("getStatus.()Lcom/brimeto/empower/ModuleStatus;")]
        public JavaObject GetStatus()
        {
            lock (D.Gate)
                return D.Status(Bay);
        }

        [JavaMember("notifyAgentEnable.(Z)V")]
        public void NotifyAgentEnable(bool enable) => D.Change(() => Claimed.AgentEnabled = enable);

        [JavaMember("notifyUnrecoverableError.(Lcom/brimeto/empower/ModuleStatus$ErrorCode;Ljava/lang/String;)V")]
        public void NotifyUnrecoverableError(JavaEnum code, string message) => D.Change(() =>
        {
            Claimed.Error = code.EnumName;
            return Bay.Message = message ?? "";
        });

        [JavaMember("release.()V")]
        public void Release() => D.Change(() =>
        {
            Bay b = Claimed;
            foreach (JScioHostPin p in Pins.Values.ToList())
                p.Close();
            b.Extension = null;
            b.Owner = null;
            b.Adapter = null;
            return b;
        });

        [JavaMember("setProperties.(Ljava/util/HashMap;)V")]
        public void SetProperties(JavaHashMap properties)
        {
            var changes = new Dictionary<string, string>();
            lock (D.Gate)
            {
                foreach (KeyValuePair<object, object> kv in properties.Map)
                {
                    string k = JavaVM.ToString(kv.Key), v = JavaVM.ToString(kv.Value);
                    if (!Claimed.Properties.TryGetValue(k, out string old) || old != v)
                        changes[k] = Bay.Properties[k] = v;
                }
            }
            if (changes.Count > 0)
                D.PropertiesChanged(Bay, changes);
        }

        [JavaMember("clearProperties.()V")]
        public void ClearProperties()
        {
            Dictionary<string, string> changes;
            lock (D.Gate)
            {
                changes = Claimed.Properties.Keys.ToDictionary(k => k, k => (string) null);
                Bay.Properties.Clear();
            }
            if (changes.Count > 0)
                D.PropertiesChanged(Bay, changes);
        }

        [JavaMember("setVbusOnSuspend.(Z)V")] public void SetVbusOnSuspend(bool on) { lock (D.Gate) Claimed.VbusOnSuspend = on; }
        [JavaMember("setAirplaneModeSupport.(Z)V")] public void SetAirplaneModeSupport(bool on) { lock (D.Gate) Claimed.AirplaneModeSupport = on; }

        /// <summary>The SCIO configurations the module offers on a host pin.</summary>
        [JavaMember("getScioConfigurations.(I)[Lcom/brimeto/empower/ScioConfiguration;")]
        public JavaObject[] GetScioConfigurations(int pin)
        {
            lock (D.Gate)
                return Claimed.Scio.Where(c => c.Pin == pin).ToArray();
        }

        [JavaMember("registerScioConfiguration.(Lcom/brimeto/empower/ScioConfiguration;)Lcom/brimeto/empower/ScioHostPin;")]
        public JavaObject RegisterScioConfiguration(JScioConfiguration configuration)
        {
            JScioHostPin pin;
            JavaObject[] listeners;
            lock (D.Gate)
            {
                if (configuration == null || !Claimed.Scio.Contains(configuration))
                    throw JavaVM.Throw("java/lang/IllegalArgumentException", "Not a SCIO configuration of the module in bay " + Bay.Index);
                if (Pins.ContainsKey(configuration.Pin))
                    throw JavaVM.Throw("java/lang/IllegalStateException", "Host pin " + configuration.Pin + " is in use by " + Pins[configuration.Pin].Configuration);
                Pins[configuration.Pin] = pin = new JScioHostPin { Adapter = this, Configuration = configuration };
                listeners = configurationListeners.ToArray();
            }
            JavaVM.Post(() =>
            {
                foreach (JavaObject l in listeners)
                    l.Call("configurationRegistered.(Lcom/brimeto/empower/ScioConfiguration;)V", configuration);
            });
            return pin;
        }

        internal void Deregistered(JScioHostPin pin)
        {
            JavaObject[] listeners;
            lock (D.Gate)
            {
                Pins.Remove(pin.Configuration.Pin);
                listeners = configurationListeners.ToArray();
            }
            JavaVM.Post(() =>
            {
                foreach (JavaObject l in listeners)
                    l.Call("configurationDeregistered.(Lcom/brimeto/empower/ScioConfiguration;)V", pin.Configuration);
            });
        }

        [JavaMember("addScioConfigurationListener.(Lcom/brimeto/empower/ScioConfigurationListener;Landroid/os/Handler;)V")]
        public void AddScioConfigurationListener(JavaObject listener, JavaObject handler) { lock (D.Gate) configurationListeners.Add(listener); }

        [JavaMember("removeScioConfigurationListener.(Lcom/brimeto/empower/ScioConfigurationListener;)V")]
        public void RemoveScioConfigurationListener(JavaObject listener) { lock (D.Gate) configurationListeners.Remove(listener); }
    }

    [JavaClass("com/brimeto/empower/ScioConfiguration")]
    sealed partial class JScioConfiguration : JavaObject
    {
        public int Bay, Pin;
        public string Name;

        public override string ToString() => Name + " (pin " + Pin + ")";
    }

    /// <summary>A registered SCIO host pin: high impedance until set to input or output; level changes reach its
    /// level listeners.</summary>
    [JavaClass("com/brimeto/empower/ScioHostPin")]
    sealed partial class JScioHostPin : JavaObject
    {
        static EmpowerDevice D => EmpowerDevice.Instance;
        internal JAgentAdapter Adapter;
        internal JScioConfiguration Configuration;
        readonly List<JavaObject> listeners = new List<JavaObject>();
        string mode = "HIZ";
        bool level, closed;

        void Open()
        {
            if (closed)
                throw JavaVM.Throw("java/lang/IllegalStateException", "Host pin " + Configuration.Pin + " is closed");
        }

        void SetLevel(bool value)
        {
            JavaObject[] ls;
            lock (D.Gate)
            {
                if (level == value)
                    return;
                level = value;
                ls = listeners.ToArray();
            }
            int channel = Configuration.Pin;
            JavaVM.Post(() =>
            {
                foreach (JavaObject l in ls)
                    l.Call("levelChanged.(IZ)V", channel, value);
            });
        }

        [JavaMember("getChannel.()I")] public int GetChannel() => Configuration.Pin;
        [JavaMember("getLevel.()Z")] public bool GetLevel() { Open(); return level; }

        [JavaMember("setModeHiZ.()V")]
        public void SetModeHiZ()
        {
            Open();
            mode = "HIZ";
            SetLevel(false);
        }

        /// <summary>Input with the pull named ("up" reads high, "down" low, "none" keeps the level).</summary>
        [JavaMember("setModeInput.(Ljava/lang/String;ZZ)V")]
        public void SetModeInput(string pull, bool debounce, bool invert)
        {
            Open();
            mode = "INPUT";
            if (pull == "up" || pull == "down")
                SetLevel((pull == "up") != invert);
        }

        [JavaMember("setModeOutput.(Z)V")]
        public void SetModeOutput(bool initialLevel)
        {
            Open();
            mode = "OUTPUT";
            SetLevel(initialLevel);
        }

        [JavaMember("setOutputLevel.(Z)V")]
        public void SetOutputLevel(bool value)
        {
            Open();
            if (mode != "OUTPUT")
                throw JavaVM.Throw("java/lang/IllegalStateException", "Host pin " + Configuration.Pin + " is not an output");
            SetLevel(value);
        }

        [JavaMember("addLevelListener.(Lcom/brimeto/empower/ScioLevelListener;Landroid/os/Handler;)V")]
        public void AddLevelListener(JavaObject listener, JavaObject handler) { lock (D.Gate) listeners.Add(listener); }

        [JavaMember("removeLevelListener.(Lcom/brimeto/empower/ScioLevelListener;)V")]
        public void RemoveLevelListener(JavaObject listener) { lock (D.Gate) listeners.Remove(listener); }

        [JavaMember("close.()V")]
        public void Close()
        {
            if (closed)
                return;
            closed = true;
            Adapter.Deregistered(this);
        }
    }

    /// <summary>A USB device of a module; its serial number needs the user's permission (no serial in the
    /// settings: SecurityException, as Android throws).</summary>
    [JavaClass("android/hardware/usb/UsbDevice", Implements = new[] { "android/os/Parcelable" })]
    sealed partial class JUsbDevice : JavaObject
    {
        public int DeviceId, VendorId, ProductId;
        public string Manufacturer, Product, Serial;

        [JavaMember("getDeviceId.()I")] public int GetDeviceId() => DeviceId;
        [JavaMember("getVendorId.()I")] public int GetVendorId() => VendorId;
        [JavaMember("getProductId.()I")] public int GetProductId() => ProductId;
        [JavaMember("getManufacturerName.()Ljava/lang/String;")] public string GetManufacturerName() => Manufacturer;
        [JavaMember("getProductName.()Ljava/lang/String;")] public string GetProductName() => Product;
        // In this stub the bus part is always 001 and the device part is the id modulo 1000, so id
        // 1002 gives /dev/bus/usb/001/002 but id 2005 gives /dev/bus/usb/001/005. On Android the
        // name is the device's usbfs path under /dev/bus/usb, so its bus number can be other than
        // 001.
        [JavaMember("getDeviceName.()Ljava/lang/String;")] public string GetDeviceName() => "/dev/bus/usb/001/" + (DeviceId % 1000).ToString("000");

        [JavaMember("getSerialNumber.()Ljava/lang/String;")]
        public string GetSerialNumber() => Serial ?? throw JavaVM.Throw("java/lang/SecurityException", "User has not given permission to device " + GetDeviceName());
    }
}
