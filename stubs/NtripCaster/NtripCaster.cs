// Stand-in for the NTRIP caster an RTK survey reaches over the internet. It serves on 127.0.0.1 what the
// settings file (caster.json) describes: the source table of its mount points, digest and basic authentication
// of its users (refusing anything else with 401), and for each mount point a correction stream: the RTCM 3
// message 1005 (station position) computed from the mount point's coordinates once a second, plus whatever an
// NTRIP server pushes to the mount point with SOURCE or POST, forwarded to every client of that mount point.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Security.Cryptography;
using System.Text;
using System.Text.Json;
using System.Threading;

namespace NtripCaster
{
    /// <summary>
    /// Serves NTRIP requests from one settings file. Start opens a loopback listener whose accept
    /// thread gives each connection its own Serve thread, which reads request headers and answers
    /// source-table, GET, SOURCE and POST requests. A GET client that passes authentication has its
    /// stream added to the shared per-mount lists in _clients, which are used under a lock on that
    /// dictionary. The stream stays listed until its connection ends or a write to it fails. Bytes
    /// pushed with SOURCE or POST, and the 1005 frame the timer builds every second, reach those
    /// lists through Forward. Port is 0 until Start runs, and Dispose stops the timer and listener
    /// and closes every listed stream.
    /// </summary>
    public sealed class Caster : IDisposable
    {
        private readonly JsonElement _settings;
        private readonly Dictionary<string, string> _users = new Dictionary<string, string>();
        private readonly Dictionary<string, JsonElement> _mounts = new Dictionary<string, JsonElement>();
        private readonly Dictionary<string, List<Stream>> _clients = new Dictionary<string, List<Stream>>();
        private readonly HashSet<string> _nonces = new HashSet<string>();
        private TcpListener _listener;
        private Timer _timer;
        private volatile bool _stopped;

        /// <summary>Loads the settings file (default: caster.json next to this assembly).</summary>
        public Caster(string settingsPath = null)
        {
            settingsPath ??= Path.Combine(AppContext.BaseDirectory, "caster.json");
            _settings = JsonDocument.Parse(File.ReadAllText(settingsPath)).RootElement;
            foreach (var u in _settings.GetProperty("users").EnumerateArray())
                _users[u.GetProperty("user").GetString()] = u.GetProperty("password").GetString();
            foreach (var m in _settings.GetProperty("mountpoints").EnumerateArray())
                _mounts[m.GetProperty("name").GetString()] = m;
        }

        /// <summary>The port the caster listens on.</summary>
        public int Port { get; private set; }

        /// <summary>Starts listening on 127.0.0.1 (port 0: any free port).</summary>
        public Caster Start(int port = 0)
        {
            _listener = new TcpListener(IPAddress.Loopback, port);
            _listener.Start();
            Port = ((IPEndPoint)_listener.LocalEndpoint).Port;
            new Thread(AcceptLoop) { IsBackground = true }.Start();
            _timer = new Timer(_ => SendStationPositions(), null, 1000, 1000);
            return this;
        }

        public void Dispose()
        {
            _stopped = true;
            _timer?.Dispose();
            _listener?.Stop();
            lock (_clients)
                foreach (var s in _clients.Values.SelectMany(l => l).ToList()) s.Dispose();
        }

        /// <summary>The source table, as the STR/CAS records built from the settings.</summary>
        public string SourceTable()
        {
            var sb = new StringBuilder();
            var c = _settings.GetProperty("caster");
            sb.Append($"CAS;{c.GetProperty("host").GetString()};{Port};{c.GetProperty("identifier").GetString()};{c.GetProperty("operator").GetString()};0;{c.GetProperty("country").GetString()};0.00;0.00;0.0.0.0;0;none\r\n");
            foreach (var m in _mounts.Values)
                sb.Append(string.Join(";", "STR", S(m, "name"), S(m, "identifier"), S(m, "format"), S(m, "formatDetails"),
                    N(m, "carrier"), S(m, "navSystem"), S(m, "network"), S(m, "country"),
                    D(m, "latitude").ToString("0.00", System.Globalization.CultureInfo.InvariantCulture),
                    D(m, "longitude").ToString("0.00", System.Globalization.CultureInfo.InvariantCulture),
                    N(m, "nmea"), N(m, "solution"), "Stand-in", "none", "B", "N", "9600", "") + "\r\n");
            sb.Append("ENDSOURCETABLE\r\n");
            return sb.ToString();
        }

        private static string S(JsonElement m, string p) => m.GetProperty(p).GetString();
        private static string N(JsonElement m, string p) => m.GetProperty(p).GetInt32().ToString();
        private static double D(JsonElement m, string p) => m.GetProperty(p).GetDouble();

        private void AcceptLoop()
        {
            while (!_stopped)
            {
                TcpClient client;
                try { client = _listener.AcceptTcpClient(); }
                catch (Exception) { return; }
                new Thread(() => Serve(client)) { IsBackground = true }.Start();
            }
        }

        private void Serve(TcpClient client)
        {
            var stream = client.GetStream();
            try
            {
                while (!_stopped)
                {
                    var lines = ReadHeader(stream);
                    if (lines == null) break;
                    if (lines.Count == 0) continue;
                    var request = lines[0].Split(' ');
                    var headers = lines.Skip(1).Where(l => l.Contains(':'))
                        .GroupBy(l => l.Substring(0, l.IndexOf(':')).Trim(), StringComparer.OrdinalIgnoreCase)
                        .ToDictionary(g => g.Key, g => g.First().Substring(g.First().IndexOf(':') + 1).Trim(), StringComparer.OrdinalIgnoreCase);
                    bool v2 = headers.TryGetValue("Ntrip-Version", out var version) && version.Contains("2.0");
                    if (request[0] == "SOURCE" && request.Length >= 3 && Receive(stream, request[2].TrimStart('/'), _users.Values.Contains(request[1]), v2)) break;
                    if (request[0] == "POST" && request.Length >= 2 && Receive(stream, request[1].TrimStart('/'), Authorized(headers, "POST"), v2)) break;
                    if (request[0] != "GET" || request.Length < 2) { Reply(stream, v2, "400 Bad Request", ""); break; }
                    var mount = request[1].TrimStart('/');
                    bool close = headers.TryGetValue("Connection", out var conn) && conn.Equals("close", StringComparison.OrdinalIgnoreCase);
                    if (mount.Length == 0)
                    {
                        if (headers.ContainsKey("Authorization") && !Authorized(headers, "GET"))
                            Reply(stream, v2, "401 Unauthorized", "");
                        else
                            Write(stream, (v2 ? "HTTP/1.1 200 OK\r\nNtrip-Version: Ntrip/2.0\r\nContent-Type: gnss/sourcetable\r\n" : "SOURCETABLE 200 OK\r\nContent-Type: text/plain\r\n")
                                + "Server: NTRIP Stand-in Caster\r\nContent-Length: " + Encoding.ASCII.GetByteCount(SourceTable()) + "\r\n\r\n" + SourceTable());
                        break;
                    }
                    if (!Authorized(headers, "GET"))
                    {
                        var nonce = Convert.ToHexString(RandomNumberGenerator.GetBytes(16)).ToLowerInvariant();
                        lock (_nonces) _nonces.Add(nonce);
                        Write(stream, "HTTP/1.1 401 Unauthorized\r\nServer: NTRIP Stand-in Caster\r\n"
                            + $"WWW-Authenticate: Digest realm=\"{mount}\", qop=\"auth\", algorithm=MD5, nonce=\"{nonce}\", opaque=\"{mount}\"\r\n"
                            + $"WWW-Authenticate: Basic realm=\"{mount}\"\r\nContent-Length: 0\r\n\r\n");
                        if (close) break;
                        continue;
                    }
                    if (!_mounts.ContainsKey(mount)) { Reply(stream, v2, "404 Not Found", ""); if (close) break; continue; }
                    Write(stream, v2 ? "HTTP/1.1 200 OK\r\nNtrip-Version: Ntrip/2.0\r\nContent-Type: gnss/data\r\nServer: NTRIP Stand-in Caster\r\n\r\n" : "ICY 200 OK\r\n\r\n");
                    lock (_clients)
                    {
                        if (!_clients.TryGetValue(mount, out var list)) _clients[mount] = list = new List<Stream>();
                        list.Add(stream);
                    }
                    // The client now only reads; an NMEA GGA it sends is read and dropped until it closes.
                    var buffer = new byte[1024];
                    while (!_stopped && stream.Read(buffer, 0, buffer.Length) > 0) { }
                    break;
                }
            }
            catch (Exception) { }
            finally
            {
                lock (_clients) foreach (var list in _clients.Values) list.Remove(stream);
                client.Dispose();
            }
        }

        private bool Receive(Stream stream, string mount, bool authorized, bool v2)
        {
            if (!authorized) { Write(stream, v2 ? "HTTP/1.1 401 Unauthorized\r\n\r\n" : "ERROR - Bad Password\r\n"); return true; }
            if (!_mounts.ContainsKey(mount)) { Write(stream, v2 ? "HTTP/1.1 404 Not Found\r\n\r\n" : "ERROR - Bad Mountpoint\r\n"); return true; }
            Write(stream, v2 ? "HTTP/1.1 200 OK\r\n\r\n" : "ICY 200 OK\r\n");
            var buffer = new byte[4096];
            int n;
            while (!_stopped && (n = stream.Read(buffer, 0, buffer.Length)) > 0)
                Forward(mount, buffer.Take(n).ToArray());
            return true;
        }

        private bool Authorized(Dictionary<string, string> headers, string method)
        {
            if (!headers.TryGetValue("Authorization", out var auth)) return false;
            if (auth.StartsWith("Basic ", StringComparison.OrdinalIgnoreCase))
            {
                var pair = Encoding.UTF8.GetString(Convert.FromBase64String(auth.Substring(6).Trim())).Split(':', 2);
                return pair.Length == 2 && _users.TryGetValue(pair[0], out var pwd) && pwd == pair[1];
            }
            if (!auth.StartsWith("Digest ", StringComparison.OrdinalIgnoreCase)) return false;
            var f = System.Text.RegularExpressions.Regex.Matches(auth.Substring(7), "(\\w+)=(?:\"([^\"]*)\"|([^\\s,]+))")
                .ToDictionary(m => m.Groups[1].Value, m => m.Groups[2].Success && m.Groups[2].Length > 0 ? m.Groups[2].Value : m.Groups[3].Value);
            if (!f.TryGetValue("username", out var user) || !_users.TryGetValue(user, out var password)) return false;
            bool known;
            lock (_nonces) known = f.TryGetValue("nonce", out var n) && _nonces.Contains(n);
            if (!known) return false;
            string ha1 = Md5($"{user}:{f.GetValueOrDefault("realm")}:{password}");
            string ha2 = Md5($"{method}:{f.GetValueOrDefault("uri")}");
            string expected = f.ContainsKey("qop")
                ? Md5($"{ha1}:{f["nonce"]}:{f.GetValueOrDefault("nc")}:{f.GetValueOrDefault("cnonce")}:{f["qop"]}:{ha2}")
                : Md5($"{ha1}:{f["nonce"]}:{ha2}");
            return expected == f.GetValueOrDefault("response");
        }

        private static string Md5(string s) => Convert.ToHexString(MD5.HashData(Encoding.ASCII.GetBytes(s))).ToLowerInvariant();

        private static void Reply(Stream stream, bool v2, string status, string body) =>
            Write(stream, (v2 ? "HTTP/1.1 " : "HTTP/1.0 ") + status + "\r\nServer: NTRIP Stand-in Caster\r\nContent-Length: " + body.Length + "\r\n\r\n" + body);

        private static void Write(Stream stream, string text)
        {
            var bytes = Encoding.ASCII.GetBytes(text);
            stream.Write(bytes, 0, bytes.Length);
        }

        /// <summary>Reads one request header; null when the peer closed. Blank lines before a request are skipped.</summary>
        private static List<string> ReadHeader(Stream stream)
        {
            var lines = new List<string>();
            var line = new StringBuilder();
            int b;
            while ((b = stream.ReadByte()) >= 0)
            {
                if (b == '\n')
                {
                    var text = line.ToString().TrimEnd('\r');
                    line.Clear();
                    if (text.Length == 0) { if (lines.Count > 0) return lines; continue; }
                    lines.Add(text);
                }
                else line.Append((char)b);
            }
            return null;
        }

        private void Forward(string mount, byte[] data)
        {
            List<Stream> targets;
            lock (_clients) targets = _clients.TryGetValue(mount, out var l) ? l.ToList() : new List<Stream>();
            foreach (var s in targets)
            {
                try { s.Write(data, 0, data.Length); }
                catch (Exception) { lock (_clients) Remove(mount, s); }
            }
        }

        private void Remove(string mount, Stream s)
        {
            if (_clients.TryGetValue(mount, out var l)) l.Remove(s);
        }

        private void SendStationPositions()
        {
            List<string> mounts;
            lock (_clients) mounts = _clients.Where(kv => kv.Value.Count > 0).Select(kv => kv.Key).ToList();
            foreach (var mount in mounts)
                Forward(mount, StationPosition(_mounts[mount]));
        }

        /// <summary>The RTCM 3 message 1005 of a mount point: its station id and WGS84 ECEF position, framed with CRC-24Q.</summary>
        public static byte[] StationPosition(JsonElement mount)
        {
            const double a = 6378137.0, f = 1 / 298.257223563;
            double e2 = f * (2 - f);
            double lat = D(mount, "latitude") * Math.PI / 180, lon = D(mount, "longitude") * Math.PI / 180, h = D(mount, "height");
            double n = a / Math.Sqrt(1 - e2 * Math.Sin(lat) * Math.Sin(lat));
            double x = (n + h) * Math.Cos(lat) * Math.Cos(lon), y = (n + h) * Math.Cos(lat) * Math.Sin(lon), z = (n * (1 - e2) + h) * Math.Sin(lat);
            var bits = new Bits();
            // Several fields are written as fixed values for every mount point: the 6-bit ITRF
            // realization year is 0, the GPS, GLONASS and Galileo indicators are set, and the
            // reference-station indicator is clear. The oscillator, reserved and quarter-cycle
            // bits after x and y are also fixed. Only the message number, station id and the three
            // coordinates come from the settings, with the coordinates in units of 0.1 mm.
            bits.Put(1005, 12); bits.Put(mount.GetProperty("stationId").GetInt32(), 12); bits.Put(0, 6);
            bits.Put(1, 1); bits.Put(1, 1); bits.Put(1, 1); bits.Put(0, 1);
            bits.Put((long)Math.Round(x * 10000), 38); bits.Put(0, 1); bits.Put(0, 1);
            bits.Put((long)Math.Round(y * 10000), 38); bits.Put(0, 2);
            bits.Put((long)Math.Round(z * 10000), 38);
            var payload = bits.ToArray();
            var frame = new List<byte> { 0xD3, (byte)(payload.Length >> 8 & 0x03), (byte)(payload.Length & 0xFF) };
            frame.AddRange(payload);
            uint crc = Crc24Q(frame);
            frame.Add((byte)(crc >> 16)); frame.Add((byte)(crc >> 8)); frame.Add((byte)crc);
            return frame.ToArray();
        }

        public static uint Crc24Q(IEnumerable<byte> data)
        {
            uint crc = 0;
            foreach (var d in data)
            {
                crc ^= (uint)d << 16;
                for (int i = 0; i < 8; i++)
                {
                    crc <<= 1;
                    if ((crc & 0x1000000) != 0) crc ^= 0x1864CFB;
                }
            }
            return crc & 0xFFFFFF;
        }

        private sealed class Bits
        {
            private readonly List<bool> _bits = new List<bool>();
            public void Put(long value, int count) { for (int i = count - 1; i >= 0; i--) _bits.Add(((value >> i) & 1) != 0); }
            public byte[] ToArray()
            {
                var bytes = new byte[(_bits.Count + 7) / 8];
                for (int i = 0; i < _bits.Count; i++) if (_bits[i]) bytes[i / 8] |= (byte)(0x80 >> (i % 8));
                return bytes;
            }
        }
    }
}
