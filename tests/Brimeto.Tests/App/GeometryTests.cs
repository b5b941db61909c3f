using SelteTia;
using Xunit;

namespace Brimeto.Tests.App
{
    // Geometry helpers of SelteTia.PELRITOMaths.
    public class GeometryTests
    {
        private static List<PT3D> Pts(params double[] xy) => Enumerable.Range(0, xy.Length / 2).Select(i => new PT3D(xy[2 * i], xy[2 * i + 1], 0)).ToList();

        [Fact]
        public void Intersections_AreFoundOnlyWithinBothSegments()
        {
            var pt = new PT3D(0, 0, 0);
            Assert.True(PELRITOMaths.real_intersect(new PT3D(0, 0, 0), new PT3D(10, 10, 0), new PT3D(0, 10, 0), new PT3D(10, 0, 0), ref pt));
            Assert.Equal((5.0, 5.0), (Math.Round(pt.x, 9), Math.Round(pt.y, 9)));
            Assert.False(PELRITOMaths.real_intersect(new PT3D(0, 0, 0), new PT3D(1, 1, 0), new PT3D(0, 10, 0), new PT3D(10, 0, 0), ref pt));
            Assert.False(PELRITOMaths.real_intersect(new PT3D(0, 0, 0), new PT3D(10, 0, 0), new PT3D(0, 1, 0), new PT3D(10, 1, 0), ref pt));
            Assert.Equal(1, PELRITOMaths.FindFirstIntersect(Pts(0, 5, 4, 5, 8, 5, 12, 5), Pts(6, 0, 6, 10), ref pt));
            Assert.Equal((6.0, 5.0), (Math.Round(pt.x, 9), Math.Round(pt.y, 9)));
            Assert.Equal(-1, PELRITOMaths.FindFirstIntersect(Pts(0, 5, 4, 5), Pts(6, 0, 6, 10), ref pt));
        }

        [Fact]
        public void ChainageAndOffset_GoDownTheLineAndBack()
        {
            List<PT3D> line = Pts(0, 0, 10, 0, 10, 10);
            double c = 0, o = 0;
            Assert.True(PELRITOMaths.CalcChainageDownLine(line, new PT3D(12, 5, 0), ref c, ref o));   // right of the second leg
            Assert.Equal((15.0, 2.0), (Math.Round(c, 9), Math.Round(o, 9)));
            PT3D back = PELRITOMaths.CalcXYDownLine(line, c, o);
            Assert.Equal((12.0, 5.0), (Math.Round(back.x, 9), Math.Round(back.y, 9)));
        }

        [Fact]
        public void Chainage_BeyondTheEnd_FallsBackToTheNearestNode()
        {
            double c = 0, o = 0;
            Assert.True(PELRITOMaths.CalcChainageDownLine(Pts(0, 0, 10, 0, 10, 10), new PT3D(10, 15, 0), ref c, ref o));
            Assert.Equal((20.0, 5.0), (c, o));
            Assert.True(PELRITOMaths.CalcChainageDownLine(Pts(0, 0, 10, 0, 10, 10), new PT3D(-3, -4, 0), ref c, ref o)); // before the start
            Assert.Equal((0.0, 5.0), (c, o));
        }

        [Fact]
        public void PointInPolygon_ReturnsTheJobRecordsWhosePolygonHoldsThePoint()
        {
            string a = "{\"_CLASS\":\"Plot\",\"_GEOM\":\"POLYGON(0 0 0,10 0 0,10 10 0,0 10 0,0 0 0)\",\"_FOID\":\"A\"}";
            string b = "{\"_CLASS\":\"Plot\",\"_GEOM\":\"POLYGON(20 0 0,30 0 0,30 10 0,20 10 0)\",\"_FOID\":\"B\",\"_EXTENTS\":\"RECTANGLE(20 0 0,30 10 0)\"}";
            string job = JobRenderTests.Job(a, b, "{\"_CLASS\":\"Main\",\"_GEOM\":\"LINESTRING(0 0 0,30 30 0)\",\"_FOID\":\"L\"}");
            Assert.Equal(a + Environment.NewLine, PELRITOMaths.PointInPolygon(job, new PT3D(5, 5, 0)));
            Assert.Equal(b + Environment.NewLine, PELRITOMaths.PointInPolygon(job, new PT3D(25, 5, 0)));
            Assert.Equal("", PELRITOMaths.PointInPolygon(job, new PT3D(15, 5, 0)));
            Assert.Equal("", PELRITOMaths.PointInPolygon(job + ".gone", new PT3D(5, 5, 0)));
        }
    }
}
