/*
 * Drives all three licensing paths from LicensingFactory to a refusal. The V1 test writes a
 * licence XML into a directory derived from the app's external files path, then reads
 * DefaultLicense.Status after each change: file absent, wrong serial, right serial. V2 Login is
 * expected to throw a LicenseException that carries the user name and a tracking id. The TIM
 * service throws SecurityException.
 */
using System;
using System.IO;
using Android.Content;
using Brimeto.Licensing;
using Brimeto.Licensing.V2;
using Xunit;

namespace Brimeto.Tests.Licensing;

// Through 010: the V1 licence file, V2 licensing over the native library, the TIM service.
[Collection("V1 licence file")]
public class LicensingTests
{
    /// <summary>
    /// The application Context, shared by every test in the class.
    /// </summary>
    static readonly Context Ctx = Android.App.Application.Context;

    [Fact]
    public void V1LicenseFileRefused()
    {
        var licensing = LicensingFactory.CreateV1Licensing(Ctx);
        // Two GetDirectoryName calls climb two levels from the app's files directory, for example
        // from …/Android/data/<package>/files to …/Android/data, so the licence directory sits
        // beside the app's own package directory.
        var dataDir = Path.GetDirectoryName(Path.GetDirectoryName(Ctx.GetExternalFilesDir(null).AbsolutePath));
        var file = Path.Combine(dataDir, "com.brimeto.geospatial.licensing", "license.xml");
        // Creates the directory so that WriteAllText below can succeed.
        Directory.CreateDirectory(Path.GetDirectoryName(file));
        // Licence documents made here differ only in their serial number.
        string License(string serial) => "<?xml version=\"1.0\" encoding=\"utf-8\"?><license><serialnumber>" + serial +
            "</serialnumber><product><guid>0A2B3C4D-0000-4000-8000-000000000001</guid></product><signature>AAAA</signature></license>";

        // Deleting first keeps a file left by an earlier run from changing the first status; each
        // read of Status reflects whatever file is on disk at that moment.
        File.Delete(file);
        Assert.Equal(Brimeto.Licensing.V1.Status.ELicensefileNotfound, licensing.DefaultLicense.Status);
        File.WriteAllText(file, License("ANOTHER-DEVICE"));
        Assert.Equal(Brimeto.Licensing.V1.Status.ELicensefileInvalidserialnumber, licensing.DefaultLicense.Status);
        // Right serial, but the signature cannot be verified (no verification key ships): the file is refused.
        File.WriteAllText(file, License(licensing.SerialNumber.Serial));
        Assert.Equal(Brimeto.Licensing.V1.Status.ELicensefileInvalid, licensing.DefaultLicense.Status);
        // The file is removed again so it cannot affect later runs.
        File.Delete(file);
    }

    [Fact]
    public void V2LoginRefusedAsLicenseException()
    {
        var licensing = LicensingFactory.CreateV2Licensing(Ctx);
        var e = Assert.Throws<LicenseException>(() => licensing.Login("surveyor@example.com", "secret"));
        Assert.Contains("surveyor@example.com", e.Message);
        // The error has to carry a nonempty tracking id.
        Assert.False(string.IsNullOrEmpty(e.LicenseError.TrackingId));
        // Only users made by Login can be passed on.
        Assert.Throws<ArgumentException>(() => licensing.GetLicenseGroup(null, "APP"));
        // The V2 serial number reports its licence file as not found.
        Assert.Equal(Status.ELicensefileNotfound, licensing.SerialNumber.Status);
    }

    [Fact]
    public void TimServiceRefuses()
    {
        var tim = LicensingFactory.CreateV1TIMLicensing(Ctx);
        // Both service calls have to throw SecurityException.
        Assert.Throws<Java.Lang.SecurityException>(() => tim.GetDeviceIdentifier());
        Assert.Throws<Java.Lang.SecurityException>(() => tim.GetLicenseString());
    }
}
