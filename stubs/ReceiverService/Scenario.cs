// Stand-in for what the receiver service's device sees: the small scenario file it replays (see
// tests/Brimeto.Tests/Catalyst/receiver-scenario.txt for the format). Nothing here is an answer by itself; the
// Receiver computes every reply from these values and from the requests it was sent.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;

namespace ReceiverService
{
    public class Scenario
    {
        public string SensorName = "Receiver", Firmware = "0", Model = "0", Serial = "0";
        public int Channels;
        public double ExpirySeconds;
        public HashSet<string> Supports = new HashSet<string>();
        public Dictionary<string, int> ChannelCounts = new Dictionary<string, int>();
        public int GpsWeek;
        public double GpsTow;
        public string ReferenceFrame = string.Empty;
        /// <summary>Where hosts other than the loopback are reached (a setting of the stand-ins), and the port used
        /// for them when set.</summary>
        public string RedirectHost = "127.0.0.1";
        public int RedirectPort;
        public List<double[]> Epochs = new List<double[]>();
        public List<(string Type, int Prn, double Azimuth, double Elevation, double Snr1, double Snr2)> Satellites = new List<(string, int, double, double, double, double)>();
        public double[] LBand;
        public List<(string Name, int Size)> Files = new List<(string, int)>();

        public static Scenario Load(string path)
        {
            var s = new Scenario();
            foreach (string raw in File.ReadAllLines(path))
            {
                string line = raw.Split('#')[0].Trim();
                if (line.Length == 0)
                    continue;
                string[] w = line.Split((char[]) null, StringSplitOptions.RemoveEmptyEntries);
                double D(int i) => double.Parse(w[i], CultureInfo.InvariantCulture);
                switch (w[0])
                {
                    case "sensor":
                        s.SensorName = w[1]; s.Firmware = w[2]; s.Model = w[3]; s.Serial = w[4]; s.Channels = (int) D(5);
                        break;
                    case "expiry": s.ExpirySeconds = D(1); break;
                    case "supports": s.Supports = new HashSet<string>(w.Skip(1)); break;
                    case "channels":
                        for (int i = 1; i + 1 < w.Length; i += 2)
                            s.ChannelCounts[w[i]] = (int) D(i + 1);
                        break;
                    case "time": s.GpsWeek = (int) D(1); s.GpsTow = D(2); break;
                    case "frame": s.ReferenceFrame = line.Substring(line.IndexOf(' ') + 1); break;
                    case "redirect": s.RedirectHost = w[1]; s.RedirectPort = w.Length > 2 ? (int) D(2) : 0; break;
                    case "epoch": s.Epochs.Add(w.Skip(1).Select(x => double.Parse(x, CultureInfo.InvariantCulture)).ToArray()); break;
                    case "sat": s.Satellites.Add((w[1], (int) D(2), D(3), D(4), D(5), D(6))); break;
                    case "lband": s.LBand = w.Skip(1).Select(x => double.Parse(x, CultureInfo.InvariantCulture)).ToArray(); break;
                    case "file": s.Files.Add((w[1], (int) D(2))); break;
                    default: throw new FormatException("Unknown scenario line: " + line);
                }
            }
            if (s.Epochs.Count == 0)
                throw new FormatException("A scenario needs at least one epoch line.");
            return s;
        }
    }
}
