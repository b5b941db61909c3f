// Stand-in for Android.Graphics.Bitmap (Mono.Android): a 32-bit pixel buffer held in a SkiaSharp SKBitmap; Compress
// encodes it (PNG) into a stream.
using System;
using System.IO;
using SkiaSharp;

namespace Android.Graphics
{
    public partial class Bitmap : IDisposable
    {
        public sealed partial class Config
        {
            public static Config Argb8888 { get; } = new Config();
        }

        public sealed partial class CompressFormat
        {
            public static CompressFormat Png { get; } = new CompressFormat(SKEncodedImageFormat.Png);
            internal readonly SKEncodedImageFormat Sk;
            private CompressFormat(SKEncodedImageFormat sk) { Sk = sk; }
        }

        internal readonly SKBitmap Sk;

        internal Bitmap(SKBitmap sk)
        {
            Sk = sk;
        }

        public int Width => Sk.Width;

        public int Height => Sk.Height;

        // A new bitmap is fully transparent, as on Android.
        public static Bitmap CreateBitmap(int width, int height, Config config)
        {
            SKBitmap sk = new SKBitmap(new SKImageInfo(width, height, SKColorType.Rgba8888, SKAlphaType.Premul));
            sk.Erase(SKColors.Transparent);
            return new Bitmap(sk);
        }

        // The colour at (x, y) as an ARGB int.
        public int GetPixel(int x, int y) => (int)(uint)Sk.GetPixel(x, y);

        public bool Compress(CompressFormat format, int quality, Stream stream)
        {
            using (SKData data = Sk.Encode(format.Sk, quality))
            {
                if (data == null)
                {
                    return false;
                }
                data.SaveTo(stream);
            }
            return true;
        }

        public void Dispose() => Sk.Dispose();
    }
}
