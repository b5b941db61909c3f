/*
 * Reads a verb from the command line and dispatches to one of four handlers. Each handler builds
 * the objects it needs, prints results to standard output and returns the process exit code. The
 * codes follow one convention: 0 for success, 1 for a refusal, a failed conversion or any
 * exception caught in Main, and 2 for a usage error.
 */
using System;

// The program's start: plays the Android host's part and hands each verb to the project's own classes.
internal static class Program
{
    private static int Main(string[] args)
    {
        if (args.Length == 0)
        {
            Console.Error.WriteLine("usage: start map|grid|modules|drivers ...");
            return 2;
        }
        // Any exception from a handler is reduced to its message and exit code 1. This includes a
        // FormatException from D on a malformed number.
        try
        {
            switch (args[0])
            {
                case "map":
                    return Map(args);
                case "grid":
                    return Grid(args);
                case "modules":
                    return Modules(args);
                case "drivers":
                    return Drivers(args);
                default:
                    Console.Error.WriteLine("unknown verb: " + args[0]);
                    return 2;
            }
        }
        catch (Exception e)
        {
            Console.Error.WriteLine(e.Message);
            return 1;
        }
    }

    // map JOBFILE OUT.png CENTRE_X CENTRE_Y UNITS_PER_PIXEL [OVERLAY...]: JobRender draws the job onto an 800x600 bitmap
    // saved as PNG, over the overlays drawn in the order given (.INX raster tiles, any other a .GRP vector overlay).
    private static int Map(string[] a)
    {
        // Six arguments are the minimum: the verb, the job file, the output path and the three
        // view numbers. Everything from index 6 on is treated as an overlay.
        if (a.Length < 6)
        {
            Console.Error.WriteLine("usage: start map JOBFILE OUT.png CENTRE_X CENTRE_Y UNITS_PER_PIXEL [OVERLAY.GRP|TILES.INX ...]");
            return 2;
        }
        var job = new map.JobRender(a[1], 1f);
        var bmp = Android.Graphics.Bitmap.CreateBitmap(800, 600, Android.Graphics.Bitmap.Config.Argb8888);
        // The white fill is painted first, so any pixel no overlay or job drawing touches stays
        // white in the PNG.
        new Android.Graphics.Canvas(bmp).DrawColor(Android.Graphics.Color.White);
        var overlays = new map.MapRender.clsVectorRender(1f);
        // Overlays are drawn before the job, onto the same bitmap, so the job's drawing lands over
        // them. Moving DrawJob above this loop would paint the overlays over the job instead.
        for (int i = 6; i < a.Length; i++)
        {
            // The extension test ignores case, so tiles.inx is also drawn as raster tiles.
            if (a[i].EndsWith(".INX", StringComparison.OrdinalIgnoreCase))
                overlays.DrawRasterOverlay(bmp, a[i], D(a[3]), D(a[4]), D(a[5]), true);
            else
                overlays.DrawVectorOverlay(bmp, a[i], D(a[3]), D(a[4]), D(a[5]), true);
        }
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
        // --reverse is recognised only at index 6, the slot after ZONE.
        bool reverse = a.Length > 6 && a[6] == "--reverse";
        // Forward mode accepts 5 or 6 arguments and reverse mode 7 or 8. For example, 7 arguments
        // without --reverse at index 6 count as forward and are rejected because 7 > 6.
        if (a.Length < 5 || (reverse ? a.Length > 8 : a.Length > 6))
        {
            Console.Error.WriteLine("usage: start grid SYSTEM LAT LNG ALT [CORRECTIONFILE] | grid SYSTEM E N Z ZONE --reverse [CORRECTIONFILE]");
            return 2;
        }
        var grid = new pelrito.UKCoordSys();
        // The optional correction file sits just after the last numeric or zone argument: index 5
        // forward, index 7 reverse.
        string file = reverse ? (a.Length > 7 ? a[7] : null) : (a.Length > 5 ? a[5] : null);
        if (!grid.SetCoordSystem(a[1], file))
        {
            Console.Error.WriteLine("coordinate system refused: " + a[1]);
            return 1;
        }
        double x, y, z;
        // a[2] to a[4] are latitude, longitude and altitude forward, or easting, northing and
        // height in reverse. a[5] is passed as the zone only in reverse mode.
        bool ok = reverse ? grid.ENZToLatLngAlt(D(a[2]), D(a[3]), D(a[4]), out x, out y, out z, a[5])
                          : grid.LatLngAltToENZ(D(a[2]), D(a[3]), D(a[4]), out x, out y, out z);
        // The line is printed even when the conversion reports failure; in that case only the exit
        // code signals it.
        Console.WriteLine(string.Format(System.Globalization.CultureInfo.InvariantCulture, reverse ? "lat {0:0.00000000} lng {1:0.00000000} alt {2:0.000}" : "E {0:0.000} N {1:0.000} Z {2:0.000}", x, y, z));
        return ok ? 0 : 1;
    }

    /// <summary>
    /// Parsing uses the invariant culture, so a decimal point is read the same way on every locale,
    /// and a comma is never a decimal separator.
    /// </summary>
    private static double D(string s) => double.Parse(s, System.Globalization.CultureInfo.InvariantCulture);

    // modules [enable BAY on|off]: ModuleManager lists the module bays (status, USB devices, properties), or switches a
    // bay on or off for the user and prints the StatusChanged event that follows.
    private static int Modules(string[] a)
    {
        var mm = Brimeto.Empower.Manager.ModuleManager.Instance;
        // The enable form needs exactly four arguments, a bay that parses as a uint, and on or
        // off. Anything else falls through to the length check below, so "modules enable x on"
        // ends with usage and exit code 2.
        if (a.Length == 4 && a[1] == "enable" && uint.TryParse(a[2], out uint bay) && (a[3] == "on" || a[3] == "off"))
        {
            var changed = new System.Threading.ManualResetEventSlim();
            // The handler is subscribed before NotifyUserEnable, so an event raised during that
            // call is still seen. Events for other bays are ignored.
            mm.StatusChanged += (s, e) =>
            {
                if (e.Status.ModuleBayIndex == bay)
                {
                    Console.WriteLine("StatusChanged: bay " + s + " " + e.Status.DetailedState + " (error " + e.Status.ErrorCode + ")");
                    changed.Set();
                }
            };
            try
            {
                mm.NotifyUserEnable(bay, a[3] == "on");
            }
            catch (Brimeto.Empower.Common.ModuleManagerException e)
            {
                Console.Error.WriteLine("refused: " + e.Message);
                return 1;
            }
            // The wait allows up to 3000 ms. On timeout the bay's current state is printed, and
            // the exit code is still 0.
            if (!changed.Wait(3000))
                Console.WriteLine("bay " + bay + ": no status change (" + mm.GetModuleStatus(bay).DetailedState + ")");
            return 0;
        }
        if (a.Length != 1)
        {
            Console.Error.WriteLine("usage: start modules [enable BAY on|off]");
            return 2;
        }
        Console.WriteLine(mm.ModuleBayCount + " module bays");
        // ModuleBayCount is read again on each pass, so bays are numbered 0 to count minus 1.
        for (uint i = 0; i < mm.ModuleBayCount; i++)
        {
            var st = mm.GetModuleStatus(i);
            // An empty StateMessage is omitted rather than printed as empty brackets.
            Console.WriteLine("bay " + i + ": " + st.DetailedState + ", error " + st.ErrorCode + (st.StateMessage == "" ? "" : " (" + st.StateMessage + ")")
                + ", ready " + st.Ready + ", authorized " + st.Authorized + ", vbus " + st.VbusEnabled);
            foreach (var u in st.UsbDetails)
                Console.WriteLine("  usb " + u.DeviceInstanceID + ": " + u.Manufacturer + " " + u.Model + " (" + u.VendorID + ":" + u.ProductID + ") serial " + u.SerialNumber);
            foreach (var p in mm.GetProperties(i))
                Console.WriteLine("  " + p.Key + " = " + p.Value);
        }
        return 0;
    }

    // drivers APPLICATION_ID: the driver manager (licence file mode) registers the assembly that holds the drivers and
    // prints each driver loaded or the licence refusal.
    private static int Drivers(string[] a)
    {
        if (a.Length != 2)
        {
            Console.Error.WriteLine("usage: start drivers APPLICATION_ID");
            return 2;
        }
        var manager = new Brimeto.Brasatec.DriverManagement.DriverManager(Brimeto.Brasatec.DriverManagement.LicensingMode.LicenseFile,
            new Brimeto.Brasatec.DriverManagement.Android.AndroidIsvDetails("Brimeto start", a[1]), Android.App.Application.Context);
        int refused = 0;
        // Both handlers are attached before RegisterDriverAssembly. Only events raised before that
        // call returns can affect the exit code.
        manager.NewDriver += (s, e) => Console.WriteLine("driver loaded: " + e.Driver.Information.DisplayName);
        manager.LicenseException += (s, e) => { refused++; Console.WriteLine("licence refused: " + e.Message); };
        // The assembly registered is the one that defines DriverManager itself. Any licence
        // refusal counted while registering makes the exit code 1.
        manager.RegisterDriverAssembly(typeof(Brimeto.Brasatec.DriverManagement.DriverManager).Assembly);
        return refused == 0 ? 0 : 1;
    }
}
