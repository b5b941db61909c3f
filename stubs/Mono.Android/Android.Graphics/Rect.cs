// Stand-in for Android.Graphics.Rect and RectF (Mono.Android): rectangles given by left, top, right and bottom.
namespace Android.Graphics
{
    public partial class Rect
    {
        public int Left;
        public int Top;
        public int Right;
        public int Bottom;

        public Rect(int left, int top, int right, int bottom)
        {
            Left = left;
            Top = top;
            Right = right;
            Bottom = bottom;
        }
    }

    public partial class RectF
    {
        public float Left;
        public float Top;
        public float Right;
        public float Bottom;

        public RectF(float left, float top, float right, float bottom)
        {
            Left = left;
            Top = top;
            Right = right;
            Bottom = bottom;
        }
    }
}
