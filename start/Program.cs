using System;

// The program's start: plays the Android host's part and hands each verb to the project's own classes.
internal static class Program
{
    private static int Main(string[] args)
    {
        if (args.Length == 0)
        {
            Console.Error.WriteLine("usage: start map|grid ...");
            return 2;
        }
        switch (args[0])
        {
            case "map":
                return Map(args);
            case "grid":
                return Grid(args);
            default:
                Console.Error.WriteLine("unknown verb: " + args[0]);
                return 2;
        }
    }

    // map JOBFILE OUT.png CENTRE_X CENTRE_Y UNITS_PER_PIXEL: JobRender draws the job onto an 800x600 bitmap saved as PNG.
    private static int Map(string[] a)
    {
        if (a.Length != 6)
        {
            Console.Error.WriteLine("usage: start map JOBFILE OUT.png CENTRE_X CENTRE_Y UNITS_PER_PIXEL");
            return 2;
        }
        var job = new map.JobRender(a[1], 1f);
        var bmp = Android.Graphics.Bitmap.CreateBitmap(800, 600, Android.Graphics.Bitmap.Config.Argb8888);
        new Android.Graphics.Canvas(bmp).DrawColor(Android.Graphics.Color.White);
        job.DrawJob(bmp, D(a[3]), D(a[4]), D(a[5]), false);
        using (var png = System.IO.File.Create(a[2]))
        {
            bmp.Compress(Android.Graphics.Bitmap.CompressFormat.Png, 100, png);
        }
        Console.WriteLine(a[2] + ": " + job.PELRITOFeatures().Count + " features drawn");
        return 0;
    }

    // grid SYSTEM LAT LNG ALT [CORRECTIONFILE]  or  grid SYSTEM E N Z ZONE --reverse [CORRECTIONFILE]: UKCoordSys converts.
    private static int Grid(string[] a)
    {
        bool reverse = a.Length > 6 && a[6] == "--reverse";
        if (a.Length < 5 || (reverse ? a.Length > 8 : a.Length > 6))
        {
            Console.Error.WriteLine("usage: start grid SYSTEM LAT LNG ALT [CORRECTIONFILE] | grid SYSTEM E N Z ZONE --reverse [CORRECTIONFILE]");
            return 2;
        }
        var grid = new pelrito.UKCoordSys();
        string file = reverse ? (a.Length > 7 ? a[7] : null) : (a.Length > 5 ? a[5] : null);
        if (!grid.SetCoordSystem(a[1], file))
        {
            Console.Error.WriteLine("coordinate system refused: " + a[1]);
            return 1;
        }
        double x, y, z;
        bool ok = reverse ? grid.ENZToLatLngAlt(D(a[2]), D(a[3]), D(a[4]), out x, out y, out z, a[5])
                          : grid.LatLngAltToENZ(D(a[2]), D(a[3]), D(a[4]), out x, out y, out z);
        Console.WriteLine(string.Format(System.Globalization.CultureInfo.InvariantCulture, reverse ? "lat {0:0.00000000} lng {1:0.00000000} alt {2:0.000}" : "E {0:0.000} N {1:0.000} Z {2:0.000}", x, y, z));
        return ok ? 0 : 1;
    }

    private static double D(string s) => double.Parse(s, System.Globalization.CultureInfo.InvariantCulture);
}
