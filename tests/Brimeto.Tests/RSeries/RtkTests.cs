/*
 * Runs RTK surveys through the rtk-survey interface of a sensor that RSeriesDriverTests opens,
 * with an NTRIP caster started from rtk-caster.json beside this source file. Ntrip and Settings
 * build correction sources and survey settings; Next and Take read events queued in blocking
 * collections, each waiting up to 5 s. The tests cover an NTRIP survey that asks for its mount
 * point, a direct TCP source over the controller's internet, a hub source whose survey monitor
 * falls back from NTRIP to RTX, and the errors raised before and during a start. Each test
 * connects a fresh driver.
 */
using System.Collections.Concurrent;
using System.Globalization;
using System.Net;
using System.Net.Sockets;
using System.Runtime.CompilerServices;
using Brimeto.Brasatec;
using Brimeto.Brasatec.DriverCommon.Interfaces.Gnss.Rtk;
using Brimeto.Brasatec.DriverProxy.Gnss.Bridge;
using Brimeto.Brasatec.Interfaces.Gnss.Rtk;
using NtripCaster;
using Xunit;
using HubSettings = Brimeto.Brasatec.DriverProxy.Gnss.Bridge.Features.Rtk.CorrectionDataSourceBrimetoHubSettings;

namespace Brimeto.Tests.RSeries;

// The RTK survey of the RSeries driver (020's BrasatecRtkSurvey) behind the licence; the receiver stand-in
// (stubs/native/BrimetoBrasatecGnss/rtk.c) reaches the caster stand-in on 127.0.0.1 itself. The RTX caster the driver
// names is where the stand-in's setting rtxcaster.settings points: the caster stand-in on 127.0.0.1.
public class RtkTests
{
    /// <summary>
    /// CallerFilePath gives the path of this source file, so the caster's settings are read from
    /// the test sources and not from the output directory.
    /// </summary>
    static string CasterSettings([CallerFilePath] string source = "") => Path.Combine(Path.GetDirectoryName(source), "rtk-caster.json");

    static IBrasatecRtkSurvey Rtk(out ProxyGnssSensor sensor)
    {
        sensor = RSeriesDriverTests.Connect(RSeriesDriverTests.CreateDriver());
        return sensor.GetInterface<IBrasatecRtkSurvey>();
    }

    /// <summary>
    /// Every NTRIP source targets the caster on the loopback address with the fixed user
    /// "surveyor". Only the password varies, and the caster accepts or refuses the user according
    /// to it.
    /// </summary>
    static CorrectionDataSourceNTRIPSettings Ntrip(IBrasatecRtkSurvey rtk, Caster caster, string password)
    {
        var ntrip = (CorrectionDataSourceNTRIPSettings) rtk.CreateCorrectionDataSource(CorrectionDataSourceType.NTRIP);
        (ntrip.ServerAddress, ntrip.ServerPort, ntrip.User, ntrip.Password) = ("127.0.0.1", caster.Port, "surveyor", password);
        return ntrip;
    }

    /// <summary>
    /// The link is always the receiver's internal internet. When no features are passed, params
    /// yields an empty array, so Features is empty rather than null.
    /// </summary>
    static SurveySettings Settings(IBrasatecRtkSurvey rtk, ICorrectionDataSource source, params IRtkFeature[] features) =>
        new SurveySettings { LinkParameter = rtk.CreateLinkParameter(LinkParameterType.InternalInternet), CorrectionDataSource = source, Features = features };

    static T Next<T>(BlockingCollection<T> items)
    {
        Assert.True(items.TryTake(out var item, TimeSpan.FromSeconds(5)), "no update within 5 s");
        return item;
    }

    /// <summary>
    /// Take reads count items in arrival order, each with its own 5 s wait. ToArray forces every
    /// read to happen before the comparison.
    /// </summary>
    static T[] Take<T>(BlockingCollection<T> items, int count) => Enumerable.Range(0, count).Select(_ => Next(items)).ToArray();

    [Fact]
    public void NtripSurveyAsksForTheMountPointAndFollowsTheCorrections()
    {
        // The using declaration disposes the caster when the test method ends.
        using var caster = new Caster(CasterSettings()).Start();
        var rtk = Rtk(out _);
        // The lists are compared in order, so the order the receiver reports is part of what is
        // checked.
        Assert.Equal(new[] { LinkParameterType.InternalInternet, LinkParameterType.ControllerInternet, LinkParameterType.RTXSatellite }, rtk.ListSupportedLinkParameterTypes());
        Assert.Equal(new[] { CorrectionDataSourceType.NTRIP, CorrectionDataSourceType.ExternalCorrectionProviderViaTcp, CorrectionDataSourceType.RTXViaIP, CorrectionDataSourceType.BrimetoHub },
            rtk.ListSupportedCorrectionDataSourceTypes(LinkParameterType.InternalInternet));
        var ntrip = Ntrip(rtk, caster, "rover-2101");
        List<string[]> table = null;
        // No mount point given: the receiver fetches the source table and asks; the nearest station is chosen.
        ntrip.MountPointRequested += (s, e) =>
        {
            table = e.LoadSourceTable().ToList();
            // Each row's columns 8 and 9 are parsed with the invariant culture and compared with
            // the rover's position. The row with the smallest sum of latitude and longitude
            // differences, in degrees, wins, and its column 0 becomes the mount point.
            e.MountPoint = table.OrderBy(r => Math.Abs(double.Parse(r[8], CultureInfo.InvariantCulture) - 47.3769) + Math.Abs(double.Parse(r[9], CultureInfo.InvariantCulture) - 8.5417)).First()[0];
        };
        var statuses = new BlockingCollection<GPRSNtripStartStatus>();
        ntrip.ConnectionStatusChanged += (s, e) => statuses.Add(e.Status);
        var states = new BlockingCollection<SurveyState>();
        rtk.SurveyStateChanged += (s, e) => states.Add(e.SurveyState);
        var stations = new BlockingCollection<ReferenceStation>();
        rtk.ReferenceStationUpdated += (s, e) => stations.Add(e.ReferenceStation);
        var bytes = new BlockingCollection<uint>();
        rtk.DataReceived += (s, e) => bytes.Add(e.ReceivedBytes);
        var xfill = new BlockingCollection<XFillState>();
        rtk.XFillStateChanged += (s, e) => xfill.Add(e.State);

        rtk.StartSurvey(Settings(rtk, ntrip, rtk.CreateRtkFeature(RtkFeatureType.XFill)));
        Assert.Equal(SurveyState.Running, rtk.SurveyState);
        // The table is filled inside the handler, so it is non-null here only because the handler
        // ran before StartSurvey returned.
        Assert.Equal(new[] { "MUNICH00", "ZURICH00", "RTXIP" }, table.Select(r => r[0]));
        // The mount point chosen in the handler has been written back into the settings the survey
        // reports.
        Assert.Equal("ZURICH00", ((CorrectionDataSourceNTRIPSettings) rtk.SurveySettings.CorrectionDataSource).MountPoint);
        // The station comes from the RTCM 1005 message the caster computes from the mount point's position.
        var station = Next(stations);
        Assert.Equal(("23", "ZURICH00"), (station.Id, station.Name));
        Assert.Equal((47.377, 8.54, 410.0), (Math.Round(station.Coordinates.Latitude, 6), Math.Round(station.Coordinates.Longitude, 6), Math.Round(station.Coordinates.Height, 3)));
        // The first DataReceived event must report exactly 25 bytes.
        Assert.Equal(25u, Next(bytes));
        Assert.Equal(XFillState.Ready, Next(xfill));
        // Without its correction source the survey's link is down and xFill carries it on.
        rtk.DisconnectCorrectionSource(LinkParameterType.InternalInternet);
        // Dropping the correction source switches xFill from Ready to Running.
        Assert.Equal(XFillState.Running, Next(xfill));
        rtk.EndSurvey();
        Assert.Equal(XFillState.NotReady, Next(xfill));
        // States are read only after EndSurvey. They sat in the queue meanwhile, so the whole
        // lifecycle, LinkDown included, is checked in order.
        Assert.Equal(new[] { SurveyState.Starting, SurveyState.Running, SurveyState.LinkDown, SurveyState.Stopping, SurveyState.NotStarted }, Take(states, 5));
        // GetSourceTable appears among the statuses because no mount point was set and the
        // receiver had to ask for one.
        Assert.Equal(new[] { GPRSNtripStartStatus.Prepare, GPRSNtripStartStatus.InitNTRIP, GPRSNtripStartStatus.GetSourceTable, GPRSNtripStartStatus.StartNTRIP,
            GPRSNtripStartStatus.NTRIPRunning }, Take(statuses, 5));
        // Ending the survey clears its settings.
        Assert.Null(rtk.SurveySettings);
    }

    [Fact]
    public void DirectIpSurveyOverTheControllerInternetCountsTheServersBytes()
    {
        // Port 0 makes the system pick a free port, which is read back from LocalEndpoint for the
        // direct source.
        var server = new TcpListener(IPAddress.Loopback, 0);
        server.Start();
        var rtk = Rtk(out _);
        var direct = (CorrectionDataSourceDirectIPSettings) rtk.CreateCorrectionDataSource(CorrectionDataSourceType.ExternalCorrectionProviderViaTcp);
        (direct.ServerAddress, direct.ServerPort) = ("127.0.0.1", ((IPEndPoint) server.LocalEndpoint).Port);
        var bytes = new BlockingCollection<uint>();
        rtk.DataReceived += (s, e) => bytes.Add(e.ReceivedBytes);
        // Settings without features: the survey runs with none.
        rtk.StartSurvey(new SurveySettings { LinkParameter = rtk.CreateLinkParameter(LinkParameterType.ControllerInternet), CorrectionDataSource = direct });
        Assert.Equal(SurveyState.Running, rtk.SurveyState);
        // AcceptTcpClient blocks until the receiver dials in. The survey already reports Running
        // before this connection exists.
        using (var client = server.AcceptTcpClient())
        {
            // Three hundred zero bytes are written, and a single DataReceived event must report
            // the full count.
            client.GetStream().Write(new byte[300]);
            Assert.Equal(300u, Next(bytes));
        }
        rtk.EndSurvey();
        server.Stop();
    }

    [Fact]
    public void HubSurveyMonitorChoosesNtripRtxViaIpOrRtxViaSatellite()
    {
        using var caster = new Caster(CasterSettings()).Start();
        var rtk = Rtk(out _);
        var stations = new BlockingCollection<ReferenceStation>();
        rtk.ReferenceStationUpdated += (s, e) => stations.Add(e.ReferenceStation);
        // The RTX caster address is written into the output directory as host, port, user and
        // password separated by spaces. It points at the same caster and carries the password the
        // caster accepts.
        File.WriteAllText(Path.Combine(AppContext.BaseDirectory, "rtxcaster.settings"), $"127.0.0.1 {caster.Port} surveyor rover-2101");
        // Survey builds a hub source with its survey monitor on and a fixed mount point, starts
        // the survey and returns the first three connection statuses. It leaves the survey
        // running, so each call is followed by EndSurvey.
        GPRSNtripStartStatus[] Survey(string password)
        {
            // The hub's local NTRIP settings are members of 020's hub settings only.
            var hub = (HubSettings) rtk.CreateCorrectionDataSource(CorrectionDataSourceType.BrimetoHub);
            (hub.CorrectionUserType, hub.UseSurveyMonitor) = (CorrectionUserType.NTRIP, true);
            (hub.ServerAddress, hub.ServerPort, hub.MountPoint, hub.User, hub.Password) = ("127.0.0.1", caster.Port, "MUNICH00", "surveyor", password);
            var statuses = new BlockingCollection<GPRSNtripStartStatus>();
            hub.ConnectionStatusChanged += (s, e) => statuses.Add(e.Status);
            rtk.StartSurvey(Settings(rtk, hub));
            var result = Take(statuses, 3);
            Assert.Equal(SurveyState.Running, rtk.SurveyState);
            return result;
        }
        // With the right password the caster accepts the user, and the monitor stays on NTRIP,
        // taking the station from MUNICH00.
        Assert.Equal(new[] { GPRSNtripStartStatus.Prepare, GPRSNtripStartStatus.StartNTRIP, GPRSNtripStartStatus.NTRIPRunning }, Survey("rover-2101"));
        var station = Next(stations);
        Assert.Equal(("17", "MUNICH00"), (station.Id, station.Name));
        rtk.EndSurvey();
        // The caster refuses the user: RTX from the RTX caster the driver names.
        Assert.Equal(new[] { GPRSNtripStartStatus.Prepare, GPRSNtripStartStatus.StartRTXViaIP, GPRSNtripStartStatus.RTXViaIPRunning }, Survey("wrong"));
        // The is var pattern always matches. It binds the station taken once, so Id and Name come
        // from the same event, read left to right.
        Assert.Equal(("90", "RTXIP"), (Next(stations) is var rtx ? rtx.Id : null, rtx.Name));
        rtk.EndSurvey();
        // With the caster disposed, neither NTRIP nor RTX via IP can be reached, so even the
        // correct password leads to RTX via satellite.
        caster.Dispose();
        Assert.Equal(new[] { GPRSNtripStartStatus.Prepare, GPRSNtripStartStatus.StartRTXViaSatellite, GPRSNtripStartStatus.RTXViaSatelliteRunning }, Survey("rover-2101"));
        rtk.EndSurvey();
    }

    [Fact]
    public void SurveyErrorsOfTheBridgeAndTheReceiver()
    {
        using var caster = new Caster(CasterSettings()).Start();
        var rtk = Rtk(out var sensor);
        // Links and sources the receiver does not offer, and settings the bridge refuses before the start.
        Assert.Throws<ArgumentException>(() => rtk.CreateLinkParameter(LinkParameterType.InternalRadio));
        Assert.Throws<ApplicationException>(() => rtk.CreateCorrectionDataSource(CorrectionDataSourceType.GSM));
        // Both sources can be created but fail at StartSurvey: RTX via satellite over the internal
        // internet link, and RTX via IP together with xFill.
        Assert.Throws<ArgumentException>(() => rtk.StartSurvey(Settings(rtk, rtk.CreateCorrectionDataSource(CorrectionDataSourceType.RTXViaSatellite))));
        Assert.Throws<ArgumentException>(() => rtk.StartSurvey(Settings(rtk, rtk.CreateCorrectionDataSource(CorrectionDataSourceType.RTXViaIP), rtk.CreateRtkFeature(RtkFeatureType.XFill))));
        // The caster refuses the user; a mount point request left unanswered.
        var ntrip = Ntrip(rtk, caster, "wrong");
        ntrip.MountPoint = "MUNICH00";
        var settings = Settings(rtk, ntrip);
        // The refusal surfaces as an ApplicationException naming the mount point, and the survey
        // stays NotStarted.
        Assert.Contains("refused MUNICH00", Assert.Throws<ApplicationException>(() => rtk.StartSurvey(settings)).Message);
        Assert.Equal(SurveyState.NotStarted, rtk.SurveyState);
        var cancelled = Ntrip(rtk, caster, "rover-2101");
        cancelled.MountPointRequested += (s, e) => e.Cancel = true;
        // Setting Cancel in the handler ends the start with its own message rather than with a
        // caster error.
        Assert.Equal("No mount point chosen", Assert.Throws<ApplicationException>(() => rtk.StartSurvey(Settings(rtk, cancelled))).Message);
        var withdrawn = Ntrip(rtk, caster, "rover-2101");
        // CancelStartSurvey is called while StartSurvey is still waiting on the handler. The start
        // then fails even though a mount point was supplied afterwards.
        withdrawn.MountPointRequested += (s, e) => { rtk.CancelStartSurvey(); e.MountPoint = "MUNICH00"; };
        Assert.Equal("The survey start was cancelled", Assert.Throws<ApplicationException>(() => rtk.StartSurvey(Settings(rtk, withdrawn))).Message);
        // One survey at a time; nothing without the receiver.
        ntrip.Password = "rover-2101";
        rtk.StartSurvey(settings);
        // A second start while a survey runs throws BrasatecException.
        Assert.Throws<BrasatecException>(() => rtk.StartSurvey(settings));
        rtk.EndSurvey();
        sensor.Disconnect();
        Assert.Throws<NotConnectedException>(() => rtk.StartSurvey(settings));
        // ToList forces the enumeration, so the test also covers an implementation that would
        // throw only when the list is read.
        Assert.Throws<NotConnectedException>(() => rtk.ListSupportedLinkParameterTypes().ToList());
    }
}
