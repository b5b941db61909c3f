// Stand-in for the receiver service's device, continued: satellite masks, RTK corrections from an NTRIP caster or a
// direct IP server (hosts other than the loopback are reached at the scenario's redirect address, a setting of the
// stand-ins) with the reference station read from their RTCM 3 messages 1005/1006, RTX, data logging into its files
// folder and the receiver file calls.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Net.Sockets;
using System.Text;
using System.Threading;
using com.brimeto.bluebottle.remoteapi.protocolbuffers;
using Google.Protobuf;

namespace ReceiverService
{
    public partial class Receiver
    {
        readonly Dictionary<SatelliteType, bool> typeEnabled = new Dictionary<SatelliteType, bool>();
        readonly HashSet<(SatelliteType, int)> disabledSatellites = new HashSet<(SatelliteType, int)>();
        TcpClient caster;
        long correctionBytes;
        DateTime lastCorrection;
        int fixedFromEpoch = int.MaxValue;
        double[] station; // of the last RTCM 1005/1006: latitude, longitude, height, id, antenna height
        bool rtxViaIp, rtxViaLBand;
        StreamWriter log;
        readonly Dictionary<int, string> openFiles = new Dictionary<int, string>();
        int nextHandle = 1, logs;

        public long CorrectionBytes => Interlocked.Read(ref correctionBytes);
        public string LogPath { get; private set; }
        public string LastMountPoint { get; private set; }

        /// <summary>
        /// The RTK solution types hinge only on an open connection and at least one received byte.
        /// The incoming bytes are used just for the byte count, the arrival time and the reference
        /// station. A real receiver computes its RTK solution from the corrections themselves.
        /// </summary>
        bool RtkActive => caster != null && CorrectionBytes > 0;

        /// <summary>The setting of the stand-ins: hosts other than the loopback are reached here.</summary>
        public void RedirectTo(string host, int port)
        {
            scenario.RedirectHost = host;
            scenario.RedirectPort = port;
        }

        bool SatelliteEnabled(SatelliteType type, int prn) =>
            (!typeEnabled.TryGetValue(type, out bool on) || on) && !disabledSatellites.Contains((type, prn));

        bool AnswerMore(ServiceMethod request, ServiceMethodReturnVal reply)
        {
            switch (request.MethodID)
            {
                case ServiceMethodID.MethodSetMinElevation:
                    MinElevation = request.SetMinElevation.ElevationMask;
                    return true;
                case ServiceMethodID.MethodGetMinElevation:
                    reply.GetMinElevationReturnVal = new GetMinElevationReturnVal { MinElevation = MinElevation };
                    return true;
                case ServiceMethodID.MethodSetSatelliteType:
                    typeEnabled[request.SetSatelliteTypeEnabled.BlueBottleSatelliteType] = request.SetSatelliteTypeEnabled.IsEnabled;
                    reply.SetSatelliteTypeReturnVal = new SetSatelliteTypeReturnVal { IsSatelliteTypeSet = true };
                    return true;
                case ServiceMethodID.MethodSetSatelliteEnabled:
                    var sat = (request.SetSatelliteEnabled.BlueBottleSatelliteType, request.SetSatelliteEnabled.Prn);
                    if (request.SetSatelliteEnabled.IsEnabled)
                        disabledSatellites.Remove(sat);
                    else
                        disabledSatellites.Add(sat);
                    return true;
                case ServiceMethodID.MethodStartRtk:
                    reply.StartRTKReturnVal = new StartRTKReturnVal { ConnectionStatus = StartCorrections(request.StartRTKSession.RtkSettings?.ServerOptions) };
                    return true;
                case ServiceMethodID.MethodStopRtkSession:
                    StopCorrections();
                    return true;
                case ServiceMethodID.MethodResetRtk:
                    fixedFromEpoch = epochIndex + 2;
                    return true;
                case ServiceMethodID.MethodDownloadMountPointTable:
                    DownloadMountPoints(request.DownloadMountPointTable.Fqdn, request.DownloadMountPointTable.Port);
                    return true;
                case ServiceMethodID.MethodStartRtxViaIp:
                    rtxViaIp = Supports("rtxip");
                    reply.StartRtxViaIpReturnVal = new StartRtxViaIpReturnVal { ConnectionStatus = rtxViaIp ? ConnectionStatus.Success : ConnectionStatus.InvalidParamter };
                    return true;
                case ServiceMethodID.MethodStopRtxIp:
                    rtxViaIp = false;
                    return true;
                case ServiceMethodID.MethodStartRtxViaLband:
                    rtxViaLBand = Supports("rtxlband");
                    reply.StartRtxViaLBandReturnVal = new StartRtxViaLBandReturnVal { ConnectionStatus = rtxViaLBand ? ConnectionStatus.Success : ConnectionStatus.InvalidParamter };
                    return true;
                case ServiceMethodID.MethodStopRtxLband:
                    rtxViaLBand = false;
                    return true;
                default:
                    return AnswerFiles(request, reply);
            }
        }

        /// <summary>The RTK (or RTX) entry of an epoch, or null while no corrections arrive.</summary>
        BlueBottlePosition CorrectedPosition(double[] e, double tow, int index)
        {
            if (RtkActive)
            {
                var p = Position(e, tow, index >= fixedFromEpoch ? BlueBottleSolutionType.SolutionTypeRtkfixed : BlueBottleSolutionType.SolutionTypeRtkfloat);
                p.CorrectionAge = (DateTime.UtcNow - lastCorrection).TotalSeconds;
                p.IsSelected = true;
                double[] s = station;
                p.IsBaseInfoValid = s != null;
                p.BaseName = LastMountPoint ?? "DirectIP";
                if (s != null)
                    (p.BaseLat, p.BaseLon, p.BaseHeight, p.BaseId, p.BaseAntennaHeight) = (s[0], s[1], s[2], (int) s[3], s[4]);
                return p;
            }
            if (rtxViaIp || rtxViaLBand)
            {
                var p = Position(e, tow, BlueBottleSolutionType.SolutionTypeRtx);
                p.IsSelected = true;
                return p;
            }
            return null;
        }

        void EpochMore(BlueBottlePosition standalone, BlueBottlePosition corrected, int index)
        {
            if (caster != null)
            {
                Send(new CallBackMessage
                {
                    CallBackMethodID = CallBackMethodID.CallbackOnRtkConnectionStatusReceived,
                    OnRtkConnectionStatusReceived = new OnRtkConnectionStatusReceived { Status = RtkActive ? "Receiving" : "Connected", CmrxBytes = CorrectionBytes }
                });
            }
            if (rtxViaLBand && scenario.LBand != null)
            {
                Send(new CallBackMessage
                {
                    CallBackMethodID = CallBackMethodID.CallbackLbandCnoUpdate,
                    OnLBandCNoUpdate = new OnLBandCNoUpdate { Beam = (int) scenario.LBand[0], Cno = (float) scenario.LBand[1], Azimuth = (float) scenario.LBand[2], Elevation = (float) scenario.LBand[3] }
                });
            }
            BlueBottlePosition p = corrected ?? standalone;
            lock (gate)
                log?.WriteLine(string.Format(CultureInfo.InvariantCulture, "EPOCH {0} {1:F3} {2:F9} {3:F9} {4:F4} {5}", p.GpsWeek, p.GpsTow, p.Lat, p.Lon, p.Height, p.SolutionType));
        }

        // ---- RTK corrections ----

        (string, int) Reach(string host, int port)
        {
            bool loopback = host == "127.0.0.1" || host == "localhost" || host == "::1";
            return loopback ? (host, port) : (scenario.RedirectHost, scenario.RedirectPort > 0 ? scenario.RedirectPort : port);
        }

        ConnectionStatus StartCorrections(ServerOptions server)
        {
            StopCorrections();
            if (server == null || !int.TryParse(server.Port, out int port))
                return ConnectionStatus.InvalidParamter;
            var (host, p) = Reach(server.Fqdn, port);
            var client = new TcpClient();
            try
            {
                if (!client.ConnectAsync(host, p).Wait(5000))
                    return ConnectionStatus.Timeout;
            }
            catch (Exception)
            {
                return ConnectionStatus.InvalidSocket;
            }
            NetworkStream stream = client.GetStream();
            stream.ReadTimeout = 5000;
            NtripOptions ntrip = server.NtripOptions;
            if (ntrip != null && ntrip.MountPoint.Length > 0)
            {
                string auth = Convert.ToBase64String(Encoding.ASCII.GetBytes(ntrip.UserName + ":" + ntrip.Password));
                byte[] get = Encoding.ASCII.GetBytes("GET /" + ntrip.MountPoint + " HTTP/1.0\r\nUser-Agent: " + ntrip.UserAgent + "\r\nAuthorization: Basic " + auth + "\r\n\r\n");
                stream.Write(get, 0, get.Length);
                string status = ReadLine(stream);
                if (status == null || !status.Contains(" 200 "))
                {
                    client.Dispose();
                    return status != null && status.Contains(" 401 ") ? ConnectionStatus.InvalidAuthorization : ConnectionStatus.InvalidMountpoint;
                }
                while (ReadLine(stream)?.Length > 0)
                {
                    // The answer's header lines, up to the blank line that ends it, are no corrections.
                }
                LastMountPoint = ntrip.MountPoint;
            }
            lock (gate)
            {
                caster = client;
                correctionBytes = 0;
                station = null;
                fixedFromEpoch = epochIndex + 2;
            }
            var reader = new Thread(() => ReadCorrections(client)) { IsBackground = true, Name = "receiver-corrections" };
            reader.Start();
            return ConnectionStatus.Success;
        }

        void ReadCorrections(TcpClient client)
        {
            var buffer = new byte[4096];
            var rtcm = new List<byte>();
            try
            {
                NetworkStream stream = client.GetStream();
                stream.ReadTimeout = Timeout.Infinite;
                int n;
                while ((n = stream.Read(buffer, 0, buffer.Length)) > 0)
                {
                    rtcm.AddRange(buffer.Take(n));
                    ReadStation(rtcm);
                    Interlocked.Add(ref correctionBytes, n);
                    lastCorrection = DateTime.UtcNow;
                }
            }
            catch (Exception)
            {
                // The session was stopped or the caster went away.
            }
        }

        /// <summary>Takes the reference station from the RTCM 3 messages 1005/1006 (CRC-24Q checked) in what arrived;
        /// a message still arriving stays in the list.</summary>
        void ReadStation(List<byte> rtcm)
        {
            int i = 0;
            for (; i + 3 <= rtcm.Count; i++)
            {
                if (rtcm[i] != 0xD3)
                    continue;
                int length = (rtcm[i + 1] & 3) << 8 | rtcm[i + 2];
                if (i + length + 6 > rtcm.Count)
                    break;
                byte[] m = rtcm.GetRange(i, length + 6).ToArray();
                if (NtripCaster.Caster.Crc24Q(m.Take(length + 3)) != (uint) (m[length + 3] << 16 | m[length + 4] << 8 | m[length + 5]))
                    continue;
                long type = Bits(m, 24, 12, false);
                if ((type == 1005 || type == 1006) && length >= 19)
                    station = Station(m, type == 1006);
                i += length + 5;
            }
            rtcm.RemoveRange(0, i);
        }

        /// <summary>The station of a 1005/1006 message: its ECEF position as latitude, longitude (degrees) and height,
        /// its id and (1006) antenna height.</summary>
        static double[] Station(byte[] m, bool withAntennaHeight)
        {
            Brimeto.ITRF.ITRFTransformer.XyzToGeo(Bits(m, 58, 38, true) * 1e-4, Bits(m, 98, 38, true) * 1e-4, Bits(m, 138, 38, true) * 1e-4, out double lat, out double lng, out double h);
            return new[] { lat, lng, h, Bits(m, 36, 12, false), withAntennaHeight ? Bits(m, 176, 16, false) * 1e-4 : 0 };
        }

        static long Bits(byte[] m, int position, int length, bool signed)
        {
            long v = 0;
            for (int i = position; i < position + length; i++)
                v = v << 1 | (long) (m[i / 8] >> (7 - i % 8) & 1);
            return signed && v >= 1L << (length - 1) ? v - (1L << length) : v;
        }

        void StopCorrections()
        {
            lock (gate)
            {
                caster?.Dispose();
                caster = null;
            }
        }

        static string ReadLine(NetworkStream stream)
        {
            var sb = new StringBuilder();
            try
            {
                int b;
                while ((b = stream.ReadByte()) >= 0 && b != '\n')
                    sb.Append((char) b);
                return b < 0 && sb.Length == 0 ? null : sb.ToString().TrimEnd('\r');
            }
            catch (IOException)
            {
                return null;
            }
        }

        void DownloadMountPoints(string fqdn, int port)
        {
            var table = new OnMountPointTableDownloaded();
            try
            {
                var (host, p) = Reach(fqdn, port);
                using var client = new TcpClient(host, p);
                NetworkStream stream = client.GetStream();
                stream.ReadTimeout = 5000;
                byte[] get = Encoding.ASCII.GetBytes("GET / HTTP/1.0\r\nUser-Agent: NTRIP receiver\r\n\r\n");
                stream.Write(get, 0, get.Length);
                string line;
                while ((line = ReadLine(stream)) != null && line != "ENDSOURCETABLE")
                {
                    string[] f = line.Split(';');
                    if (f.Length > 5 && f[0] == "STR")
                        table.MountPointRecord.Add(new MountPointRecord { MountPointName = f[1], Format = f[3], NavSystem = f[6 < f.Length ? 6 : 5] });
                }
            }
            catch (Exception)
            {
                // An unreachable caster gives an empty table, which the driver reports.
            }
            Send(new CallBackMessage { CallBackMethodID = CallBackMethodID.CallbackOnMountPointRecordReceived, OnMountPointTableDownloaded = table });
        }

        // ---- logging and files ----

        void CloseLog()
        {
            lock (gate)
            {
                log?.Dispose();
                log = null;
            }
        }

        bool Logged(string line)
        {
            lock (gate)
            {
                if (log == null)
                    return false;
                log.WriteLine(line);
                return true;
            }
        }

        bool AnswerFiles(ServiceMethod request, ServiceMethodReturnVal reply)
        {
            switch (request.MethodID)
            {
                case ServiceMethodID.MethodStartT0XLogging:
                case ServiceMethodID.MethodRestartT0XLogging:
                    string asked = request.MethodID == ServiceMethodID.MethodStartT0XLogging ? request.StartT0XLogging.T0XPath : request.RestartT0XLogging.T0XPath;
                    string name = Path.GetFileName(asked);
                    bool restart = request.MethodID == ServiceMethodID.MethodRestartT0XLogging;
                    // A session sent without a path gets a file of its own; a restarted one goes on in its file.
                    LogPath = name.Length > 0 ? Path.Combine(FilesFolder, name) : restart && LogPath != null ? LogPath : Path.Combine(FilesFolder, "log" + ++logs + ".t04");
                    lock (gate)
                    {
                        log?.Dispose();
                        // The log is plain text lines (EPOCH, POINT, MODE, OBSERVATION) written
                        // with invariant culture, not the receiver's own binary recording format.
                        // A restart appends to the file, and a start overwrites it.
                        log = new StreamWriter(LogPath, restart) { AutoFlush = true };
                    }
                    if (request.MethodID == ServiceMethodID.MethodStartT0XLogging)
                        reply.StartT0XLoggingReturnVal = new StartT0xLoggingReturnVal { T0XPath = LogPath };
                    else
                        reply.RestartT0XLoggingReturnVal = new RestartT0xLoggingReturnVal { T0XPath = LogPath };
                    return true;
                case ServiceMethodID.MethodStopT0XLogging:
                    bool wasLogging = log != null;
                    CloseLog();
                    reply.StopT0XLoggingReturnVal = new StopT0xLoggingReturnVal { IsStopT0XLoggingSuccess = wasLogging };
                    return true;
                case ServiceMethodID.MethodPutPointInfo:
                    var point = request.PutPointInfo;
                    reply.PutPointInfoReturnVal = new PutPointInfoReturnVal { Status = Logged(string.Format(CultureInfo.InvariantCulture, "POINT {0} {1} {2:F4} {3}", point.StationId, point.CogoCode, point.AntHeight, (char) point.HeightCodeAscii)) };
                    return true;
                case ServiceMethodID.MethodPutRcvrStaticMode:
                    reply.PutRcvrStaticModeReturnVal = new PutRcvrStaticModeReturnVal { Status = Logged("MODE STATIC") };
                    return true;
                case ServiceMethodID.MethodPutRcvrRovingMode:
                    reply.PutRcvrRovingModeReturnVal = new PutRcvrRovingModeReturnVal { Status = Logged("MODE ROVING") };
                    return true;
                case ServiceMethodID.MethodStartObservation:
                    reply.StartObservationReturnVal = new StartObservationReturnVal { Status = Logged("OBSERVATION START") };
                    return true;
                case ServiceMethodID.MethodStopObservation:
                    reply.StopObservationReturnVal = new StopObservationReturnVal { Status = Logged("OBSERVATION END " + (char) request.StopObservation.MoveCodeAscii) };
                    return true;
                case ServiceMethodID.MethodListFiles:
                    var list = new ListFilesReturnVal();
                    list.FilesNamesList.AddRange(Directory.GetFiles(FilesFolder).Select(Path.GetFileName).OrderBy(n => n, StringComparer.Ordinal));
                    reply.ListFilesReturnVal = list;
                    return true;
                case ServiceMethodID.MethodOpenFile:
                    string path = Path.Combine(FilesFolder, Path.GetFileName(request.OpenFile.FileName));
                    int handle = -1;
                    if (File.Exists(path))
                        lock (gate)
                            openFiles[handle = nextHandle++] = path;
                    reply.OpenFileReturnVal = new OpenFileReturnVal { FileHandle = handle };
                    return true;
                case ServiceMethodID.MethodGetFileLength:
                    var info = new FileInfo(Path.Combine(FilesFolder, Path.GetFileName(request.GetFileLength.FileName)));
                    reply.GetFileLengthReturnVal = new GetFileLengthReturnVal { FileLength = info.Exists ? (uint) info.Length : 0u };
                    return true;
                case ServiceMethodID.MethodReadFile:
                    var read = request.ReadFile;
                    byte[] chunk = Array.Empty<byte>();
                    if (openFiles.TryGetValue(read.Handle, out string open))
                    {
                        byte[] all = File.ReadAllBytes(open);
                        int from = (int) Math.Min(read.Offset, (uint) all.Length);
                        chunk = all.Skip(from).Take((int) Math.Min(read.Length, (uint) (all.Length - from))).ToArray();
                    }
                    reply.ReadFileReturnVal = new ReadFileReturnVal { FileContents = ByteString.CopyFrom(chunk) };
                    return true;
                case ServiceMethodID.MethodCloseFile:
                    bool closed;
                    lock (gate)
                        closed = openFiles.Remove(request.CloseFile.Handle);
                    reply.CloseFileReturnVal = new CloseFileReturnVal { Status = closed ? 1 : 0 };
                    return true;
                case ServiceMethodID.MethodDeleteFile:
                    string victim = Path.Combine(FilesFolder, Path.GetFileName(request.DeleteFile.FileName));
                    bool deleted = File.Exists(victim) && victim != LogPath;
                    if (deleted)
                        File.Delete(victim);
                    reply.DeleteFileReturnVal = new DeleteFileReturnVal { Status = deleted ? 1 : 0 };
                    return true;
                case ServiceMethodID.MethodGetCreatedTime:
                    var created = new FileInfo(Path.Combine(FilesFolder, Path.GetFileName(request.GetCreatedTime.FileName)));
                    reply.GetCreatedTimeReturnVal = new GetCreatedTimeReturnVal { UnixTimeStamp = created.Exists ? new DateTimeOffset(created.CreationTimeUtc).ToUnixTimeSeconds() : 0 };
                    return true;
            }
            return false;
        }
    }
}
