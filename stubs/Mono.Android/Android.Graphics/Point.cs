// Stand-in for Android.Graphics.Point (Mono.Android): a mutable pair of integer pixel coordinates (a class, as on Android).
namespace Android.Graphics
{
    public partial class Point
    {
        public int X;
        public int Y;

        public Point()
        {
        }

        public Point(int x, int y)
        {
            X = x;
            Y = y;
        }
    }
}
