// Stand-in for Android.Graphics.Canvas (Mono.Android): draws straight into a Bitmap's pixels through a SkiaSharp SKCanvas.
using SkiaSharp;

namespace Android.Graphics
{
    public partial class Canvas
    {
        private readonly SKCanvas _sk;

        public Canvas(Bitmap bitmap)
        {
            _sk = new SKCanvas(bitmap.Sk);
        }

        public void DrawColor(Color color) => _sk.DrawColor(color.ToSk(), SKBlendMode.Src);

        public void DrawCircle(float cx, float cy, float radius, Paint paint) => _sk.DrawCircle(cx, cy, radius, paint.Sk);

        public void DrawPath(Path path, Paint paint) => _sk.DrawPath(path.Sk, paint.Sk);

        public void DrawLine(float startX, float startY, float stopX, float stopY, Paint paint) => _sk.DrawLine(startX, startY, stopX, stopY, paint.Sk);

        // Each four floats are one segment (x0, y0, x1, y1); as on Android the segments are always stroked.
        public void DrawLines(float[] pts, Paint paint)
        {
            SKPoint[] points = new SKPoint[pts.Length / 4 * 2];
            for (int i = 0; i < points.Length; i++)
            {
                points[i] = new SKPoint(pts[2 * i], pts[2 * i + 1]);
            }
            _sk.DrawPoints(SKPointMode.Lines, points, paint.Sk);
        }

        public void DrawRect(Rect r, Paint paint) => _sk.DrawRect(SKRect.Create(r.Left, r.Top, r.Right - r.Left, r.Bottom - r.Top), paint.Sk);

        public void DrawRoundRect(RectF rect, float rx, float ry, Paint paint) => _sk.DrawRoundRect(new SKRect(rect.Left, rect.Top, rect.Right, rect.Bottom), rx, ry, paint.Sk);

        // x, y is the left end of the text's baseline, as on Android.
        public void DrawText(string text, float x, float y, Paint paint)
        {
            using (SKFont font = new SKFont(SKTypeface.Default, paint.TextSize))
            {
                _sk.DrawText(text, x, y, SKTextAlign.Left, font, paint.Sk);
            }
        }

        public void DrawBitmap(Bitmap bitmap, Rect src, Rect dst, Paint paint)
        {
            using (SKImage image = SKImage.FromBitmap(bitmap.Sk))
            {
                _sk.DrawImage(image, new SKRect(src.Left, src.Top, src.Right, src.Bottom), new SKRect(dst.Left, dst.Top, dst.Right, dst.Bottom), paint.Sk);
            }
        }

        public void Translate(float dx, float dy) => _sk.Translate(dx, dy);

        public void Rotate(float degrees) => _sk.RotateDegrees(degrees);
    }
}
