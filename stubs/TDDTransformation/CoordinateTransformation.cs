// Stand-in for the TDDTransformation library (time-dependent datum transformation between reference frames), as
// 012's TransformationFactory calls it. The frames it knows come from the time-dependent transformation database
// file (XML: <Frame Id Name Itrf Epoch GlobalEpsgId IsoId/> and <Plate Name South North West East/> elements); the
// maths (Helmert with rates, plate motion, geoid grid) is done by the native ITRF stand-in, libITRFTransformer.so.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Runtime.InteropServices;
using System.Xml.Linq;

namespace TDDTransformation
{
    public enum RefrenceFrameEpoch
    {
        Unknown,
        Now,
        Available,
        Value,
        SeparateEpoch
    }

    public enum TDDTransformationError
    {
        ERR_NO_ERROR,
        ERR_UNKNOWN_FRAME,
        ERR_NOT_INITIALIZED,
        ERR_TRANSFORMATION_FAILED
    }

    public class Coordinates
    {
        public Coordinates(double latitude, double longitude, double height)
        {
            Latitude = latitude;
            Longitude = longitude;
            Height = height;
        }

        public double Latitude { get; }
        public double Longitude { get; }
        public double Height { get; }
    }

    public class ReferenceFrameDefinition
    {
        public int SystemId { get; set; }
        public double Epoch { get; set; }
        public RefrenceFrameEpoch ReferenceEpoch { get; set; }
    }

    public class ReferenceSystem
    {
        public int ReferenceFrameId { get; set; }
        public string ReferenceFrameName { get; set; }
        public int ReferenceGlobalEpsgId { get; set; }
        public int ReferenceISOId { get; set; }
        public double ReferenceEpoch { get; set; }
    }

    public class TimeDependentTransformationParameters
    {
        public ReferenceSystem Source { get; set; }
        public ReferenceSystem SourceGlobal { get; set; }
        public ReferenceSystem Target { get; set; }
        public TectonicPlate TectonicPlate { get; set; }
    }

    public class TransformationResult
    {
        public bool HasTransformedCoordinates { get; set; }
        public Coordinates Coordinates { get; set; }
        public bool HasRTXVelocities { get; set; }
        public double RTXVelX { get; set; }
        public double RTXVelY { get; set; }
        public double RTXVelZ { get; set; }
        public bool HasGeoidUndulation { get; set; }
        public double GeoidUndulation { get; set; }
        public double SourceReferenceFrameEpoch { get; set; }
        public double Epoch { get; set; }
        public TDDTransformationError Error { get; set; }
    }

    public class CoordinateTransformation
    {
        class Frame
        {
            public int Id, GlobalEpsgId, IsoId;
            public string Name, Itrf;
            public double Epoch;
        }

        readonly List<Frame> frames = new List<Frame>();
        readonly List<(TectonicPlate Plate, double South, double North, double West, double East)> plates = new List<(TectonicPlate, double, double, double, double)>();
        ReferenceFrameDefinition source, target;
        TectonicPlate plate;
        int geoidId = -1;

        public CoordinateTransformation(string geoDataPath, string databaseFilePath, string tddFilePath)
        {
            if (!File.Exists(tddFilePath))
                return;
            XElement db = XElement.Load(tddFilePath);
            double D(XElement e, string a) => double.Parse((string) e.Attribute(a), CultureInfo.InvariantCulture);
            foreach (XElement f in db.Elements("Frame"))
                frames.Add(new Frame { Id = (int) D(f, "Id"), Name = (string) f.Attribute("Name"), Itrf = (string) f.Attribute("Itrf"), Epoch = D(f, "Epoch"), GlobalEpsgId = (int) D(f, "GlobalEpsgId"), IsoId = (int) D(f, "IsoId") });
            foreach (XElement p in db.Elements("Plate"))
                plates.Add(((TectonicPlate) Enum.Parse(typeof(TectonicPlate), (string) p.Attribute("Name")), D(p, "South"), D(p, "North"), D(p, "West"), D(p, "East")));
        }

        Frame Find(int id) => frames.FirstOrDefault(f => f.Id == id);

        static ReferenceSystem System(Frame f, double epoch) => f == null ? null : new ReferenceSystem
        {
            ReferenceFrameId = f.Id,
            ReferenceFrameName = f.Name,
            ReferenceGlobalEpsgId = f.GlobalEpsgId,
            ReferenceISOId = f.IsoId,
            ReferenceEpoch = epoch
        };

        public void SetSourceAndTargetReferenceFrames(ReferenceFrameDefinition source, ReferenceFrameDefinition target, TectonicPlate tectonicPlate)
        {
            this.source = source;
            this.target = target;
            plate = tectonicPlate;
        }

        /// <summary>The frames set last, at the position; the plate is the position's own when none was set.</summary>
        public TimeDependentTransformationParameters InitializeTimeDependentTransformation(double latitude, double longitude)
        {
            Frame src = source == null ? null : Find(source.SystemId), dst = target == null ? null : Find(target.SystemId);
            if (src == null || dst == null)
                return null;
            if (plate == TectonicPlate.Undefined)
                plate = GetTectonicPlateNeighbours(new Coordinates(latitude, longitude, 0)).FirstOrDefault();
            Frame global = frames.FirstOrDefault(f => f.Itrf == src.Itrf && f.Id != src.Id) ?? src;
            return new TimeDependentTransformationParameters
            {
                Source = System(src, EpochOf(source, src, 0)),
                SourceGlobal = System(global, global.Epoch),
                Target = System(dst, EpochOf(target, dst, 0)),
                TectonicPlate = plate
            };
        }

        static double EpochOf(ReferenceFrameDefinition definition, Frame frame, long gpsTime)
        {
            switch (definition.ReferenceEpoch)
            {
                case RefrenceFrameEpoch.Value:
                case RefrenceFrameEpoch.SeparateEpoch:
                    return definition.Epoch;
                case RefrenceFrameEpoch.Now:
                    // GPS time in seconds since 1980-01-06, as a decimal year.
                    DateTime t = new DateTime(1980, 1, 6, 0, 0, 0, DateTimeKind.Utc).AddSeconds(gpsTime > 0 ? gpsTime : (DateTime.UtcNow - new DateTime(1980, 1, 6)).TotalSeconds);
                    return t.Year + (t.DayOfYear - 1 + t.TimeOfDay.TotalDays) / (DateTime.IsLeapYear(t.Year) ? 366.0 : 365.0);
                default:
                    return frame.Epoch;
            }
        }

        public double GetReferenceFrameEpoch(int referenceFrameId) => Find(referenceFrameId)?.Epoch ?? -1;

        public int GetTargetGlobalEpsgId(int referenceFrameId) => Find(referenceFrameId)?.GlobalEpsgId ?? -1;

        public int GetReferenceFrameIDFromGlobalEpsgId(int epsgId) => frames.FirstOrDefault(f => f.GlobalEpsgId == epsgId)?.Id ?? -1;

        public int GetReferenceFrameIDFromISOId(int isoId) => frames.FirstOrDefault(f => f.IsoId == isoId)?.Id ?? -1;

        public int GetISOID(int systemId) => Find(systemId)?.IsoId ?? -1;

        public string GetReferenceName(ref int referenceFrameId) => Find(referenceFrameId)?.Name;

        public IEnumerable<TectonicPlate> GetTectonicPlateNeighbours(Coordinates coordinates) =>
            plates.Where(p => coordinates.Latitude >= p.South && coordinates.Latitude <= p.North && coordinates.Longitude >= p.West && coordinates.Longitude <= p.East)
                  .Select(p => p.Plate).ToList();

        public void ValidateGeoidFileExtension(string value)
        {
            if (!string.Equals(Path.GetExtension(value), ".ggf", StringComparison.OrdinalIgnoreCase))
                throw new ArgumentException("Geoid file must be a .ggf grid file", nameof(value));
        }

        public void ValidateGeoidFileExists(string value)
        {
            if (!File.Exists(value))
                throw new FileNotFoundException("Geoid file not found", value);
        }

        public bool SetGeoid(string geoidGridFileFullPath)
        {
            if (geoidId >= 0)
                Native.CSharp_GeoidTransformer_delete(geoidId);
            geoidId = -1;
            if (string.IsNullOrEmpty(geoidGridFileFullPath))
                return false;
            return Native.CSharp_GeoidTransformer_new(geoidGridFileFullPath, out geoidId) == 0;
        }

        public bool IsGeoidModelWGS84Based() => geoidId >= 0 && Native.CSharp_GeoidTransformer_IsGeoidModelWGS84Based(geoidId);

        public string GetGeoidModelName()
        {
            if (geoidId < 0)
                return null;
            IntPtr name = Native.CSharp_GeoidTransformer_GetGeoidModelName(geoidId);
            return Marshal.PtrToStringAnsi(name);
        }

        /// <summary>From the source frame and epoch to the target set by SetSourceAndTargetReferenceFrames.</summary>
        public TransformationResult Transform(Coordinates coordinates, ReferenceFrameDefinition sourceDefinition, long gpsTime)
        {
            var result = new TransformationResult { SourceReferenceFrameEpoch = sourceDefinition.Epoch };
            Frame src = Find(sourceDefinition.SystemId), dst = target == null ? null : Find(target.SystemId);
            if (target == null)
            {
                result.Error = TDDTransformationError.ERR_NOT_INITIALIZED;
                return result;
            }
            if (src == null || dst == null)
            {
                result.Error = TDDTransformationError.ERR_UNKNOWN_FRAME;
                return result;
            }
            double srcEpoch = sourceDefinition.Epoch > 0 ? sourceDefinition.Epoch : src.Epoch;
            double dstEpoch = EpochOf(target, dst, gpsTime);
            // The ITRF library names the plates as the program's TectonicPlate does (Nubian for this library's Nubia).
            string plateName = plate == TectonicPlate.Undefined ? null : plate == TectonicPlate.Nubia ? "Nubian" : plate.ToString();
            IntPtr t = Native.CSharp_new_TimeDependentTransformer();
            try
            {
                if (!Native.CSharp_TimeDependentTransformer_Transform(t, src.Itrf, plateName, srcEpoch, coordinates.Latitude, coordinates.Longitude, coordinates.Height,
                        dst.Itrf, dstEpoch, out double l, out double g, out double h))
                {
                    result.Error = TDDTransformationError.ERR_TRANSFORMATION_FAILED;
                    return result;
                }
                result.HasTransformedCoordinates = true;
                result.Coordinates = new Coordinates(l, g, h);
                result.SourceReferenceFrameEpoch = srcEpoch;
                result.Epoch = dstEpoch;
                // The velocity is the yearly change of the transformed point.
                if (Native.CSharp_TimeDependentTransformer_Transform(t, src.Itrf, plateName, srcEpoch, coordinates.Latitude, coordinates.Longitude, coordinates.Height,
                        dst.Itrf, dstEpoch + 1.0, out double l1, out double g1, out double h1))
                {
                    Native.CSharp_TimeDependentTransformer_GeoToXyz(l, g, h, out double x0, out double y0, out double z0);
                    Native.CSharp_TimeDependentTransformer_GeoToXyz(l1, g1, h1, out double x1, out double y1, out double z1);
                    result.HasRTXVelocities = true;
                    result.RTXVelX = x1 - x0;
                    result.RTXVelY = y1 - y0;
                    result.RTXVelZ = z1 - z0;
                }
                if (geoidId >= 0 && Native.CSharp_GeoidTransformer_CalculateGeoidUndulation(geoidId, l * Math.PI / 180, g * Math.PI / 180, h, out double n) == 0)
                {
                    result.HasGeoidUndulation = true;
                    result.GeoidUndulation = n;
                }
                result.Error = TDDTransformationError.ERR_NO_ERROR;
                return result;
            }
            finally
            {
                Native.CSharp_delete_TimeDependentTransformer(t);
            }
        }

        static class Native
        {
            const string Lib = "ITRFTransformer";

            [DllImport(Lib)] public static extern IntPtr CSharp_new_TimeDependentTransformer();
            [DllImport(Lib)] public static extern void CSharp_delete_TimeDependentTransformer(IntPtr self);
            [DllImport(Lib)] public static extern void CSharp_TimeDependentTransformer_GeoToXyz(double l, double g, double h, out double x, out double y, out double z);
            [DllImport(Lib)] [return: MarshalAs(UnmanagedType.U1)]
            public static extern bool CSharp_TimeDependentTransformer_Transform(IntPtr self, string srcName, string plateName, double fromTime, double l, double g, double h,
                string dstName, double toTime, out double lOut, out double gOut, out double hOut);
            [DllImport(Lib)] public static extern int CSharp_GeoidTransformer_new(string path, out int id);
            [DllImport(Lib)] public static extern void CSharp_GeoidTransformer_delete(int id);
            [DllImport(Lib)] public static extern int CSharp_GeoidTransformer_CalculateGeoidUndulation(int id, double latitude, double longitude, double elevation, out double undulation);
            [DllImport(Lib)] public static extern IntPtr CSharp_GeoidTransformer_GetGeoidModelName(int id);
            [DllImport(Lib)] [return: MarshalAs(UnmanagedType.U1)]
            public static extern bool CSharp_GeoidTransformer_IsGeoidModelWGS84Based(int id);
        }
    }
}
