using pelrito;
using Xunit;

namespace Brimeto.Tests.App
{
    // Lat/lng/alt <-> E/N/Z through pelrito.UKCoordSys.
    public class GridTests
    {
        private static (double, double, double) Forward(UKCoordSys g, double lat, double lng, double alt)
        {
            Assert.True(g.LatLngAltToENZ(lat, lng, alt, out double e, out double n, out double z));
            return (e, n, z);
        }

        [Theory]
        [InlineData("UTM", 52.5, -1.5, "30N", 601822, 5817710)]
        [InlineData("ITM", 53.35, -6.26, "-", 715846, 734720)]
        [InlineData("Ireland 1975", 53.35, -6.26, "-", 315920, 234694)]
        public void TransverseMercatorSystems_RoundTrip(string system, double lat, double lng, string zone, double east, double north)
        {
            var g = new UKCoordSys();
            Assert.True(g.SetCoordSystem(system, null));
            var (e, n, z) = Forward(g, lat, lng, 100);
            Assert.Equal((east, north, 100.0), (Math.Round(e), Math.Round(n), z));
            Assert.True(g.ENZToLatLngAlt(e, n, z, out double lat2, out double lng2, out double alt2, zone));
            Assert.Equal(lat, lat2, 6);
            Assert.Equal(lng, lng2, 6);
            Assert.Equal(100.0, alt2);
        }

        [Fact]
        public void Utm_SouthernZoneIsRefusedOnTheWayBack()
        {
            var g = new UKCoordSys();
            g.SetCoordSystem("UTM", null);
            Assert.False(g.ENZToLatLngAlt(601822, 5817710, 0, out double lat, out double lng, out _, "30S"));
            Assert.Equal((0.0, 0.0), (lat, lng));
        }

        // The correction file holds 6-byte records (E, N, Z shifts as Int16 mm about +100, -60, +50 m), 701 to a
        // 1 km row. A file of zeros shifts by (100, -60, 50); records of (1000, 2000, -3000) around the point move
        // the result by (+1, +2) and the height by +3.
        [Fact]
        public void Ostn02_ReadsItsShiftsFromTheCorrectionFile_AndRoundTrips()
        {
            var g = new UKCoordSys();
            string file = JobRenderTests.Dir() + "/OSTN02.bin";
            Assert.False(g.SetCoordSystem("UKOSTN", file));
            using (var fs = File.Create(file))
            {
                fs.SetLength(2000000);
            }
            Assert.True(g.SetCoordSystem("UKOSTN", file));
            var (e0, n0, z0) = Forward(g, 52.5, -1.5, 100);
            Assert.Equal(50.0, z0, 9);

            using (var w = new BinaryWriter(File.OpenWrite(file)))
            {
                for (long m = (long)(e0 / 1000) - 1; m <= (long)(e0 / 1000) + 1; m++)
                    for (long n = (long)(n0 / 1000) - 1; n <= (long)(n0 / 1000) + 1; n++)
                    {
                        w.BaseStream.Position = (m + n * 701) * 6;
                        w.Write((short)1000); w.Write((short)2000); w.Write((short)-3000);
                    }
            }
            var (e, n1, z) = Forward(g, 52.5, -1.5, 100);
            Assert.Equal(e0 + 1, e, 6);
            Assert.Equal(n0 + 2, n1, 6);
            Assert.Equal(z0 + 3, z, 6);
            Assert.True(g.ENZToLatLngAlt(e, n1, z, out double lat, out double lng, out double alt, null));
            Assert.Equal(52.5, lat, 6);
            Assert.Equal(-1.5, lng, 6);
            Assert.Equal(100.0, alt, 6);
            // North of 56 degrees the first guess of the latitude overshoots: the way back still ends within 1 mm.
            var (e2, n2, z2) = Forward(g, 58.2, -4.0, 100);
            Assert.True(g.ENZToLatLngAlt(e2, n2, z2, out lat, out lng, out alt, null));
            Assert.InRange(Math.Abs(lat - 58.2) * 111000, 0, 0.001);
        }

        // SetCoordSystem documents that an unknown name is not taken up: it still returns true and the system set
        // before stays in force.
        [Fact]
        public void UnknownSystemName_IsNotTakenUp()
        {
            var g = new UKCoordSys();
            g.SetCoordSystem("ITM", null);
            var itm = Forward(g, 53.35, -6.26, 10);
            Assert.True(g.SetCoordSystem("Mercator", null));
            Assert.Equal(itm, Forward(g, 53.35, -6.26, 10));
        }
    }
}
