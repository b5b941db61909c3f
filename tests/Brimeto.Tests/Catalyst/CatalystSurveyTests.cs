using System.Collections.Concurrent;
using System.Net;
using System.Net.Sockets;
using Brimeto.Brasatec;
using Brimeto.Brasatec.DriverCommon;
using Brimeto.Brasatec.DriverCommon.Interfaces.Gnss.DataLog;
using Brimeto.Brasatec.DriverCommon.Interfaces.Gnss.Positioning;
using Brimeto.Brasatec.DriverCommon.Interfaces.Gnss.Rtk;
using Brimeto.Brasatec.DriverCommon.Interfaces.Gnss.Satellites;
using Brimeto.Brasatec.DriverCommon.Interfaces.Gnss.Files;
using Brimeto.Brasatec.DriverCommon.Interfaces.Gnss.RtkInitialization;
using Brimeto.Brasatec.Interfaces.Gnss;
using Brimeto.Brasatec.Interfaces.Gnss.Antenna;
using Brimeto.Brasatec.Interfaces.Gnss.DataLog;
using Brimeto.Brasatec.Interfaces.Gnss.Positioning;
using Brimeto.Brasatec.Interfaces.Gnss.ReceiverFiles;
using Brimeto.Brasatec.Interfaces.Gnss.Rtk;
using Brimeto.Brasatec.Interfaces.Gnss.RtkInitialization;
using Brimeto.Brasatec.Interfaces.Gnss.Satellites;
using com.brimeto.bluebottle.remoteapi.protocolbuffers;
using NtripCaster;
using Xunit;
using SatelliteType = Brimeto.Brasatec.Interfaces.Gnss.Satellites.SatelliteType;

namespace Brimeto.Tests.Catalyst;

// Through CatalystSensor.GetInterface<T>() and the receiver service stand-in, behind the licence.
[Collection("Catalyst receiver")]
public class CatalystSurveyTests
{
    static CatalystHost Connected()
    {
        var host = new CatalystHost(CatalystTests.Licence());
        host.ConnectBehindLicence();
        return host;
    }

    internal static T Next<T>(BlockingCollection<T> items, Func<T, bool> wanted)
    {
        var until = DateTime.UtcNow.AddSeconds(8);
        while (items.TryTake(out var item, until - DateTime.UtcNow))
            if (wanted(item))
                return item;
        throw new TimeoutException("nothing wanted arrived");
    }

    [Fact]
    public void SatellitesFollowTheMask()
    {
        using var host = Connected();
        var satellites = (BrasatecSatellitesBase) host.Sensor.GetInterface<IBrasatecSatellites>();
        // The receiver has no GLONASS channels, so the third channel tracks BeiDou.
        Assert.Equal(new[] { SatelliteMaskParameterType.MinElevation, SatelliteMaskParameterType.TrackBeiDou, SatelliteMaskParameterType.TrackGalileo,
            SatelliteMaskParameterType.TrackQZSS, SatelliteMaskParameterType.TrackSBAS }, satellites.ListSupportedSatelliteMaskParameterTypes());
        Assert.Equal(new[] { SatelliteType.GPS, SatelliteType.BEIDOU, SatelliteType.GALILEO, SatelliteType.QZSS, SatelliteType.SBAS }, satellites.ListSupportedSatelliteTypes());
        Assert.True(((SatelliteMaskParameterTrackBeiDou) satellites.CreateSatelliteMaskParameter(SatelliteMaskParameterType.TrackBeiDou)).TrackBeiDou);
        Assert.Throws<ArgumentException>(() => satellites.CreateSatelliteMaskParameter(SatelliteMaskParameterType.TrackGlonass));

        var updates = new BlockingCollection<List<ISatellite>>();
        satellites.SatellitesUpdate += (s, e) => updates.Add(e.Satellites.Satellites.ToList());
        satellites.StartSatelliteStreaming();
        var all = Next(updates, u => u.Count > 0);
        Assert.Equal(6, all.Count);
        Assert.All(all, s => Assert.True(s.Used));

        var elevation = (SatelliteMaskParameterMinElevation) satellites.CreateSatelliteMaskParameter(SatelliteMaskParameterType.MinElevation);
        elevation.MinElevation = 10;
        satellites.SetSatelliteMask(new SatelliteMask(new ISatelliteMaskParameter[] { elevation, new SatelliteMaskParameterTrackGalileo { TrackGalileo = false }, new SatelliteMaskParameterTrackBeiDou { TrackBeiDou = false } }));
        Assert.Equal(10, host.Receiver.MinElevation);
        satellites.SetSatelliteEnabled(all.First(s => s.SatelliteType == SatelliteType.GPS && s.Number == 5), false);
        var masked = Next(updates, u => u.Any(s => s.SatelliteType == SatelliteType.GALILEO && !s.Enabled) && u.Any(s => s.Number == 5 && !s.Enabled) && u.Any(s => s.Number == 23 && !s.Enabled));
        Assert.Equal(new[] { 127 }, masked.Where(s => s.Used).Select(s => s.Number));
        Assert.Equal(10, ((SatelliteMaskParameterMinElevation) satellites.GetSatelliteMask().Parameters.First()).MinElevation);
        Assert.DoesNotContain(SatelliteMaskParameterType.TrackGalileo, satellites.ListSupportedSatelliteMaskParameterTypes());

        host.Sensor.Disconnect();
        Assert.Throws<NotConnectedException>(() => satellites.ResetSatelliteTracking());
    }

    [Fact]
    public void RtkSurveyOverNtripDirectIpAndRtx()
    {
        using var host = Connected();
        using var caster = new Caster(Path.Combine(CatalystHost.Here, "caster.json")).Start();
        host.Receiver.RedirectTo("127.0.0.1", caster.Port);
        var rtk = (BrasatecRtkBase) host.Sensor.GetInterface<IBrasatecRtkSurvey>();
        var positions = new BlockingCollection<ObservationContainer>();
        var positioning = (BrasatecPositioningBase) host.Sensor.GetInterface<IBrasatecPositioning>();
        positioning.NewPositioningObservations += (s, e) => positions.Add((ObservationContainer) e.Observations);
        positioning.StartPositioning(new PositioningSettings());
        var received = new BlockingCollection<uint>();
        rtk.DataReceived += (s, e) => received.Add(e.ReceivedBytes);
        var stations = new BlockingCollection<ReferenceStation>();
        rtk.ReferenceStationUpdated += (s, e) => stations.Add(e.ReferenceStation);

        // NTRIP without a mount point: the source table is fetched and one is asked for.
        CorrectionDataSourceNTRIPSettings Ntrip(string password, string mountPoint = null)
        {
            var ntrip = (CorrectionDataSourceNTRIPSettings) rtk.CreateCorrectionDataSource(CorrectionDataSourceType.NTRIP);
            (ntrip.ServerAddress, ntrip.ServerPort, ntrip.User, ntrip.Password, ntrip.MountPoint) = ("127.0.0.1", caster.Port, "surveyor", password, mountPoint);
            ntrip.MountPointRequested += (s, e) => e.MountPoint = e.LoadSourceTable().Select(r => r[0]).FirstOrDefault(n => n == "STUTT00");
            return ntrip;
        }
        var internet = rtk.CreateLinkParameter(LinkParameterType.ControllerInternet);
        // RTK positions from ITRF2014 to ETRF2000 at 2020.0 (017's CoordinateTransformation in the positioning).
        CatalystHost.CopyGeoData();
        var datum = (DatumTransformationTimeDependent) rtk.CreateDatumTransformation(false);
        (datum.SourceFrame.ReferenceFrameId, datum.SourceFrame.ReferenceFrameEpoch, datum.SourceFrame.Epoch) = (19, ReferenceFrameEpoch.Value, 2020.0);
        (datum.TargetFrame.ReferenceFrameId, datum.TargetFrame.ReferenceFrameEpoch, datum.TargetFrame.Epoch) = (4, ReferenceFrameEpoch.Value, 2020.0);
        rtk.StartSurvey(new SurveySettings { LinkParameter = internet, CorrectionDataSource = Ntrip("rover-2101"), DatumTransformation = datum });
        Assert.Equal(SurveyState.Running, rtk.SurveyState);
        Assert.Equal("STUTT00", host.Receiver.LastMountPoint);
        Assert.Equal(0u, Next(received, b => b > 0) % 25); // whole RTCM 1005 messages of 25 bytes, none of the caster's answer
        // The reference station is the mount point's, read from the caster's RTCM 1005 message.
        var station = Next(stations, r => true);
        Assert.Equal(("STUTT00", "31", 48.78, 9.18, 310.0), (station.Name, station.Id, Math.Round(station.Coordinates.Latitude, 7), Math.Round(station.Coordinates.Longitude, 7), Math.Round(station.Coordinates.Height, 3)));
        var fix = Next(positions, p => p.GetObservation(ObservationType.SolutionType).SolutionType == SolutionType.Rtk).GetObservation(ObservationType.Coordinate).Coordinates;
        using (var itrf = new Brimeto.ITRF.ITRFTransformer())
        {
            var expected = new[] { 48.7801231, 48.7801236, 48.7801240 }.Select(lat => itrf.Transform("ITRF2014", null, 2020.0, lat, 9.18021, 312.5, "ETRF2000", 2020.0, out var l, out _, out _) ? l : 0);
            Assert.Contains(expected, l => Math.Abs(l - fix.Latitude) < 2e-7);
            Assert.All(new[] { 48.7801231, 48.7801236, 48.7801240 }, lat => Assert.True(Math.Abs(lat - fix.Latitude) > 1e-6, "not transformed"));
        }
        ((BrasatecRtkInitializationBase) host.Sensor.GetInterface<IBrasatecRtkInitialization>()).Reset();
        Assert.Contains(ServiceMethodID.MethodResetRtk, host.Receiver.Requests);
        rtk.EndSurvey();
        Assert.Equal(SurveyState.NotStarted, rtk.SurveyState);
        Assert.Throws<NTRIPSetupException>(() => rtk.StartSurvey(new SurveySettings { LinkParameter = internet, CorrectionDataSource = Ntrip("wrong", "STUTT00") }));
        var none = (CorrectionDataSourceNTRIPSettings) rtk.CreateCorrectionDataSource(CorrectionDataSourceType.NTRIP);
        (none.ServerAddress, none.ServerPort) = ("127.0.0.1", caster.Port);
        Assert.Equal("No mount point.", Assert.Throws<ArgumentException>(() => rtk.StartSurvey(new SurveySettings { LinkParameter = internet, CorrectionDataSource = none })).Message);

        // Direct IP: a plain TCP server sending corrections.
        var server = new TcpListener(IPAddress.Loopback, 0);
        server.Start();
        var direct = (CorrectionDataSourceDirectIPSettings) rtk.CreateCorrectionDataSource(CorrectionDataSourceType.ExternalCorrectionProviderViaTcp);
        (direct.ServerAddress, direct.ServerPort) = ("127.0.0.1", ((IPEndPoint) server.LocalEndpoint).Port);
        var sending = Task.Run(() => { using var c = server.AcceptTcpClient(); c.GetStream().Write(new byte[300]); Thread.Sleep(3000); });
        while (received.TryTake(out _)) { } // what the NTRIP session reported
        rtk.StartSurvey(new SurveySettings { LinkParameter = internet, CorrectionDataSource = direct });
        Assert.Equal(300u, Next(received, b => b > 0));
        rtk.EndSurvey();
        server.Stop();

        // RTX over IP from the RTX caster the code names (reached at 127.0.0.1), then RTX over L-band.
        var rtxIp = (CorrectionDataSourceRtxViaIpSettings) rtk.CreateCorrectionDataSource(CorrectionDataSourceType.RTXViaIP);
        rtxIp.Stream = RTXDataStream.RTXIP;
        rtk.StartSurvey(new SurveySettings { LinkParameter = internet, CorrectionDataSource = rtxIp });
        Assert.Equal("RTXIP", host.Receiver.LastMountPoint);
        rtk.EndSurvey();
        rtk.StartSurvey(new SurveySettings { LinkParameter = rtk.CreateLinkParameter(LinkParameterType.RTXSatellite), CorrectionDataSource = rtk.CreateCorrectionDataSource(CorrectionDataSourceType.RTXViaSatellite) });
        Next(positions, p => p.GetObservation(ObservationType.SolutionType).SolutionType == SolutionType.Rtx);
        rtk.EndSurvey();
        Assert.Contains(ServiceMethodID.MethodStopRtxLband, host.Receiver.Requests);
    }

    [Fact]
    public void DataLoggingSessionsWriteTheReceiverLog()
    {
        using var host = Connected();
        var logger = (BrasatecDataLogSurveyBase) host.Sensor.GetInterface<IBrasatecDataLogSurvey>();
        Assert.Equal(new[] { SurveyLogSessionType.StaticPostProcessedSession, SurveyLogSessionType.FastStaticSession, SurveyLogSessionType.RealTimeSession }, logger.ListSupportedSessionTypes());
        LogSettings Settings(SurveyLogSessionType type, string point)
        {
            var settings = new LogSettings(type);
            var height = logger.CreateLogParameter(LogParameterType.LogAntennaHeight);
            height.HeightConfiguration = new AntennaHeightConfiguration(1.8, MeasurementMethod.SlantedFromGroundToNotch);
            settings.Add(height);
            if (point != null)
            {
                var name = logger.CreateLogParameter(LogParameterType.LogPointName);
                name.Name = point;
                settings.Add(name);
            }
            return settings;
        }
        var updates = new BlockingCollection<ILogInfoContainer>();
        var session = logger.StartSurvey(Settings(SurveyLogSessionType.StaticPostProcessedSession, "PT1"));
        ((SurveyLogSessionBase) session).LogInfoUpdate += (s, e) => updates.Add(e.LogInfoContainer);
        Next(updates, u => true);
        Assert.True(logger.IsLoggingActive);
        Assert.Throws<OperationNotSupportedException>(() => logger.StartSurvey(Settings(SurveyLogSessionType.StaticPostProcessedSession, "PT2")));
        logger.EndSurvey();
        string staticLog = host.Receiver.LogPath, log = File.ReadAllText(staticLog);
        Assert.Contains("POINT PT1 DEFAULT 1.8000 0", log);
        Assert.Contains("EPOCH 2300", log);

        var fastStatic = (FastStaticSurveyLogSessionBase) logger.StartSurvey(Settings(SurveyLogSessionType.FastStaticSession, null));
        fastStatic.StoreMeasurement(Settings(SurveyLogSessionType.FastStaticSession, "FS1"));
        Assert.Contains("OBSERVATION END 1", File.ReadAllText(host.Receiver.LogPath));
        Assert.Contains("POINT PT1", File.ReadAllText(staticLog)); // a session without a path has a file of its own
        Assert.Throws<ArgumentException>(() => fastStatic.StoreMeasurement(Settings(SurveyLogSessionType.FastStaticSession, null)));
        logger.EndSurvey();

        var realTime = Settings(SurveyLogSessionType.RealTimeSession, null);
        var file = logger.CreateLogParameter(LogParameterType.LogFile);
        (file.FilePath, file.FileName) = (host.Receiver.FilesFolder, "rt0001.t04");
        realTime.Add(file);
        logger.StartSurvey(realTime);
        Assert.EndsWith("rt0001.t04", host.Receiver.LogPath);
        logger.EndSurvey();
        Assert.False(logger.IsLoggingActive);
    }

    [Fact]
    public void ReceiverFilesAreListedImportedAndDeleted()
    {
        using var host = Connected();
        var files = (BrasatecReceiverFilesBase) host.Sensor.GetInterface<IBrasatecReceiverFiles>();
        string data = host.Sensor.GetType().GetProperty("DataDirectory").GetValue(host.Sensor).ToString();
        var list = files.ReadFileList().Files.ToList();
        Assert.Equal(new[] { "2300a.t04", "2300b.t04" }, list.Select(f => f.FileName));
        Assert.Equal(9000u, list[1].Size);
        var progress = new List<int>();
        files.FileImportProgress += (s, e) => progress.Add(e.Progress);
        Directory.CreateDirectory(Path.Combine(data, "import"));
        File.WriteAllBytes(Path.Combine(data, "import", "2300b.t04"), new byte[10000]); // a longer, older copy is replaced whole
        files.ImportFile(list[1], "import");
        Assert.Equal(File.ReadAllBytes(Path.Combine(host.Receiver.FilesFolder, "2300b.t04")), File.ReadAllBytes(Path.Combine(data, "import", "2300b.t04")));
        Assert.Equal(new[] { 45, 91, 100 }, progress); // read in chunks of 4096 bytes
        File.Delete(Path.Combine(host.Receiver.FilesFolder, "2300a.t04")); // gone behind the sensor's back
        var failed = Assert.Throws<BrasatecException>(() => files.ImportFile(list[0], "import"));
        Assert.Equal("Failed to open receiver file", failed.InnerException.Message);
        Assert.Equal(new[] { "2300b.t04" }, files.ReadFileList().Files.Select(f => f.FileName));
        files.DeleteAllFiles();
        Assert.Empty(files.ReadFileList().Files);
        Assert.True(File.Exists(Path.Combine(host.Receiver.FilesFolder, "notes.txt")));
    }
}
