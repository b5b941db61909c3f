// Stand-in for Android.Graphics.Color (Mono.Android): an ARGB colour value with the named colours the program uses.
using SkiaSharp;

namespace Android.Graphics
{
    public partial struct Color
    {
        public byte A { get; set; }
        public byte R { get; set; }
        public byte G { get; set; }
        public byte B { get; set; }

        public Color(int argb)
        {
            A = (byte)(argb >> 24);
            R = (byte)(argb >> 16);
            G = (byte)(argb >> 8);
            B = (byte)argb;
        }

        public Color(byte r, byte g, byte b, byte a)
        {
            A = a;
            R = r;
            G = g;
            B = b;
        }

        public static Color Argb(int alpha, int red, int green, int blue) => new Color((byte)red, (byte)green, (byte)blue, (byte)alpha);

        public static Color Rgb(int red, int green, int blue) => Argb(255, red, green, blue);

        internal SKColor ToSk() => new SKColor(R, G, B, A);

        internal static Color FromSk(SKColor c) => new Color(c.Red, c.Green, c.Blue, c.Alpha);

        public static Color AliceBlue => new Color(unchecked((int)0xFFF0F8FF));
        public static Color AntiqueWhite => new Color(unchecked((int)0xFFFAEBD7));
        public static Color Aqua => new Color(unchecked((int)0xFF00FFFF));
        public static Color Aquamarine => new Color(unchecked((int)0xFF7FFFD4));
        public static Color Azure => new Color(unchecked((int)0xFFF0FFFF));
        public static Color Beige => new Color(unchecked((int)0xFFF5F5DC));
        public static Color Bisque => new Color(unchecked((int)0xFFFFE4C4));
        public static Color Black => new Color(unchecked((int)0xFF000000));
        public static Color BlanchedAlmond => new Color(unchecked((int)0xFFFFEBCD));
        public static Color Blue => new Color(unchecked((int)0xFF0000FF));
        public static Color BlueViolet => new Color(unchecked((int)0xFF8A2BE2));
        public static Color BurlyWood => new Color(unchecked((int)0xFFDEB887));
        public static Color CadetBlue => new Color(unchecked((int)0xFF5F9EA0));
        public static Color Chartreuse => new Color(unchecked((int)0xFF7FFF00));
        public static Color Chocolate => new Color(unchecked((int)0xFFD2691E));
        public static Color Coral => new Color(unchecked((int)0xFFFF7F50));
        public static Color CornflowerBlue => new Color(unchecked((int)0xFF6495ED));
        public static Color Cornsilk => new Color(unchecked((int)0xFFFFF8DC));
        public static Color Crimson => new Color(unchecked((int)0xFFDC143C));
        public static Color Cyan => new Color(unchecked((int)0xFF00FFFF));
        public static Color DarkBlue => new Color(unchecked((int)0xFF00008B));
        public static Color DarkCyan => new Color(unchecked((int)0xFF008B8B));
        public static Color DarkGoldenrod => new Color(unchecked((int)0xFFB8860B));
        public static Color DarkGray => new Color(unchecked((int)0xFFA9A9A9));
        public static Color DarkGreen => new Color(unchecked((int)0xFF006400));
        public static Color DarkKhaki => new Color(unchecked((int)0xFFBDB76B));
        public static Color DarkMagenta => new Color(unchecked((int)0xFF8B008B));
        public static Color DarkOliveGreen => new Color(unchecked((int)0xFF556B2F));
        public static Color DarkOrange => new Color(unchecked((int)0xFFFF8C00));
        public static Color DarkOrchid => new Color(unchecked((int)0xFF9932CC));
        public static Color DarkRed => new Color(unchecked((int)0xFF8B0000));
        public static Color DarkSalmon => new Color(unchecked((int)0xFFE9967A));
        public static Color DarkSeaGreen => new Color(unchecked((int)0xFF8FBC8F));
        public static Color DarkSlateBlue => new Color(unchecked((int)0xFF483D8B));
        public static Color DarkSlateGray => new Color(unchecked((int)0xFF2F4F4F));
        public static Color DarkTurquoise => new Color(unchecked((int)0xFF00CED1));
        public static Color DarkViolet => new Color(unchecked((int)0xFF9400D3));
        public static Color DeepPink => new Color(unchecked((int)0xFFFF1493));
        public static Color DeepSkyBlue => new Color(unchecked((int)0xFF00BFFF));
        public static Color DimGray => new Color(unchecked((int)0xFF696969));
        public static Color DodgerBlue => new Color(unchecked((int)0xFF1E90FF));
        public static Color Firebrick => new Color(unchecked((int)0xFFB22222));
        public static Color FloralWhite => new Color(unchecked((int)0xFFFFFAF0));
        public static Color ForestGreen => new Color(unchecked((int)0xFF228B22));
        public static Color Fuchsia => new Color(unchecked((int)0xFFFF00FF));
        public static Color Gainsboro => new Color(unchecked((int)0xFFDCDCDC));
        public static Color GhostWhite => new Color(unchecked((int)0xFFF8F8FF));
        public static Color Gold => new Color(unchecked((int)0xFFFFD700));
        public static Color Goldenrod => new Color(unchecked((int)0xFFDAA520));
        public static Color Gray => new Color(unchecked((int)0xFF808080));
        public static Color Green => new Color(unchecked((int)0xFF008000));
        public static Color GreenYellow => new Color(unchecked((int)0xFFADFF2F));
        public static Color Honeydew => new Color(unchecked((int)0xFFF0FFF0));
        public static Color HotPink => new Color(unchecked((int)0xFFFF69B4));
        public static Color IndianRed => new Color(unchecked((int)0xFFCD5C5C));
        public static Color Indigo => new Color(unchecked((int)0xFF4B0082));
        public static Color Ivory => new Color(unchecked((int)0xFFFFFFF0));
        public static Color Khaki => new Color(unchecked((int)0xFFF0E68C));
        public static Color Lavender => new Color(unchecked((int)0xFFE6E6FA));
        public static Color LavenderBlush => new Color(unchecked((int)0xFFFFF0F5));
        public static Color LawnGreen => new Color(unchecked((int)0xFF7CFC00));
        public static Color LemonChiffon => new Color(unchecked((int)0xFFFFFACD));
        public static Color LightBlue => new Color(unchecked((int)0xFFADD8E6));
        public static Color LightCoral => new Color(unchecked((int)0xFFF08080));
        public static Color LightCyan => new Color(unchecked((int)0xFFE0FFFF));
        public static Color LightGoldenrodYellow => new Color(unchecked((int)0xFFFAFAD2));
        public static Color LightGray => new Color(unchecked((int)0xFFD3D3D3));
        public static Color LightGreen => new Color(unchecked((int)0xFF90EE90));
        public static Color LightPink => new Color(unchecked((int)0xFFFFB6C1));
        public static Color LightSalmon => new Color(unchecked((int)0xFFFFA07A));
        public static Color LightSeaGreen => new Color(unchecked((int)0xFF20B2AA));
        public static Color LightSkyBlue => new Color(unchecked((int)0xFF87CEFA));
        public static Color LightSlateGray => new Color(unchecked((int)0xFF778899));
        public static Color LightSteelBlue => new Color(unchecked((int)0xFFB0C4DE));
        public static Color LightYellow => new Color(unchecked((int)0xFFFFFFE0));
        public static Color Lime => new Color(unchecked((int)0xFF00FF00));
        public static Color Linen => new Color(unchecked((int)0xFFFAF0E6));
        public static Color Maroon => new Color(unchecked((int)0xFF800000));
        public static Color MediumAquamarine => new Color(unchecked((int)0xFF66CDAA));
        public static Color MediumBlue => new Color(unchecked((int)0xFF0000CD));
        public static Color MediumOrchid => new Color(unchecked((int)0xFFBA55D3));
        public static Color MediumPurple => new Color(unchecked((int)0xFF9370DB));
        public static Color MediumSeaGreen => new Color(unchecked((int)0xFF3CB371));
        public static Color MediumSlateBlue => new Color(unchecked((int)0xFF7B68EE));
        public static Color MediumSpringGreen => new Color(unchecked((int)0xFF00FA9A));
        public static Color MediumTurquoise => new Color(unchecked((int)0xFF48D1CC));
        public static Color MediumVioletRed => new Color(unchecked((int)0xFFC71585));
        public static Color MidnightBlue => new Color(unchecked((int)0xFF191970));
        public static Color MintCream => new Color(unchecked((int)0xFFF5FFFA));
        public static Color MistyRose => new Color(unchecked((int)0xFFFFE4E1));
        public static Color Moccasin => new Color(unchecked((int)0xFFFFE4B5));
        public static Color NavajoWhite => new Color(unchecked((int)0xFFFFDEAD));
        public static Color Navy => new Color(unchecked((int)0xFF000080));
        public static Color OldLace => new Color(unchecked((int)0xFFFDF5E6));
        public static Color Olive => new Color(unchecked((int)0xFF808000));
        public static Color OliveDrab => new Color(unchecked((int)0xFF6B8E23));
        public static Color Orange => new Color(unchecked((int)0xFFFFA500));
        public static Color OrangeRed => new Color(unchecked((int)0xFFFF4500));
        public static Color Orchid => new Color(unchecked((int)0xFFDA70D6));
        public static Color PaleGoldenrod => new Color(unchecked((int)0xFFEEE8AA));
        public static Color PaleGreen => new Color(unchecked((int)0xFF98FB98));
        public static Color PaleTurquoise => new Color(unchecked((int)0xFFAFEEEE));
        public static Color PaleVioletRed => new Color(unchecked((int)0xFFDB7093));
        public static Color PapayaWhip => new Color(unchecked((int)0xFFFFEFD5));
        public static Color PeachPuff => new Color(unchecked((int)0xFFFFDAB9));
        public static Color Peru => new Color(unchecked((int)0xFFCD853F));
        public static Color Pink => new Color(unchecked((int)0xFFFFC0CB));
        public static Color Plum => new Color(unchecked((int)0xFFDDA0DD));
        public static Color PowderBlue => new Color(unchecked((int)0xFFB0E0E6));
        public static Color Purple => new Color(unchecked((int)0xFF800080));
        public static Color Red => new Color(unchecked((int)0xFFFF0000));
        public static Color RosyBrown => new Color(unchecked((int)0xFFBC8F8F));
        public static Color RoyalBlue => new Color(unchecked((int)0xFF4169E1));
        public static Color SaddleBrown => new Color(unchecked((int)0xFF8B4513));
        public static Color Salmon => new Color(unchecked((int)0xFFFA8072));
        public static Color SandyBrown => new Color(unchecked((int)0xFFF4A460));
        public static Color SeaGreen => new Color(unchecked((int)0xFF2E8B57));
        public static Color SeaShell => new Color(unchecked((int)0xFFFFF5EE));
        public static Color Sienna => new Color(unchecked((int)0xFFA0522D));
        public static Color Silver => new Color(unchecked((int)0xFFC0C0C0));
        public static Color SkyBlue => new Color(unchecked((int)0xFF87CEEB));
        public static Color SlateBlue => new Color(unchecked((int)0xFF6A5ACD));
        public static Color SlateGray => new Color(unchecked((int)0xFF708090));
        public static Color Snow => new Color(unchecked((int)0xFFFFFAFA));
        public static Color SpringGreen => new Color(unchecked((int)0xFF00FF7F));
        public static Color SteelBlue => new Color(unchecked((int)0xFF4682B4));
        public static Color Tan => new Color(unchecked((int)0xFFD2B48C));
        public static Color Teal => new Color(unchecked((int)0xFF008080));
        public static Color Thistle => new Color(unchecked((int)0xFFD8BFD8));
        public static Color Tomato => new Color(unchecked((int)0xFFFF6347));
        public static Color Turquoise => new Color(unchecked((int)0xFF40E0D0));
        public static Color Violet => new Color(unchecked((int)0xFFEE82EE));
        public static Color Wheat => new Color(unchecked((int)0xFFF5DEB3));
        public static Color White => new Color(unchecked((int)0xFFFFFFFF));
        public static Color WhiteSmoke => new Color(unchecked((int)0xFFF5F5F5));
        public static Color Yellow => new Color(unchecked((int)0xFFFFFF00));
        public static Color YellowGreen => new Color(unchecked((int)0xFF9ACD32));
    }
}
