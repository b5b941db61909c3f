// Stand-in for Android.Graphics.Path (Mono.Android): a figure of straight segments, handed on to a SkiaSharp SKPath.
using SkiaSharp;

namespace Android.Graphics
{
    public partial class Path
    {
        internal readonly SKPath Sk = new SKPath();

        public void MoveTo(float x, float y) => Sk.MoveTo(x, y);

        public void LineTo(float x, float y) => Sk.LineTo(x, y);
    }
}
