// Stand-in for the receiver service's device (the GNSS receiver behind the Catalyst service app): it answers the
// protobuf ServiceMethod requests of 012 with values computed from what it was told and from its scenario, and
// sends CallBackMessages (registration, licence check, sensor properties, positions, satellites, RTK status) to the
// registered callbacks. Its licence check is a licence server: it always refuses.
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Net.Sockets;
using System.Text;
using System.Threading;
using Android.StandIn;
using com.brimeto.bluebottle.remoteapi.protocolbuffers;
using Google.Protobuf;

namespace ReceiverService
{
    public partial class Receiver
    {
        public static Receiver Instance { get; private set; } = new Receiver(null);

        /// <summary>Starts a fresh receiver with the scenario file; the files it holds are in the service's own folder,
        /// Catalyst on the external storage, made anew.</summary>
        public static Receiver Start(string scenarioPath)
        {
            Instance.StopGnss();
            lock (Instance.gate)
                Instance.outbox.CompleteAdding();
            string filesFolder = Path.Combine(Android.OS.Environment.ExternalStorageDirectory.AbsolutePath, "Catalyst");
            Instance = new Receiver(Scenario.Load(scenarioPath)) { FilesFolder = filesFolder };
            if (Directory.Exists(filesFolder))
                Directory.Delete(filesFolder, true);
            Directory.CreateDirectory(filesFolder);
            foreach (var (name, size) in Instance.scenario.Files)
                File.WriteAllBytes(Path.Combine(filesFolder, name), Enumerable.Range(0, size).Select(i => (byte) (i * 7 + name.Length)).ToArray());
            return Instance;
        }

        readonly Scenario scenario;
        readonly DateTime started = DateTime.UtcNow;
        readonly object gate = new object();
        readonly List<JavaObject> callbacks = new List<JavaObject>();
        readonly BlockingCollection<(JavaObject, byte[])> outbox = new BlockingCollection<(JavaObject, byte[])>();
        Timer epochTimer;
        int epochIndex, positionRate = 1;

        public JavaObject Binder { get; } = new ServiceBinder();
        public string FilesFolder { get; private set; }
        public bool GnssRunning { get; private set; }
        public int PositionRate => positionRate;
        public double MinElevation { get; private set; }
        /// <summary>Every request received, by method, in order (what the device was told).</summary>
        public List<ServiceMethodID> Requests { get; } = new List<ServiceMethodID>();

        Receiver(Scenario scenario)
        {
            this.scenario = scenario;
            var sender = new Thread(SendLoop) { IsBackground = true, Name = "receiver-binder" };
            sender.Start();
        }

        // ---- the binder's calls ----

        public void Register(JavaObject callback, JavaObject applicationId)
        {
            RegistrationStatus status;
            lock (gate)
            {
                status = callbacks.Count == 0 ? RegistrationStatus.RegisteredAsControllerOfService : RegistrationStatus.RegisteredAsObserverOfService;
                callbacks.Add(callback);
            }
            Send(new CallBackMessage
            {
                CallBackMethodID = CallBackMethodID.CallbackOnRegistrationStatusChanged,
                OnRegistrationStatusChanged = new OnRegistrationStatusChanged { RegistrationStatus = status }
            }, callback);
        }

        public void Unregister(JavaObject callback)
        {
            lock (gate)
                callbacks.Remove(callback);
        }

        /// <summary>The service was destroyed: the client registrations go with it.</summary>
        public void Destroy()
        {
            lock (gate)
                callbacks.Clear();
        }

        public byte[] Answer(byte[] requestBytes)
        {
            var request = ServiceMethod.Parser.ParseFrom(requestBytes);
            var reply = new ServiceMethodReturnVal();
            lock (gate)
                Requests.Add(request.MethodID);
            switch (request.MethodID)
            {
                case ServiceMethodID.MethodCheckLicense:
                    // A licence server: the token is never accepted.
                    Send(new CallBackMessage
                    {
                        CallBackMethodID = CallBackMethodID.CallbackOnLicenseCheckCommplete,
                        OnLicenseCheckComplete = new OnLicenseCheckComplete { LicenseValidFromTimeMs = -1, LicenseValidTillTimeMs = -1 }
                    });
                    break;
                case ServiceMethodID.MethodGetServiceExpiryTime:
                    reply.GetServiceExpiryTimeReturnVal = new GetServiceExpiryTimeReturnVal { TimeToServiceExpiry = Math.Max(0.0, scenario.ExpirySeconds - (DateTime.UtcNow - started).TotalSeconds) };
                    break;
                case ServiceMethodID.MethodGetDefaultAdvancedConfigParameter:
                    var channels = new ChannelOptions { NumberOfChannels = scenario.Channels };
                    channels.NumberOfGpsChannels = Count("gps");
                    channels.NumberOfGalileoChannels = Count("galileo");
                    channels.NumberOfBeidouChannels = Count("beidou");
                    channels.NumberOfGlonassChannels = Count("glonass");
                    channels.NumberOfQzssChannels = Count("qzss");
                    reply.GetDefaultAdvancedConfigParameterReturnVal = new GetDefaultAdvancedConfigParameterReturnVal { AdvancedConfigurationParameter = new AdvancedConfigurationParameter { ChannelOptions = channels } };
                    break;
                case ServiceMethodID.MethodStartGnss:
                    bool ok = StartGnss(request.StartGnss);
                    reply.StartGnssReturnVal = new StartGnssReturnVal { IsStartGnssSuccess = ok };
                    break;
                case ServiceMethodID.MethodStopGnss:
                    StopGnss();
                    break;
                case ServiceMethodID.MethodSetPosRate:
                    int rate = request.SetPositionRate?.PositionRate ?? 0;
                    bool valid = rate == 1 || rate == 5 || rate == 10;
                    if (valid)
                        SetRate(rate);
                    reply.SetPositionRateReturnVal = new SetPositionRateReturnVal { IsPositionRateSet = valid };
                    break;
                case ServiceMethodID.MethodGetVrsReferenceFrame:
                    reply.GetVRSReferenceFrameReturnVal = new GetVRSReferenceFrameReturnVal { ReferenceFrame = RtkActive ? scenario.ReferenceFrame : string.Empty };
                    break;
                case ServiceMethodID.MethodSupportsSbas: reply.SupportsSBASReturnVal = new SupportsSBASReturnVal { IsSbasSupported = Supports("sbas") }; break;
                case ServiceMethodID.MethodSupportsNtrip: reply.SupportsNtripReturnVal = new SupportsNtripReturnVal { IsNtripSupported = Supports("ntrip") }; break;
                case ServiceMethodID.MethodSupportsRtxIp: reply.SupportsRtxViaIpReturnVal = new SupportsRtxViaIpReturnVal { IsRtxViaIpSupported = Supports("rtxip") }; break;
                case ServiceMethodID.MethodSupportsRtxLband: reply.SupportsRtxViaLBandReturnVal = new SupportsRtxViaLBandReturnVal { IsRtxViaLbandSupported = Supports("rtxlband") }; break;
                case ServiceMethodID.MethodSupportsRtxQuickStart: reply.SupportsRtxQuickStartReturnVal = new SupportsRtxQuickStartReturnVal { IsRtxQuickStartSupported = Supports("rtxquickstart") }; break;
                case ServiceMethodID.MethodSupportsDataLogging: reply.SupportsDataLoggingReturnVal = new SupportsDataLoggingReturnVal { IsDataLoggingSupported = Supports("logging") }; break;
                default:
                    if (!AnswerMore(request, reply))
                        throw JavaVM.Throw("java/lang/UnsupportedOperationException", "Method " + request.MethodID + " is not supported by this receiver");
                    break;
            }
            return reply.ToByteArray();
        }

        int Count(string system) => scenario.ChannelCounts.TryGetValue(system, out int n) ? n : 0;

        bool Supports(string what) => scenario.Supports.Contains(what);

        // ---- GNSS ----

        bool StartGnss(StartGnss start)
        {
            var config = start?.ConfigurationParameter;
            if (config == null || config.UsbSettings == null || config.UsbSettings.EndPoint.Count == 0)
                return false;
            GnssRunning = true;
            epochIndex = 0;
            // The third channel tracks one of GLONASS, BeiDou and L-band.
            typeEnabled[SatelliteType.Glonass] = config.ThirdChannelMode == ThirdChannelMode.Glonass;
            typeEnabled[SatelliteType.Beidou] = config.ThirdChannelMode == ThirdChannelMode.Beidou;
            typeEnabled[SatelliteType.Omnistar] = config.ThirdChannelMode == ThirdChannelMode.RtxViaLband;
            Send(new CallBackMessage
            {
                CallBackMethodID = CallBackMethodID.CallbackBluebottleSensorProperties,
                OnSensorPropertiesReceived = new OnSensorPropertiesReceived
                {
                    SensorName = scenario.SensorName,
                    SensorFirmwareVersion = scenario.Firmware,
                    SensorModel = scenario.Model,
                    SensorSerialNumber = scenario.Serial,
                    NumChannels = scenario.Channels
                }
            });
            SetRate(config.PositionRate > 0 ? config.PositionRate : 1);
            return true;
        }

        void StopGnss()
        {
            GnssRunning = false;
            epochTimer?.Dispose();
            epochTimer = null;
            StopCorrections();
            CloseLog();
        }

        void SetRate(int rate)
        {
            positionRate = rate;
            if (!GnssRunning)
                return;
            epochTimer?.Dispose();
            int period = 1000 / rate;
            epochTimer = new Timer(_ => Epoch(), null, period, period);
        }

        /// <summary>One epoch: the next scenario position as two entries (standalone, RTK/RTX) and the satellites.</summary>
        void Epoch()
        {
            double[] e;
            int index;
            lock (gate)
            {
                if (!GnssRunning)
                    return;
                index = epochIndex++;
                e = scenario.Epochs[index % scenario.Epochs.Count];
            }
            double tow = scenario.GpsTow + index / (double) positionRate;
            var standalone = Position(e, tow, BlueBottleSolutionType.SolutionTypeAutonomous);
            var corrected = CorrectedPosition(e, tow, index);
            standalone.IsSelected = corrected == null;
            var located = new OnLocationReceived();
            located.BluebottlePosition.Add(standalone);
            located.BluebottlePosition.Add(corrected ?? new BlueBottlePosition());
            Send(new CallBackMessage { CallBackMethodID = CallBackMethodID.CallbackOnLocationReceived, OnLocationReceived = located });
            Send(Satellites());
            EpochMore(standalone, corrected, index);
        }

        BlueBottlePosition Position(double[] e, double tow, BlueBottleSolutionType type)
        {
            double At(int i) => i < e.Length ? e[i] : 0.0;
            return new BlueBottlePosition
            {
                GpsWeek = scenario.GpsWeek + (int) (tow / 604800.0),
                GpsTow = tow % 604800.0,
                Lat = At(0),
                Lon = At(1),
                Height = At(2),
                SigmaN = At(3),
                SigmaE = At(4),
                SigmaU = At(5),
                HDop = At(6),
                VDop = At(7),
                PDop = At(8),
                NumOfSatellitesUsedInFix = (int) At(9),
                Acc = Math.Sqrt(At(3) * At(3) + At(4) * At(4)),
                SolutionType = type
            };
        }

        CallBackMessage Satellites()
        {
            var data = new OnSatelliteDataReceived { IsIonoValid = true, IsUTCValid = true };
            foreach (var s in scenario.Satellites)
            {
                SatelliteType type = (SatelliteType) Enum.Parse(typeof(SatelliteType), s.Type, true);
                bool enabled = SatelliteEnabled(type, s.Prn);
                bool visible = s.Elevation >= MinElevation;
                data.SatelliteData.Add(new SatelliteData
                {
                    SatelliteNumber = s.Prn,
                    SatelliteType = type,
                    Azimuth = s.Azimuth * Math.PI / 180.0,
                    Elevation = s.Elevation * Math.PI / 180.0,
                    Snr1 = enabled ? s.Snr1 : 0.0,
                    Snr2 = enabled ? s.Snr2 : 0.0,
                    IsSatDataValid = true,
                    IsEnabled = enabled,
                    IsUsedInFix = enabled && visible,
                    IsAlmanacAvailable = true,
                    IsEphemerisAvailable = enabled
                });
            }
            return new CallBackMessage { CallBackMethodID = CallBackMethodID.CallbackOnSatelliteDataReceived, OnSatelliteDataReceived = data };
        }

        // ---- callbacks ----

        void Send(CallBackMessage message, JavaObject only = null)
        {
            byte[] bytes = message.ToByteArray();
            lock (gate)
            {
                if (outbox.IsAddingCompleted)
                    return;
                foreach (JavaObject cb in only != null ? new List<JavaObject> { only } : callbacks)
                    outbox.Add((cb, bytes));
            }
        }

        /// <summary>Callbacks go out one by one on the receiver's own binder thread, as oneway binder calls do.</summary>
        void SendLoop()
        {
            foreach (var (cb, bytes) in outbox.GetConsumingEnumerable())
            {
                lock (gate)
                {
                    if (!callbacks.Contains(cb))
                        continue;
                }
                try
                {
                    cb.Call("onBlueBottleCallBackReceived.([B)[B", bytes);
                }
                catch (Exception)
                {
                    // A client that died is dropped, as the binder does with a dead callback.
                    lock (gate)
                        callbacks.Remove(cb);
                }
            }
        }
    }
}
