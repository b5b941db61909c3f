using Android.Graphics;
using map;
using SelteTia;
using Xunit;

namespace Brimeto.Tests.App
{
    // A job file drawn onto a bitmap, labels, selection, sketch nodes and snapping through map.JobRender.
    public class JobRenderTests
    {
        // Job lines end in CR LF: LoadJob counts two bytes per line ending for each feature's source position.
        internal static string Dir() => Directory.CreateDirectory(System.IO.Path.Combine(System.IO.Path.GetTempPath(), "app-" + Guid.NewGuid().ToString("N"))).FullName;

        internal static string Job(params string[] lines)
        {
            string file = System.IO.Path.Combine(Dir(), "job.jfl");
            File.WriteAllText(file, string.Join("\r\n", lines) + "\r\n");
            return file;
        }

        internal static Bitmap White()
        {
            Bitmap bmp = Bitmap.CreateBitmap(800, 600, Bitmap.Config.Argb8888);
            new Canvas(bmp).DrawColor(Color.White);
            return bmp;
        }

        internal static Color At(Bitmap bmp, System.Drawing.Point p) => new Color(bmp.GetPixel(p.X, p.Y));

        private readonly string _cls = "V" + Guid.NewGuid().ToString("N");
        private readonly string _file;
        private readonly JobRender _job;

        public JobRenderTests()
        {
            _job = new JobRender(_file = Job(
                "{\"_CLASS\":\"" + _cls + "\",\"_GEOM\":\"POINT(1010.000 510.000 0.000)\",\"_FOID\":\"P1\",\"_STYLE\":\"Red,2,2\",\"Size\":\"150\",\"Kind\":\"gate\"}",
                "{\"_CLASS\":\"Main\",\"_FOID\":\"X1\",\"_STYLE\":\"Red,1\"}",
                "{\"_CLASS\":\"Main\",\"_GEOM\":\"LINESTRING(900 450 0,1100 450 0)\",\"_FOID\":\"L1\",\"_STYLE\":\"Blue,1\"}",
                "{\"_CLASS\":\"Plot\",\"_GEOM\":\"POLYGON(920 520 0,980 520 0,980 580 0,920 580 0)\",\"_FOID\":\"A1\",\"_STYLE\":\"Green,1\"}"), 1f);
        }

        [Fact]
        public void DrawJob_DrawsPointLineAndAreaWhereM2pixPutsThem_AndTheSelectionInOrange()
        {
            List<pelritoFeature> f = _job.PELRITOFeatures();
            Assert.Equal(new[] { "P1", "L1", "A1" }, f.Select(x => x.sFoid));   // the line without _GEOM is skipped
            Assert.Equal(new[] { 1, 2, 3 }, f.Select(x => x.iFeatureType));
            Assert.Contains("\"L1\"", f[1].GetFullSourceData(_file));   // source positions run on past the skipped line
            _job.AddSelectedItem(f[1]);
            Bitmap bmp = White();
            _job.DrawJob(bmp, 1000, 500, 0.5, false);

            System.Drawing.Point p = _job.m2pix(f[0].nodeList[0]);
            Assert.Equal(new System.Drawing.Point(420, 280), p);
            Assert.Equal(Color.Red, At(bmp, p));
            Assert.Equal(Color.Orange, At(bmp, _job.m2pix(new PT3D(1000, 450, 0))));
            Color area = At(bmp, _job.m2pix(new PT3D(950, 550, 0)));   // green at alpha 100 over white
            Assert.InRange(area.R, 150, 160);
            Assert.InRange(area.G, 200, 210);
            Assert.Equal(Color.Black, At(bmp, _job.m2pix(new PT3D(919.5, 550, 0))));   // outline, just outside the fill
            Assert.Equal(Color.White, At(bmp, new System.Drawing.Point(10, 10)));
        }

        [Fact]
        public void MapAnnoText_JoinsTheFormsPreviewFieldsFromTheSourceRecord()
        {
            Assert.Equal("", _job.GetMapAnnoText(2, _cls, "{\"Size\":\"150\"}", true));   // no form yet
            File.WriteAllText(SelteTia.SelteTia.GetFormsFolder() + "/" + _cls + ".JSN", "{\"Preview\":\"Size,Missing,Kind\"}");
            string source = _job.PELRITOFeatures()[0].GetFullSourceData(_file);
            Assert.Equal("150", _job.GetMapAnnoText(2, _cls, source, true));
            Assert.Equal("150gate", _job.GetMapAnnoText(3, _cls, source, true));
        }

        [Fact]
        public void SketchNodes_GiveWkt_AndARestoredGeometryGivesThemBack()
        {
            _job.AddNewLineNode(1, 10, 20);
            _job.AddNewLineNode(1, 30, 40);
            _job.AddNewLineNode(1, 50, 60);
            _job.RemoveLastLine();
            Assert.Equal("LINESTRING(10.000 20.000 0.000,30.000 40.000 0.000)", _job.GetNewLineNodesAsWkt(false));
            _job.RestoreNodeList("POLYGON(1 2 3,4 5 6,7 8 9)");
            Assert.Equal("POLYGON(1.000 2.000 3.000,4.000 5.000 6.000,7.000 8.000 9.000)", _job.GetNewLineNodesAsWkt(true));
            _job.RestoreNodeList("POINT(1 2 3)");
            Assert.Empty(_job.LineNodes());
        }

        [Fact]
        public void SnapToFeature_TakesANearNodeOrTheLineWork_AndLeavesAMissAlone()
        {
            _job.DrawJob(White(), 1000, 500, 0.5, false);   // 50 pixels are 25 map units
            double x = 1020, y = 500;
            Assert.True(_job.SnapToFeature(ref x, ref y));
            Assert.Equal((1010.0, 510.0, "P1"), (x, y, _job.getSelectedFeature(false)));
            x = 1040; y = 460;
            Assert.True(_job.SnapToFeature(ref x, ref y));
            Assert.Equal((1040.0, 450.0, "Main/L1"), (Math.Round(x, 6), Math.Round(y, 6), _job.getSelectedFeature(true)));
            x = 700; y = 700;
            Assert.False(_job.SnapToFeature(ref x, ref y));
            Assert.Equal((700.0, 700.0), (x, y));
        }
    }
}
