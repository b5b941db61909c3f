// Stand-in for Android.Graphics.Paint (Mono.Android): colour, style, stroke and text size, handed on to a SkiaSharp SKPaint.
using SkiaSharp;

namespace Android.Graphics
{
    public partial class Paint
    {
        public sealed partial class Style
        {
            public static Style Fill { get; } = new Style(SKPaintStyle.Fill);
            public static Style Stroke { get; } = new Style(SKPaintStyle.Stroke);
            internal readonly SKPaintStyle Sk;
            private Style(SKPaintStyle sk) { Sk = sk; }
        }

        public sealed partial class Join
        {
            public static Join Round { get; } = new Join(SKStrokeJoin.Round);
            internal readonly SKStrokeJoin Sk;
            private Join(SKStrokeJoin sk) { Sk = sk; }
        }

        public sealed partial class Cap
        {
            public static Cap Round { get; } = new Cap(SKStrokeCap.Round);
            internal readonly SKStrokeCap Sk;
            private Cap(SKStrokeCap sk) { Sk = sk; }
        }

        // Android's defaults: black, filled, hairline, no anti-aliasing, 12 px text.
        internal readonly SKPaint Sk = new SKPaint { Color = SKColors.Black, Style = SKPaintStyle.Fill };
        private Join _join;
        private Cap _cap;

        public Color Color
        {
            get => Color.FromSk(Sk.Color);
            set => Sk.Color = value.ToSk();
        }

        public float StrokeWidth { get => Sk.StrokeWidth; set => Sk.StrokeWidth = value; }

        public bool AntiAlias { get => Sk.IsAntialias; set => Sk.IsAntialias = value; }

        /// <summary>
        /// Only stored here and never passed to the drawing, unlike Android, where dithering
        /// affects drawn output.
        /// </summary>
        public bool Dither { get; set; }

        public float TextSize { get; set; } = 12;

        public Join StrokeJoin
        {
            // Null until set here, whereas Android reports Miter by default.
            get => _join;
            set { _join = value; Sk.StrokeJoin = value.Sk; }
        }

        public Cap StrokeCap
        {
            // Null until set here, whereas Android reports Butt by default.
            get => _cap;
            set { _cap = value; Sk.StrokeCap = value.Sk; }
        }

        public void SetStyle(Style style) => Sk.Style = style.Sk;

        public void SetARGB(int a, int r, int g, int b) => Sk.Color = new SKColor((byte)r, (byte)g, (byte)b, (byte)a);
    }
}
