/*
 * Each test connects a fresh driver, starts surveys through IBrasatecDataLogSurvey with settings
 * from Settings (a file name and a 0.1 s interval), and collects LogInfoUpdate containers in a
 * BlockingCollection. Info takes the single entry of a given type from a container, and Next waits
 * up to five seconds per item, optionally skipping some. Results reported by a session are then
 * compared with ReadSessionList and ReadFileList, so logging, session info and receiver files must
 * agree.
 */
using System;
using System.Collections.Concurrent;
using System.Linq;
using Brimeto.Brasatec;
using Brimeto.Brasatec.Interfaces.Gnss.DataLog;
using Brimeto.Brasatec.Interfaces.Gnss.ReceiverFiles;
using Brimeto.Brasatec.Interfaces.Gnss.SessionInfo;
using Xunit;
using Common = Brimeto.Brasatec.DriverCommon.Interfaces.Gnss.DataLog;

namespace Brimeto.Tests.RSeries;

// Data logging and session info of the RSeries driver, behind the licence, over the
// native stand-in's logging (stubs/native/BrimetoBrasatecGnss/datalog.c) and the scenario's sessions.
public class DataLogTests
{
    [Fact]
    public void StaticSessionLogsIntoItsFileAndJoinsTheSessionList()
    {
        var sensor = RSeriesDriverTests.Connect(RSeriesDriverTests.CreateDriver());
        var log = sensor.GetInterface<IBrasatecDataLogSurvey>();
        Assert.True(log.IsSupported(SurveyLogSessionType.SingleStaticSurvey));
        Assert.Contains(LogParameterType.LogDuration, log.ListSupportedSurveyLogParameters(SurveyLogSessionType.SingleStaticSurvey));
        // StartSurvey returns the session object, whose type follows the session type in the
        // settings.
        var session = Assert.IsAssignableFrom<IStaticSingleSurveyLogSession>(log.StartSurvey(Settings(log, SurveyLogSessionType.SingleStaticSurvey, "site1.T02")));
        var updates = new BlockingCollection<ILogInfoContainer>();
        session.LogInfoUpdate += (s, e) => updates.Add(e.LogInfoContainer);
        // The logging state, the 0.1 s interval and the static motion state can be seen right
        // after the start.
        Assert.Equal((true, 0.1, SurveyMotionState.Static), (log.IsLoggingActive, log.LogInterval, log.CurrentSurveyMotionState));
        var first = Next(updates);
        // Skipping one update means this is the third update taken, so the file has had time to
        // grow.
        var third = Next(updates, 1);
        Assert.True(Info<ILogFileInfo>(third).ReceiverFileInfo.Size > Info<ILogFileInfo>(first).ReceiverFileInfo.Size);
        Assert.Equal(LogActivityState.Active, Info<ILogState>(third).LogActivityState);
        // The session name is the file name without its extension.
        Assert.Equal("site1", Info<ILogSessionName>(third).Name);
        Assert.Equal("site1.T02", Info<ILogFileInfo>(third).ReceiverFileInfo.FileName);
        log.EndSurvey();
        Assert.False(log.IsLoggingActive);
        Assert.Null(log.RunningSurveyLogSession);
        // Updates are taken until the state leaves Active, so last holds the final update after
        // EndSurvey.
        var last = Next(updates);
        while (Info<ILogState>(last).LogActivityState == LogActivityState.Active) last = Next(updates);

        // The receiver keeps the session and its file with what was logged.
        var stored = sensor.GetInterface<IBrasatecSessionInfo>().ReadSessionList().Sessions.Single(c => Info<ILogSessionName>(c).Name == "site1");
        Assert.Equal(0.1, Info<ILogInterval>(stored).Interval);
        // The stored logging time equals the one in the final update.
        Assert.Equal(Info<ILogTime>(last).Time, Info<ILogTime>(stored).Time);
        var file = sensor.GetInterface<IBrasatecReceiverFiles>().ReadFileList().Files.Single(f => f.FileName == "site1.T02");
        // The file on the receiver has the size the final update reported.
        Assert.Equal(Info<ILogFileInfo>(last).ReceiverFileInfo.Size, file.Size);
    }

    [Fact]
    public void FastStaticLogsOnlyStoredPoints()
    {
        var sensor = RSeriesDriverTests.Connect(RSeriesDriverTests.CreateDriver());
        var log = sensor.GetInterface<IBrasatecDataLogSurvey>();
        var session = Assert.IsAssignableFrom<IFastStaticSurveyLogSession>(log.StartSurvey(Settings(log, SurveyLogSessionType.FastStatic, "points")));
        var updates = new BlockingCollection<ILogInfoContainer>();
        session.LogInfoUpdate += (s, e) => updates.Add(e.LogInfoContainer);
        Assert.Contains(LogParameterType.LogPointName, session.ListSupportedSessionLogParameterTypes());
        // The point name goes in its own settings, separate from the survey settings.
        var point = new LogSettings(SurveyLogSessionType.FastStatic);
        var name = session.CreateSessionLogParameter(LogParameterType.LogPointName);
        name.Name = "P1";
        point.Add(name);
        session.StartMeasurement(point);
        // Three updates pass while the point is being measured.
        Next(updates, 2);
        // Cancelling discards the point, so nothing is written to the file.
        session.CancelMeasurement(point);
        Assert.Equal(0u, FileSize(sensor, "points.T02"));
        // Empties the queue without waiting, so later reads see only updates from the next
        // measurement.
        while (updates.TryTake(out _)) { }
        session.StartMeasurement(point);
        Next(updates, 2);
        // Storing the point and ending the survey leave data in the file.
        session.StoreMeasurement(point);
        log.EndSurvey();
        Assert.True(FileSize(sensor, "points.T02") > 0);
    }

    [Fact]
    public void ScheduledSessionWaitsForItsStartAndEndsAfterItsDuration()
    {
        var sensor = RSeriesDriverTests.Connect(RSeriesDriverTests.CreateDriver());
        var log = sensor.GetInterface<IBrasatecDataLogSurvey>();
        var settings = Settings(log, SurveyLogSessionType.ScheduledStaticSingleSurvey, "timed.T02");
        var start = log.CreateLogParameter(LogParameterType.LogStartTime);
        start.StartTime = DateTime.UtcNow.AddSeconds(2);
        // Cuts the start time down to a whole second, for example 12:00:05.730 becomes
        // 12:00:05.000; the test expects the session to start and be stored at this time.
        var due = start.StartTime.AddTicks(-(start.StartTime.Ticks % TimeSpan.TicksPerSecond));
        var duration = log.CreateLogParameter(LogParameterType.LogDuration);
        duration.Duration = 1;
        settings.Add(start);
        settings.Add(duration);
        var updates = new BlockingCollection<ILogInfoContainer>();
        Assert.IsAssignableFrom<IScheduledStaticSingleSurveyLogSession>(log.StartSurvey(settings)).LogInfoUpdate += (s, e) => updates.Add(e.LogInfoContainer);
        Assert.Equal(SessionState.Waiting, Info<ILogSessionState>(Next(updates)).SessionState);
        // Waiting updates are skipped until the session starts.
        while (Info<ILogSessionState>(Next(updates)).SessionState == SessionState.Waiting) { }
        Assert.True(DateTime.UtcNow >= due);
        // Active updates are skipped until logging stops after the one-unit duration.
        while (Info<ILogState>(Next(updates)).LogActivityState == LogActivityState.Active) { }
        Assert.False(log.IsLoggingActive);
        // The newest session is listed last.
        var stored = sensor.GetInterface<IBrasatecSessionInfo>().ReadSessionList().Sessions.Last();
        Assert.Equal((due, 1u), (Info<ILogStartTime>(stored).StartTime, Info<ILogTime>(stored).Time));
    }

    [Fact]
    public void SessionsAreListedAndDeletedWithTheirFiles()
    {
        var sensor = RSeriesDriverTests.Connect(RSeriesDriverTests.CreateDriver());
        var info = sensor.GetInterface<IBrasatecSessionInfo>();
        var first = info.ReadSessionList().Sessions.First();
        var name = Info<ILogSessionName>(first);
        // The first stored session comes from the scenario: its name, start time and a time of
        // 1800.
        Assert.Equal(("5734A0710", new DateTime(2014, 12, 12, 15, 43, 20), 1800u), (name.Name, Info<ILogStartTime>(first).StartTime, Info<ILogTime>(first).Time));
        // Deleting the session also removes its file, and a second delete reports that the session
        // is gone.
        info.DeleteSession(name);
        Assert.DoesNotContain(info.ReadSessionList().Sessions, c => Info<ILogSessionName>(c).Name == "5734A0710");
        Assert.DoesNotContain(sensor.GetInterface<IBrasatecReceiverFiles>().ReadFileList().Files, f => f.FileName == "5734A0710.T02");
        Assert.Contains("No session 5734A0710", Assert.Throws<ApplicationException>(() => info.DeleteSession(name)).Message);
        // Only names the receiver listed identify a session.
        Assert.Throws<ArgumentException>(() => info.DeleteSession(new Common.LogSessionName("5734A0711")));
    }

    [Fact]
    public void SurveysAreRefusedWhereTheBridgeOrTheReceiverCannotRunThem()
    {
        var sensor = RSeriesDriverTests.Connect(RSeriesDriverTests.CreateDriver());
        var log = sensor.GetInterface<IBrasatecDataLogSurvey>();
        var foreign = new LogSettings(SurveyLogSessionType.SingleStaticSurvey);
        foreign.Add(new Common.LogIntervalParameter());
        // A parameter built with its constructor, not by CreateLogParameter, is rejected.
        Assert.Throws<ArgumentException>(() => log.StartSurvey(foreign));
        // PPA logging is not offered, so even creating the parameter fails.
        Assert.Throws<ApplicationException>(() => log.CreateLogParameter(LogParameterType.LogPPA));
        // A check session is read only.
        var check = log.StartSurvey(new LogSettings(SurveyLogSessionType.Check));
        Assert.Throws<OperationNotSupportedException>(() => check.CreateSessionLogParameter(LogParameterType.LogPointName));
        // Only one survey can run at a time.
        Assert.Contains("is running", Assert.Throws<ApplicationException>(() => log.StartSurvey(new LogSettings(SurveyLogSessionType.Check))).Message);
        log.EndSurvey();
        // Ending with no running survey throws.
        Assert.Contains("No logging session", Assert.Throws<ApplicationException>(() => log.EndSurvey()).Message);
        sensor.Disconnect();
        Assert.Throws<NotConnectedException>(() => log.StartSurvey(new LogSettings(SurveyLogSessionType.Check)));
        // Even reading the IsLoggingActive property throws once the sensor is disconnected.
        Assert.Throws<NotConnectedException>(() => log.IsLoggingActive);
    }

    /// <summary>
    /// Builds settings of the given type with a file name and a 0.1 s interval, both made by the
    /// survey interface so the driver accepts them.
    /// </summary>
    static LogSettings Settings(IBrasatecDataLogSurvey log, SurveyLogSessionType type, string fileName)
    {
        var settings = new LogSettings(type);
        var file = log.CreateLogParameter(LogParameterType.LogFile);
        file.FileName = fileName;
        var interval = log.CreateLogParameter(LogParameterType.LogInterval);
        interval.Interval = 0.1;
        settings.Add(file);
        settings.Add(interval);
        return settings;
    }

    /// <summary>
    /// Reads the file list anew each call; Single fails if the name is missing or appears twice.
    /// </summary>
    static uint FileSize(Brimeto.Brasatec.DriverProxy.Gnss.Bridge.ProxyGnssSensor sensor, string name) =>
        sensor.GetInterface<IBrasatecReceiverFiles>().ReadFileList().Files.Single(f => f.FileName == name).Size;

    /// <summary>
    /// Fails unless the container holds exactly one entry of type T. It is internal so other test
    /// classes can use it.
    /// </summary>
    internal static T Info<T>(ILogInfoContainer container) where T : ILogInfo => container.GetLogInfos().OfType<T>().Single();

    /// <summary>
    /// Takes skip + 1 items and returns the last one; each take waits up to five seconds.
    /// </summary>
    static T Next<T>(BlockingCollection<T> items, int skip = 0)
    {
        T item = default;
        for (var i = 0; i <= skip; i++)
            Assert.True(items.TryTake(out item, TimeSpan.FromSeconds(5)), "no update within 5 s");
        return item;
    }
}
