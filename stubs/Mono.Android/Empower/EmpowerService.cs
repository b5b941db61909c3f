// Stand-in for the device's Empower module power service and its Java client library (com.brimeto.empower): the
// module bays of the handheld, read from a small settings file (EMPOWER_SETTINGS: a file path or the JSON itself;
// default stubs/Mono.Android/Empower/empower.json), with attach state, user and agent enable, authorization, error
// code and message, USB devices, a property map and SCIO pin configurations per bay. A bay's detailed state is
// computed from these; every change of state reaches the bay's module listeners (statusChanged) and the claiming
// agent's power extension (stateChanging, poweringOff / poweredOn, stateChanged) on the stand-in main looper.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text.Json;
using Android.StandIn;

namespace Android.StandIn.Empower
{
    /// <summary>One module bay.</summary>
    sealed partial class Bay
    {
        public int Index;
        public bool Attached, UserEnabled = true, AgentEnabled = true, Authorized, Overcurrent, VbusOnSuspend, AirplaneModeSupport;
        public string Error = "NO_ERROR", Message = "", Owner;
        public List<JUsbDevice> Usb = new List<JUsbDevice>();
        public Dictionary<string, string> Properties = new Dictionary<string, string>();
        public List<JScioConfiguration> Scio = new List<JScioConfiguration>();
        public readonly List<JavaObject> Listeners = new List<JavaObject>();
        public JavaObject Extension;
        public JAgentAdapter Adapter;
    }

    /// <summary>The module power service: bays and their rules.</summary>
    sealed partial class EmpowerDevice
    {
        static EmpowerDevice instance;
        internal readonly object Gate = new object();
        internal readonly List<Bay> Bays = new List<Bay>();
        internal bool GlobalOvercurrent;
        internal readonly List<JavaObject> OvercurrentListeners = new List<JavaObject>();
        internal readonly List<JavaObject> Callbacks = new List<JavaObject>();
        internal readonly JModuleManager Manager = new JModuleManager();

        internal static EmpowerDevice Instance
        {
            get
            {
                lock (typeof(EmpowerDevice))
                    return instance ?? (instance = new EmpowerDevice(Settings()));
            }
        }

        static string Settings()
        {
            string s = Environment.GetEnvironmentVariable("EMPOWER_SETTINGS");
            if (!string.IsNullOrWhiteSpace(s))
                return s.TrimStart().StartsWith("{") ? s : File.ReadAllText(s);
            for (string dir = AppContext.BaseDirectory; dir != null; dir = Path.GetDirectoryName(dir))
            {
                string f = Path.Combine(dir, "stubs", "Mono.Android", "Empower", "empower.json");
                if (File.Exists(f))
                    return File.ReadAllText(f);
            }
            throw new FileNotFoundException("Empower stand-in: set EMPOWER_SETTINGS (no stubs/Mono.Android/Empower/empower.json above " + AppContext.BaseDirectory + ")");
        }

        EmpowerDevice(string json)
        {
            using JsonDocument doc = JsonDocument.Parse(json);
            foreach (JsonElement b in doc.RootElement.GetProperty("bays").EnumerateArray())
            {
                var bay = new Bay { Index = Bays.Count };
                bay.Attached = Bool(b, "attached", false);
                bay.UserEnabled = Bool(b, "enabled", true);
                bay.Authorized = Bool(b, "authorized", true);
                bay.Error = Str(b, "error") ?? "NO_ERROR";
                bay.Message = Str(b, "message") ?? "";
                if (b.TryGetProperty("usb", out JsonElement usb))
                {
                    foreach (JsonElement u in usb.EnumerateArray())
                        bay.Usb.Add(new JUsbDevice { DeviceId = Int(u, "deviceId"), VendorId = Int(u, "vendorId"), ProductId = Int(u, "productId"), Manufacturer = Str(u, "manufacturer"), Product = Str(u, "product"), Serial = Str(u, "serial") });
                }
                if (b.TryGetProperty("properties", out JsonElement props))
                {
                    foreach (JsonProperty p in props.EnumerateObject())
                        bay.Properties[p.Name] = p.Value.GetString();
                }
                if (b.TryGetProperty("scio", out JsonElement scio))
                {
                    foreach (JsonElement c in scio.EnumerateArray())
                        bay.Scio.Add(new JScioConfiguration { Bay = bay.Index, Pin = Int(c, "pin"), Name = Str(c, "name") });
                }
                Bays.Add(bay);
            }
            GlobalOvercurrent = Bool(doc.RootElement, "overcurrent", false);
        }

        static bool Bool(JsonElement e, string n, bool d) => e.TryGetProperty(n, out JsonElement v) ? v.GetBoolean() : d;
        static string Str(JsonElement e, string n) => e.TryGetProperty(n, out JsonElement v) && v.ValueKind == JsonValueKind.String ? v.GetString() : null;
        static int Int(JsonElement e, string n) => e.TryGetProperty(n, out JsonElement v) ? v.GetInt32() : 0;

        internal Bay Bay(int index)
        {
            if (index < 0 || index >= Bays.Count)
                throw JavaVM.Throw("com/brimeto/empower/ModuleManagerException", "Invalid module bay index " + index + " (the device has " + Bays.Count + " bays)");
            return Bays[index];
        }

        // ---- the rules ----

        internal string State(Bay b)
        {
            if (!b.Attached)
                return "OFF_VACANT";
            if (ErrorCode(b) != "NO_ERROR")
                return "OFF_ERROR";
            if (!b.UserEnabled)
                return "OFF_USER";
            if (b.Extension == null || !b.AgentEnabled)
                return "OFF_AGENTIDLE";
            return b.Authorized ? "ON" : "ON_PREAUTH";
        }

        internal string ErrorCode(Bay b)
        {
            if (!b.Attached)
                return "NO_ERROR";
            if (b.Overcurrent)
                return "MODULE_OVERCURRENT_CONDITION";
            if (GlobalOvercurrent)
                return "GLOBAL_OVERCURRENT_CONDITION";
            return b.Error;
        }

        internal JModuleStatus Status(Bay b)
        {
            string state = State(b), error = ErrorCode(b);
            string message = error == b.Error ? b.Message : error == "MODULE_OVERCURRENT_CONDITION" ? "Module over-current, bay powered off" : error == "GLOBAL_OVERCURRENT_CONDITION" ? "Global over-current, bays powered off" : "";
            return new JModuleStatus
            {
                BayIndex = b.Index,
                Usb = b.Attached ? b.Usb.ToArray() : new JUsbDevice[0],
                State = state,
                Error = error,
                ErrorMessage = message,
                Owner = b.Owner,
                Authorized = b.Attached && b.Authorized,
                InErrorState = state == "OFF_ERROR",
                Ready = state == "ON",
                Vbus = state == "ON" || state == "ON_PREAUTH",
            };
        }

        /// <summary>Applies a change to the bays (under the lock) and reports every bay whose state changed.</summary>
        internal T Change<T>(Func<T> change)
        {
            T result;
            var notes = new List<Action>();
            lock (Gate)
            {
                Dictionary<Bay, string> before = Bays.ToDictionary(b => b, State);
                Dictionary<Bay, JavaObject> claimed = Bays.ToDictionary(b => b, b => b.Extension);
                result = change();
                foreach (Bay b in Bays)
                {
                    string old = before[b], now = State(b);
                    if (old == now)
                        continue;
                    JModuleStatus status = Status(b);
                    JavaObject ext = b.Extension ?? claimed[b];
                    JavaObject[] listeners = b.Listeners.ToArray();
                    notes.Add(() => PowerCallbacks(ext, old, now));
                    notes.Add(() =>
                    {
                        foreach (JavaObject l in listeners)
                            l.Call("statusChanged.(ILcom/brimeto/empower/ModuleStatus;)V", b.Index, status);
                    });
                }
            }
            foreach (Action a in notes)
                JavaVM.Post(a);
            return result;
        }

        static void PowerCallbacks(JavaObject ext, string old, string now)
        {
            if (ext == null)
                return;
            const string E = "com/brimeto/empower/ModuleStatus$DetailedState";
            const string Sig = "(Lcom/brimeto/empower/ModuleStatus$DetailedState;Lcom/brimeto/empower/ModuleStatus$DetailedState;)V";
            JavaEnum from = JavaVM.Enum(E, old), to = JavaVM.Enum(E, now);
            ext.Call("stateChanging." + Sig, from, to);
            if (old == "ON")
                ext.Call("poweringOff.()V");
            if (now == "ON")
                ext.Call("poweredOn.()V");
            ext.Call("stateChanged." + Sig, from, to);
        }

        internal void PropertiesChanged(Bay b, Dictionary<string, string> changes)
        {
            JavaObject[] listeners;
            lock (Gate)
                listeners = b.Listeners.ToArray();
            JavaVM.Post(() =>
            {
                foreach (JavaObject l in listeners)
                    l.Call("propertiesChanged.(ILjava/util/HashMap;)V", b.Index, new JavaHashMap(changes));
            });
        }
    }
}
