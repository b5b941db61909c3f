/*
 * Exercises driver registration under several licensing modes, together with the licence classes
 * behind them. In licence-file mode without a licence file, and in V2 modes that the licence
 * service refuses, registering the driver assembly raises LicenseException events instead of
 * NewDriver events. AppLicense reads a licence document handed over by a Verifier that skips
 * signature checks. ApplicationLicenseV2 syncs a geoid file in chunks from an in-memory service.
 * The last test calls the OBVIBEX connector factory directly.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Xml;
using Android.App;
using Brimeto.Brasatec;
using Brimeto.Brasatec.DriverCommon;
using Brimeto.Brasatec.DriverManagement;
using Brimeto.Brasatec.DriverManagement.Android;
using Brimeto.Licensing.Internal;
using Xunit;

namespace Brimeto.Tests.Licensing;

// Through 018: the driver manager behind the licence, the OBVIBEX service connector.
[Collection("V1 licence file")]
public class DriverManagerTests
{
    [Fact]
    public void RegisteringWithoutLicenceRaisesLicenseException()
    {
        var manager = new DriverManager(LicensingMode.LicenseFile, new AndroidIsvDetails("ISV", "0A2B3C4D-0000-4000-8000-000000000001"), Application.Context);
        var refusals = new List<Exception>();
        var drivers = new List<IDriver>();
        // Refusals are delivered through the LicenseException event rather than thrown from
        // RegisterDriverAssembly, so both events are collected and inspected afterwards.
        manager.LicenseException += (s, e) => refusals.Add(e);
        manager.NewDriver += (s, e) => drivers.Add(e.Driver);
        manager.RegisterDriverAssembly(typeof(DriverManager).Assembly);
        // Exactly one refusal is raised, reporting the missing licence file, and no driver is
        // published.
        var refusal = Assert.IsType<Brimeto.Brasatec.LicenseException>(Assert.Single(refusals));
        Assert.Equal("License file load failed: License File not found", refusal.Message);
        Assert.Empty(drivers);
        var license = new XmlDocument();
        license.LoadXml("<license><serialnumber>ANOTHER-DEVICE</serialnumber></license>");
        // A licence naming another serial number is rejected by the serial check.
        Assert.Equal("Invalid serial number.", Assert.Throws<Brimeto.Brasatec.LicenseException>(() => manager.CheckSerialNumberMatches(license)).Message);
    }

    [Fact]
    public void AppLicenseReadsApplicationData()
    {
        const string app = "0A2B3C4D-0000-4000-8000-000000000001", expired = "0A2B3C4D-0000-4000-8000-000000000002";
        var file = new LicenseFile(new Verifier("<license><serialnumber>S1</serialnumber><product><guid>" + app +
            "</guid><type>full</type><applicationdata>|SensorDriver:SP80, BrimetoRSeries|Features:X</applicationdata></product>" +
            "<product><guid>" + expired + "</guid><expiration>2020-01-01</expiration></product></license>"));
        // The licence is chosen from the document's products by the application GUID.
        var license = new AppLicense(file, app, "S1");
        Assert.True(license.IsSensorDriverAllowed("SpectraPrecisionGNSS")); // SP80 is its older name
        // Driver names are matched without regard to case.
        Assert.True(license.IsSensorDriverAllowed("brimetorseries"));
        // A driver that is missing from the SensorDriver list is not allowed.
        Assert.False(license.IsSensorDriverAllowed("BrimetoCatalyst"));
        // A product whose expiration date has passed is refused at construction with a plain
        // Exception.
        Assert.Equal("The license is expired.", Assert.Throws<Exception>(() => new AppLicense(file, expired, "S1")).Message);
        // A GUID that no product lists is refused as well.
        Assert.Equal("Invalid application id for given license file.",
            Assert.Throws<Exception>(() => new AppLicense(file, "0A2B3C4D-0000-4000-8000-000000000003", "S1")).Message);
    }

    [Fact]
    public void GeoidFileSyncCopiesTheServiceFile()
    {
        // Holds 1,300,000 bytes of a repeating 0 to 255 pattern, which is more than two chunks.
        var service = new GeoidFileService(Enumerable.Range(0, 1300000).Select(i => (byte)i).ToArray());
        var storage = Directory.CreateTempSubdirectory().FullName;
        var license = new ApplicationLicenseV2(() => "brimeto-id-2", "APP-2", service, storage);
        // The service is asked for the last path segment, and the copy is placed under the storage
        // directory in CachedGeoidFiles.
        var path = license.SyncGeoidFile("GeoData/geoid.ggf");
        Assert.Equal(Path.Combine(storage, "CachedGeoidFiles", "geoid.ggf"), path);
        Assert.Equal(service.Data, File.ReadAllBytes(path));
        // Worked example: 524,288 + 524,288 + 251,424 = 1,300,000; a request at offset 1,300,000
        // would get null and is not counted.
        Assert.Equal(3, service.Reads); // two 512 KB chunks and the rest
        Assert.Equal(path, license.SyncGeoidFile("GeoData/geoid.ggf"));
        Assert.Equal(3, service.Reads); // same size and checksum: not loaded again
        service.Open = -1;
        // With the open call now answering -1, no file is copied and no path is returned.
        Assert.Equal(string.Empty, license.SyncGeoidFile("GeoData/geoid.ggf"));
    }

    // A licence service that has one geoid file and answers nothing else.
    class GeoidFileService : ITMMLicenseServiceConnector
    {
        public GeoidFileService(byte[] data) => Data = data;
        public byte[] Data { get; }
        /// <summary>
        /// This is the handle returned for geoid.ggf; setting it to -1 makes the open fail.
        /// </summary>
        public int Open { get; set; } = 7;
        public int Reads { get; private set; }
        public int OpenGeoidFile(string appId, string tid, string filename) => filename == "geoid.ggf" ? Open : -1;
        public long GetGeoidFileSize(int file_id) => Data.Length;
        /// <summary>
        /// The checksum is the MD5 of the whole data, recomputed on each call, so it matches the
        /// cached copy as long as Data is unchanged.
        /// </summary>
        public byte[] GetGeoidFileChecksum(int file_id) => System.Security.Cryptography.MD5.HashData(Data);
        public byte[] GetGeoidFileData(int file_id, int length, long offset)
        {
            // Reading at or past the end returns null and does not count toward Reads.
            if (offset >= Data.Length)
                return null;
            Reads++;
            // Copies up to length bytes starting at offset, so the final chunk is shorter.
            return Data.Skip((int)offset).Take(length).ToArray();
        }
        public void CloseGeoidFile(int file_id) { }
        public DateTime GetLastModified(string appId, string tid) => DateTime.MinValue;
        public string GetDeviceIdentifier() => "SERIAL-2";
        public string Login(string appId, Activity activity, ref Action<int, Result, Android.Content.Intent> action) => throw new NotSupportedException();
        public void Logout(string appId, string tid) => throw new NotSupportedException();
        public string GetUserName(string appId, string tid) => throw new NotSupportedException();
        public Brimeto.Licensing.V2.ILicenseGroup GetLicenseGroup(string appId, string tid) => null;
        public string GetLicenseString(string appId, string tid) => throw new NotSupportedException();
        public bool IsAppKnown(string appId, string tid, string packageName) => false;
        public bool DownloadLicense(string appId, string tid) => false;
        public string GetCorrectionSettings(string appId, string tid) => throw new NotSupportedException();
    }

    // Hands over a licence as if its signature and serial number were checked (that is the driver manager's part).
    class Verifier : ILicenseVerifier
    {
        readonly string xml;
        public Verifier(string xml) => this.xml = xml;
        public XmlDocument LoadAndVerifyLicense()
        {
            var doc = new XmlDocument();
            doc.LoadXml(xml);
            return doc;
        }
        /// <summary>
        /// This is a no-op: the serial check belongs to DriverManager, as the first test shows.
        /// </summary>
        public void CheckSerialNumberMatches(XmlDocument license) { }
    }

    [Theory]
    [InlineData(LicensingMode.V2L)]
    [InlineData(LicensingMode.OBVIBEX)]
    public void V2LicensingRefusesTheDrivers(LicensingMode mode)
    {
        var manager = new DriverManager(mode, "brimeto-id-1", "APP-1", Application.Context);
        var refusals = new List<Exception>();
        var drivers = new List<IDriver>();
        manager.LicenseException += (s, e) => refusals.Add(e);
        manager.NewDriver += (s, e) => drivers.Add(e.Driver);
        // Under either V2 mode, registration is refused before any driver is published, and
        // exactly one refusal of either exception type is expected.
        manager.RegisterDriverAssembly(typeof(DriverManager).Assembly);
        // The licence server's refusal: of the login, the application check or the service call.
        Assert.Contains(Assert.Single(refusals).GetType().Name, new[] { "LicenseException", "SecurityException" });
        Assert.Empty(drivers);
    }

    [Fact]
    public void V2LicensingWithoutBrimetoIdAllowsNoDriver()
    {
        // An empty string is passed as the licence identity.
        var manager = new DriverManager(LicensingMode.V2L, "", "APP-1", Application.Context);
        var refusals = new List<Exception>();
        var drivers = new List<IDriver>();
        manager.LicenseException += (s, e) => refusals.Add(e);
        manager.NewDriver += (s, e) => drivers.Add(e.Driver);
        manager.RegisterDriverAssembly(typeof(DriverManager).Assembly);
        // No licence data: each driver of the assembly is refused.
        Assert.Equal(2, refusals.Count);
        // Every refusal is a LicenseException naming a driver that the licence does not allow.
        Assert.All(refusals, e => Assert.StartsWith("The license does not allow the driver", Assert.IsType<Brimeto.Brasatec.LicenseException>(e).Message));
        Assert.Empty(drivers);
    }

    [Fact]
    public void ObvibexServiceRefuses()
    {
        var connector = OBVIBEXLicenseServiceConnectorInstanceFactory.Instance(Application.Context);
        // The connector fails on its first call with a Java SecurityException whose message
        // contains the refusal text.
        Assert.Contains("OBVIBEX refuses", Assert.Throws<Java.Lang.SecurityException>(() => connector.GetDeviceIdentifier()).Message);
    }
}
