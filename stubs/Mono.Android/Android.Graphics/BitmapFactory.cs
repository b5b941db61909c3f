// Stand-in for Android.Graphics.BitmapFactory (Mono.Android): decodes an image file (PNG, JPEG, ...) with SkiaSharp;
// null when the file can't be decoded, as on Android.
using SkiaSharp;

namespace Android.Graphics
{
    public partial class BitmapFactory
    {
        public partial class Options
        {
            public Bitmap.Config InPreferredConfig { get; set; }
        }

        public static Bitmap DecodeFile(string pathName, Options opts)
        {
            SKBitmap sk = SKBitmap.Decode(pathName);
            return sk == null ? null : new Bitmap(sk);
        }
    }
}
