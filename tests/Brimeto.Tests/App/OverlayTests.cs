using System.Text;
using Android.Graphics;
using map;
using Xunit;
using static Brimeto.Tests.App.JobRenderTests;

namespace Brimeto.Tests.App
{
    // Vector (.GRP/.BAG/.PMM/.COL/.LAY) and raster (.INX) overlays through map.MapRender.clsVectorRender.
    public class OverlayTests
    {
        private readonly string _dir = Dir();
        private readonly string _name = "v" + Guid.NewGuid().ToString("N");

        private static void Bytes(string file, Action<BinaryWriter> write)
        {
            using (var w = new BinaryWriter(File.Create(file)))
            {
                write(w);
            }
        }

        // One group of type 5 naming 1L.PMM, packed in the .BAG; the PMM holds line 7 from (900,500) to (1100,500)
        // in theme 255, make 1, so it takes the first .COL style (red, line style 2).
        private string VectorOverlay()
        {
            string grp = _dir + "/" + _name + ".GRP";
            Bytes(grp, w =>
            {
                w.Write(Encoding.Unicode.GetBytes("1L.PMM".PadRight(20, '\0')));
                w.Write((byte)5); w.Write(new byte[7]);
                w.Write(800.0); w.Write(400.0); w.Write(new byte[8]);
                w.Write(1200.0); w.Write(600.0); w.Write(new byte[8]);
            });
            var pmm = new MemoryStream();
            using (var w = new BinaryWriter(pmm, Encoding.ASCII, true))
            {
                w.Write((byte)1); w.Write(800.0); w.Write(400.0); w.Write(1200.0); w.Write(600.0); w.Write(1.0);
                w.Write((byte)2); w.Write(0); w.Write(7); w.Write((short)0); w.Write((byte)255); w.Write((byte)0); w.Write((byte)1);
                w.Write((short)2); w.Write(900.0); w.Write(500.0); w.Write((short)20000); w.Write((short)0);
            }
            Bytes(_dir + "/" + _name + ".BAG", w =>
            {
                w.Write(Encoding.ASCII.GetBytes("1L.PMM".PadRight(20, '\0'))); w.Write(56); w.Write((int)pmm.Length);
                w.Write(new byte[28]);
                w.Write(pmm.ToArray());
            });
            File.WriteAllText(_dir + "/" + _name + ".COL", "0,255,0,0,1,2\n");
            File.WriteAllLines(_dir + "/" + _name + ".LAY", Enumerable.Range(0, 9).Select(i => "ID:" + i + ",TYPE:main"));
            return grp;
        }

        [Fact]
        public void VectorOverlay_DrawsTheLineInItsColStyle_SnapsToIt_AndReadsItsLayAttributes()
        {
            string grp = VectorOverlay();
            var render = new map.MapRender.clsVectorRender(1f);
            Bitmap bmp = White();
            render.DrawVectorOverlay(bmp, grp, 1000, 500, 0.5, true);

            Color on = At(bmp, render.MapToPixel(new map.MapRender.dPoint(1000, 500)));   // red at alpha 100 over white
            Assert.Equal(255, on.R);
            Assert.InRange(on.G, 150, 160);
            Assert.Equal(Color.White, At(bmp, render.MapToPixel(new map.MapRender.dPoint(1000, 520))));

            int line = -1;
            Assert.True(render.SnaptoSpecificVectorOverlay(grp, 1000, 505, ref line, true));
            Assert.Equal(7, line);
            Assert.False(render.SnaptoSpecificVectorOverlay(grp, 1000, 530, ref line, true));
            Assert.Equal("ID:7,TYPE:main", render.GetVectorAttributes(grp, line, false));
            Assert.Equal("", render.GetVectorAttributes(_dir + "/none.GRP", line, false));
        }

        [Fact]
        public void RasterOverlay_DrawsEachInxTileIntoItsMapRectangle()
        {
            foreach (var (file, colour) in new[] { ("a.png", Color.Red), ("b.png", Color.Blue) })
            {
                Bitmap tile = Bitmap.CreateBitmap(4, 4, Bitmap.Config.Argb8888);
                new Canvas(tile).DrawColor(colour);
                using (var png = File.Create(_dir + "/" + file))
                {
                    tile.Compress(Bitmap.CompressFormat.Png, 100, png);
                }
            }
            File.WriteAllLines(_dir + "/tiles.inx", new[] { "a.png,800,700,1000,300", "b.png,1000,700,1200,300", "gone.png,800,700,1200,300" });
            var render = new map.MapRender.clsVectorRender(1f);
            Bitmap bmp = White();
            render.DrawRasterOverlay(bmp, _dir + "/tiles.inx", 1000, 500, 0.5, true);

            Assert.Equal(Color.Red, new Color(bmp.GetPixel(200, 300)));
            Assert.Equal(Color.Blue, new Color(bmp.GetPixel(600, 300)));
        }
    }
}
