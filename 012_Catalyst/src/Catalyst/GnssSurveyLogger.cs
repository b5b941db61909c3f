/*
 * Runs GNSS survey logging on a CatalystSensor. It checks log settings, starts one of three
 * session types, sends point and mode information to the sensor, and turns position updates into
 * log-info reports for the running session. StartSurvey stores the session, the settings and a
 * SurveyConfig of counters. During a fast static run, StartPointLog, StartFastStaticLog and
 * StartStaticLog switch the sensor between modes. UpdateLogInfo receives positions and adds up
 * elapsed GPS time and occupation time that depends on the satellite count. For static sessions, a
 * one-second timer stops the sensor after UpdateLogInfo marks the duration as reached. Shared
 * state is changed under lockObject in most methods, but CreateSurveySession and ResetSurvey do
 * not take it.
 */
using System;
using System.Collections.Generic;
using System.IO;
using com.brimeto.bluebottle.remoteapi.protocolbuffers;
using Brimeto.Brasatec;
using Brimeto.Brasatec.DriverCommon.Interfaces.Gnss.Antenna;
using Brimeto.Brasatec.DriverCommon.Interfaces.Gnss.DataLog;
using Brimeto.Brasatec.DriverCommon.Interfaces.Gnss.Files;
using Brimeto.Brasatec.Interfaces.Gnss.Antenna;
using Brimeto.Brasatec.Interfaces.Gnss.DataLog;
using Brimeto.Brasatec.Interfaces.Gnss.ReceiverFiles;

namespace Catalyst
{
    internal partial class GnssSurveyLogger : BrasatecDataLogSurveyBase
    {
        /// <summary>
        /// Every sensor action goes through this object: connection checks, start and stop, mode
        /// switches and point-info writes.
        /// </summary>
        private readonly CatalystSensor _engine;
        /// <summary>
        /// This is the session that StartSurvey returns. Null means no survey is running, and
        /// UpdateLogInfo then returns without reporting anything.
        /// </summary>
        private ISurveyLogSession _runningSurveyLogSession;
        private SurveyMotionState _surveyMotionState;
        /// <summary>
        /// Holds per-survey counters and settings, shared by CreateSurveySession, the Start*Log
        /// methods, UpdateLogInfo and the timer handler. It is reset when each new session is
        /// created and in EndSurvey.
        /// </summary>
        private readonly SurveyConfig _surveyStat;
        /// <summary>
        /// Created and started only for static post-processed sessions, where it drives
        /// OnSlowLogTimerElapsed every 1000 ms.
        /// </summary>
        private System.Timers.Timer _slowLogTimer;
        private LogSettings _currentLogSettings;
        private double _logInterval;
        private bool _isLoggingActive;
        /// <summary>
        /// Serializes EndSurvey, the Start*Log methods, UpdateLogInfo and the timer callback.
        /// System.Timers.Timer raises its callback on a thread-pool thread, so it can run at the
        /// same time as the others.
        /// </summary>
        object lockObject = new object();

        internal GnssSurveyLogger(CatalystSensor sensor)
        {
            _engine = sensor;
            // The motion state stays Unknown until CreateSurveySession sets one for the chosen
            // session type.
            this._surveyMotionState = SurveyMotionState.Unknown;
            this._surveyStat = new SurveyConfig();
        }

        public override ISurveyLogSession RunningSurveyLogSession
        {
            get
            {
                return this._runningSurveyLogSession;
            }
            set { this._runningSurveyLogSession = value; }
        }

        public override LogSettings CurrentLogSettings
        {
            get { return this._currentLogSettings; }
            set { this._currentLogSettings = value; }
        }

        public override double LogInterval
        {
            get
            {
                return this._logInterval;
            }
            protected set { this._logInterval = value; }
        }

        public override bool IsLoggingActive
        {
            get { return this._isLoggingActive; }
            protected set { this._isLoggingActive = value; }
        }

        public override SurveyMotionState CurrentSurveyMotionState
        {
            get
            {
                return this._surveyMotionState;
            }
            protected set
            {
                this._surveyMotionState = value;
            }
        }

        /// <summary>
        /// Starts a new survey operation
        /// </summary>
        /// <param name="logSettings">The log settings to be used</param>
        /// <returns>A log session instance</returns>
        public override ISurveyLogSession StartSurvey(LogSettings logSettings)
        {
            // make sure that the sensor is enabled
            this._engine.EnsureConnected();
            // CreateSurveySession returns null for session types its switch does not handle, and
            // that null becomes an OperationNotSupportedException here.
            ISurveyLogSession session = this.CreateSurveySession(logSettings);
            if (session == null)
                throw new OperationNotSupportedException("No session created");

            return session;
        }

        private ISurveyLogSession CreateSurveySession(LogSettings logSettings)
        {
            // A stored session blocks a new start only while IsLoggingActive is true. An idle
            // stored session is simply replaced.
            ISurveyLogSession sessionToRun = RunningSurveyLogSession;

            if (sessionToRun != null)
            {
                if (IsLoggingActive == true)
                    throw new OperationNotSupportedException("Survey is already running.");
            }

            // Unsupported types are rejected before any command is sent to the sensor.
            if (!IsSupported(logSettings.LogSessionType))
                throw new ArgumentException("Not supported logging type", "log settings");


            // add just a sanity check at the moment
            ILogAntennaHeightParameter antennaHeightParam = logSettings.GetLogParameter<ILogAntennaHeightParameter>(LogParameterType.LogAntennaHeight);
            // Every session type needs the antenna height configuration. It is checked before the
            // counters are reset, so a rejected call leaves the current counters unchanged.
            if (antennaHeightParam == null || antennaHeightParam.HeightConfiguration == null)
            {
                throw new ArgumentException("AntennaReduction height and Measurement method is not defined.", "log settings");
            }

            // Clears the counters from any previous session before the chosen branch fills in new
            // values.
            this._surveyStat.Reset();

            //Determine settings
            switch (logSettings.LogSessionType)
            {
                case SurveyLogSessionType.StaticPostProcessedSession:
                    // If the duration parameter is missing, the duration stays 0. UpdateLogInfo
                    // then never computes time left and never marks the survey finished, so the
                    // timer never stops the sensor.
                    uint duration = 0;
                    ILogDurationParameter durationParam = logSettings.GetLogParameter<ILogDurationParameter>(LogParameterType.LogDuration);
                    if (durationParam != null)
                        duration = durationParam.Duration;

                    ILogPointNameParameter pointNameParam = logSettings.GetLogParameter<ILogPointNameParameter>(LogParameterType.LogPointName);
                    // Name and code fall back to "DEFAULT" when the parameter is missing or its
                    // text is null or empty.
                    string pointName = "DEFAULT";
                    if (pointNameParam != null)
                    {
                        if (!string.IsNullOrEmpty(pointNameParam.Name))
                            pointName = pointNameParam.Name;
                    }

                    ILogPointCodeParameter pointCodeParam = logSettings.GetLogParameter<ILogPointCodeParameter>(LogParameterType.LogPointCode);
                    string pointCode = "DEFAULT";
                    if (pointCodeParam != null)
                    {
                        if (!string.IsNullOrEmpty(pointCodeParam.Code))
                            pointCode = pointCodeParam.Code;
                    }

                    // log post process session
                    ISurveyLogSession staticSession = new StaticLogSession(this);

                    double height = antennaHeightParam.HeightConfiguration.AntennaHeight;
                    sbyte antennaReductionConv = (sbyte) BrasatecAntennaBase.MapMeasurementMethod(antennaHeightParam.HeightConfiguration.MeasurementMethod);

                    // Static sessions pass an empty path to StartManager. The sensor is configured
                    // before any field below is set, so a failed write throws and leaves no new
                    // session stored.
                    this.WritePointInfo(string.Empty, pointName, pointCode, height, antennaReductionConv);

                    // This duration is the survey length that UpdateLogInfo compares with the
                    // elapsed GPS seconds.
                    this._surveyStat.LogInterval = duration;
                    this._surveyStat.Label = pointName;
                    this._surveyStat.AntennaConfig = antennaHeightParam.HeightConfiguration;
                    this._surveyStat.Mode = SurveyType.Static;
                    this._surveyMotionState = SurveyMotionState.Static;
                    this._runningSurveyLogSession = staticSession;
                    this.CurrentLogSettings = logSettings;
                    // Once per second, the handler checks whether UpdateLogInfo has flagged the
                    // duration as reached. If so, it stops the sensor and this timer.
                    this._slowLogTimer = new System.Timers.Timer(1000);
                    this._slowLogTimer.Elapsed += OnSlowLogTimerElapsed;
                    this._slowLogTimer.Start();
                    return this._runningSurveyLogSession;
                case SurveyLogSessionType.FastStaticSession:
                    // The fast static session object is given the same antenna configuration that
                    // is written to the sensor below.
                    FastStaticSurveyLogger fastStaticSession = new FastStaticSurveyLogger(this, antennaHeightParam.HeightConfiguration);
                    uint time4SV = 0;
                    uint time5SV = 0;
                    uint time6SV = 0;
                    // If the parameter is missing, each of the three required times stays 0.
                    ILogFastStaticTimeParameter  fastStaticParam = logSettings.GetLogParameter<ILogFastStaticTimeParameter >(LogParameterType.LogFastStaticTime);
                    if (fastStaticParam != null)
                    {
                        time4SV = fastStaticParam.Time4SV;
                        time5SV = fastStaticParam.Time5SV;
                        time6SV = fastStaticParam.Time6SV;
                    }

                    // This branch reads no point name, point code or file parameters. It writes
                    // fixed "DEFAULT" values and an empty path.
                    string pointName2 = "DEFAULT";

                    string pointCode2 = "DEFAULT";

                    string logFilePath2 = "";

                    this.WritePointInfo(logFilePath2, pointName2, pointCode2,
                        antennaHeightParam.HeightConfiguration.AntennaHeight, (sbyte) BrasatecAntennaBase.MapMeasurementMethod(antennaHeightParam.HeightConfiguration.MeasurementMethod));

                    this._surveyStat.Label = pointName2;
                    this._surveyStat.AntennaConfig = antennaHeightParam.HeightConfiguration;
                    this._surveyStat.Mode = SurveyType.Rapid;
                    // The required times for four, five and six satellites go into the Primary,
                    // Secondary and Tertiary counters, which UpdateLogInfo fills during a point
                    // occupation.
                    this._surveyStat.Primary.RequiredTime = time4SV;
                    this._surveyStat.Secondary.RequiredTime = time5SV;
                    this._surveyStat.Tertiary.RequiredTime = time6SV;
                    // The session starts as Kinematic, so UpdateLogInfo does not add up fast
                    // static time until StartPointLog switches the state to Rapid.
                    this._surveyMotionState = SurveyMotionState.Kinematic;
                    this._runningSurveyLogSession = fastStaticSession;
                    this.CurrentLogSettings = logSettings;
                    return this._runningSurveyLogSession;
                case SurveyLogSessionType.RealTimeSession:
                    // Real-time sessions use the same FastStaticSurveyLogger session class as fast
                    // static ones.
                    FastStaticSurveyLogger ppkSession = new FastStaticSurveyLogger(this, antennaHeightParam.HeightConfiguration);

                    string pointName3 = "DEFAULT";
                    string pointCode3 = "DEFAULT";
                    double height3 = antennaHeightParam.HeightConfiguration.AntennaHeight;
                    sbyte measurementMethod3 = (sbyte) BrasatecAntennaBase.MapMeasurementMethod(antennaHeightParam.HeightConfiguration.MeasurementMethod);
                    string logFilePath3 = "";
                    // The file parameter is optional. Without it, an empty path goes to
                    // StartManager.
                    ILogFileParameter logFileParam3 = logSettings.GetLogParameter<ILogFileParameter>(LogParameterType.LogFile);
                    if (logFileParam3 != null)
                    {
                        logFilePath3 = logFileParam3.FilePath;
                        // The directory must already exist and the file name must be non-empty.
                        // Both checks throw before the sensor is touched. For example, directory
                        // "logs" and file name "pt1" combine into the path "logs" joined with
                        // "pt1" by Path.Combine.
                        if (!Directory.Exists(logFilePath3))
                        {
                            throw new System.ArgumentException("Invalid log path value", "log settings");
                        }

                        if (string.IsNullOrEmpty(logFileParam3.FileName))
                        {
                            throw new System.ArgumentException("Invalid file name", "log settings");
                        }

                        logFilePath3 = Path.Combine(logFilePath3, logFileParam3.FileName);
                    }

                    this.WritePointInfo(logFilePath3, pointName3, pointCode3, height3, measurementMethod3);

                    this._surveyStat.Label = pointName3;
                    this._surveyStat.AntennaConfig = antennaHeightParam.HeightConfiguration;
                    // Uses Mode Rapid with motion Kinematic like the fast static branch, but this
                    // branch sets no required times.
                    this._surveyStat.Mode = SurveyType.Rapid;
                    this._surveyMotionState = SurveyMotionState.Kinematic;
                    this._runningSurveyLogSession = ppkSession;
                    this.CurrentLogSettings = logSettings;
                    return this._runningSurveyLogSession;
                default:
                    // Reaching this branch gives StartSurvey a null session, which it turns into
                    // an exception.
                    return null;
            }
        }

        /// <summary>
        /// Ends an ongoing survey logging
        /// </summary>
        public override void EndSurvey()
        {
            // Teardown runs under the lock so that a concurrent UpdateLogInfo call or timer tick
            // cannot see it half done.
            lock (this.lockObject)
            {
                // The connection check runs first. If it throws, the sensor is not stopped and no
                // state is cleared.
                this._engine.EnsureConnected();
                this._engine.Stop();
                this._surveyStat.Reset();
                this.RunningSurveyLogSession = null;
                this.CurrentLogSettings = null;
                this.IsLoggingActive = false;
            }
        }

        /// <summary>
        /// Lists supported session type for the Survey Log Service
        /// </summary>
        /// <returns></returns>
        public override IEnumerable<SurveyLogSessionType> ListSupportedSessionTypes()
        {
            // This is an iterator, so the sensor is queried when the caller enumerates the result,
            // not when the method is called. The static type needs PPK support, while fast static
            // and real time each need PPC support.
            if (this._engine.IsPPKSupported())
                yield return SurveyLogSessionType.StaticPostProcessedSession;
            if (this._engine.IsPPCSupported())
                yield return SurveyLogSessionType.FastStaticSession;
            if (this._engine.IsPPCSupported())
                yield return SurveyLogSessionType.RealTimeSession;
        }

        /// <summary>
        /// Lists supoorted parameters based on session type
        /// </summary>
        /// <param name="surveyLogSessionType"></param>
        /// <returns></returns>
        public override IEnumerable<LogParameterType> ListSupportedSurveyLogParameters(
            SurveyLogSessionType surveyLogSessionType)
        {
            // Antenna height is listed for every session type, which matches the check in
            // CreateSurveySession that rejects settings without it.
            yield return LogParameterType.LogAntennaHeight;
            if (surveyLogSessionType == SurveyLogSessionType.StaticPostProcessedSession)
            {
                yield return LogParameterType.LogDuration;
                yield return LogParameterType.LogPointName;
                yield return LogParameterType.LogPointCode;
            }
            if (surveyLogSessionType == SurveyLogSessionType.FastStaticSession)
                yield return LogParameterType.LogFastStaticTime;
            if (surveyLogSessionType == SurveyLogSessionType.RealTimeSession)
                yield return LogParameterType.LogFile;
        }

        /// <summary>
        /// Starts a fast static point occupation. It writes point info, switches the sensor to STC
        /// mode and sends the launch message, then sets motion state Rapid, which turns on time
        /// accumulation in UpdateLogInfo. The connection is checked before the lock is taken.
        /// </summary>
        public void StartPointLog(string pointName, string pointCode, AntennaHeightConfiguration antennaHeightOverride)
        {
            _engine.EnsureConnected();

            lock (this.lockObject)
            {
                try
                {
                    double height = antennaHeightOverride.AntennaHeight;
                    sbyte measurementMethod = (sbyte) BrasatecAntennaBase.MapMeasurementMethod(antennaHeightOverride.MeasurementMethod);
                    // If the write throws, the catch rethrows it unchanged, and the label, antenna
                    // and motion state assignments below are skipped.
                    this.WriteFastStaticInfo(pointName, pointCode, height, measurementMethod);
                    this._surveyStat.Label = pointName;
                    this._surveyStat.AntennaConfig = antennaHeightOverride;
                    // Motion state Rapid together with Mode Rapid is the condition for the
                    // satellite-time branch in UpdateLogInfo.
                    this._surveyMotionState = SurveyMotionState.Rapid;
                    this._surveyStat.ClearAllMeasures();
           }
           catch
           {
                throw;
           }
       }
        }   
    
        /// <summary>
        /// Sends launch message '1' and switches the sensor to navigation mode. It then clears the
        /// label and returns the motion state to Kinematic, which stops UpdateLogInfo from adding
        /// up fast static time.
        /// </summary>
        public void StartFastStaticLog(string pointName, string pointCode, AntennaHeightConfiguration antennaHeightOverride)
        {
            _engine.EnsureConnected();
            lock (this.lockObject)
            {
                try
                {
                    double height = antennaHeightOverride.AntennaHeight;
                    sbyte measurementMethod = (sbyte) BrasatecAntennaBase.MapMeasurementMethod(antennaHeightOverride.MeasurementMethod);
                    this.WriteFastStaticSecondary(pointName, pointCode, height, measurementMethod);
                    this._surveyStat.Label = "";
                    this._surveyStat.AntennaConfig = antennaHeightOverride;
                    this._surveyMotionState = SurveyMotionState.Kinematic;
                    this._surveyStat.ClearAllMeasures();
                }
                catch
                {
                    throw;
                }
            }
        }

        /// <summary>
        /// Works like StartFastStaticLog, but sends launch message '2' and switches the sensor to
        /// base mode. The motion state also returns to Kinematic here.
        /// </summary>
        public void StartStaticLog(string pointName, string pointCode, AntennaHeightConfiguration antennaHeightOverride)
        {
            _engine.EnsureConnected();

            lock (this.lockObject)
            {
            try
            {
                double height = antennaHeightOverride.AntennaHeight;
                sbyte measurementMethod = (sbyte) BrasatecAntennaBase.MapMeasurementMethod(antennaHeightOverride.MeasurementMethod);
                this.WriteFastStaticTertiary(pointName, pointCode, height, measurementMethod);
		this._surveyStat.Label = "";
                this._surveyStat.AntennaConfig = antennaHeightOverride;
                this._surveyMotionState = SurveyMotionState.Kinematic;
                this._surveyStat.ClearAllMeasures();
            }
            catch
            {
                throw;
            }
            }
        }

        /// <summary>
        /// Updates log information
        /// </summary>
        /// <param name="position"></param>
        /// <param name="started"></param>
        /// <param name="path"></param>
        /// <param name="measurementRate"></param>
        public void UpdateLogInfo(BlueBottlePosition position, bool started, string path,
            uint measurementRate)
        {
            // Called with each position update. When no session is stored, nothing is reported.
            lock (this.lockObject)
            {
                if (this.RunningSurveyLogSession == null)
                {
                    return;
                }

                // The caller's started flag overwrites IsLoggingActive. That flag also decides
                // whether CreateSurveySession may replace this session.
                this.IsLoggingActive = started;
                IList<ILogInfo> logInfos = new List<ILogInfo>();
                // The first state entry is On when logging is active and LoggingInitializing
                // otherwise. When inactive, it is the only entry sent.
                logInfos.Add(
                    new Brimeto.Brasatec.DriverCommon.Interfaces.Gnss.DataLog.LogState(this.IsLoggingActive == true
                        ? LogActivityState.On
                        : LogActivityState.LoggingInitializing));

                // This is a direct cast, so a session not derived from SurveyLogSessionBase throws
                // InvalidCastException here.
                SurveyLogSessionBase logSession =
                    (SurveyLogSessionBase) this.RunningSurveyLogSession;

                if (IsLoggingActive)
                {
                    logInfos.Add(new Brimeto.Brasatec.DriverCommon.Interfaces.Gnss.DataLog.LogState(LogActivityState.On));

                    //elapsed time calculations
                    int currentTime = 0;
                    // Stays 0, which means no time-to-go entry is added, unless one of the
                    // branches below sets it.
                    int timeLeftInSeconds = 0;

                    // get the GPS time to start with 
                    if (this._surveyStat.ReferenceHeight == 0)
                    {
                        // ReferenceHeight holds the GPS start time in seconds, and 0 means it has
                        // not been captured yet. The first active update stores the current GPS
                        // time, and later updates measure elapsed time from it.
                        this._surveyStat.ReferenceHeight = PositionFilter.GpsWeekToSeconds(position.GpsWeek, position.GpsTow);
                    }

                    //Calc SURVEY NUMBER OF MEASURES
                    if (this._surveyStat.Mode == SurveyType.Static)
                    {
                        // Elapsed seconds since the first active update, rounded by
                        // Convert.ToInt32. Example: with LogInterval 600 and 150 seconds elapsed,
                        // the time left is 450. At 600 or more, IsEnabled is set instead, no
                        // time-to-go is reported, and the next timer tick stops the sensor.
                        currentTime = Convert.ToInt32(PositionFilter.GpsWeekToSeconds(position.GpsWeek, position.GpsTow) - this._surveyStat.ReferenceHeight);
                        // Counts the active updates. The count is later multiplied by
                        // measurementRate to give the number of epochs.
                        this._surveyStat.SampleCount++;
                        //Calc time to go

                        if (this._surveyStat.LogInterval > 0)
                        {
                            if (currentTime < this._surveyStat.LogInterval)
                            {
                                timeLeftInSeconds = Convert.ToInt32(this._surveyStat.LogInterval - currentTime);
                            }
                            else
                            {
                                this._surveyStat.IsEnabled = true;
                            }
                        }
                    }
                    else if (this._surveyStat.Mode == SurveyType.Rapid && this._surveyMotionState == SurveyMotionState.Rapid)
                    {
                        // This branch runs only after StartPointLog has set motion state Rapid.
                        // Tolerance holds this branch's own GPS start time and is captured the
                        // same way as ReferenceHeight.
                        if (this._surveyStat.Tolerance == 0)
                        {
                            this._surveyStat.Tolerance = PositionFilter.GpsWeekToSeconds(position.GpsWeek, position.GpsTow);
                        }

                        currentTime = Convert.ToInt32(PositionFilter.GpsWeekToSeconds(position.GpsWeek, position.GpsTow) - this._surveyStat.Tolerance);
                        this._surveyStat.SampleCount++;

                        // Index holds the elapsed time of the previous update, so diffTime is the
                        // number of seconds since that update, clamped at 0. Example: a previous
                        // elapsed time of 10 and a current one of 12 give 2.
                        int diffTime = Math.Max(0, Convert.ToInt32(currentTime-this._surveyStat.Index));
                        // 999999 marks a satellite count that does not apply to this update, so
                        // the Math.Min calls below pick the one value that was computed.
                        int time4SVLeft = 999999;
                        int time5SVLeft = 999999;
                        int time6SVLeft = 999999;
                        if ((position.NumOfSatellitesUsedInFix > 5))
                        {
                            // With six or more satellites all three counters accrue, and the
                            // six-satellite requirement gives the time left. With five, Primary
                            // and Secondary accrue; with four, only Primary does. Example: 5
                            // satellites and a diffTime of 2 add 2 to Primary and Secondary and
                            // report Secondary.TimeLeft().
                            this._surveyStat.Primary.timeVSats += diffTime;
                            this._surveyStat.Secondary.timeVSats += diffTime;
                            this._surveyStat.Tertiary.timeVSats += diffTime;
                            time6SVLeft = this._surveyStat.Tertiary.TimeLeft();
                        }
                        else if ((position.NumOfSatellitesUsedInFix > 4))
                        {
                            this._surveyStat.Primary.timeVSats += diffTime;
                            this._surveyStat.Secondary.timeVSats += diffTime;
                            time5SVLeft = this._surveyStat.Secondary.TimeLeft();
                        }
                        else if (position.NumOfSatellitesUsedInFix > 3)
                        {
                            this._surveyStat.Primary.timeVSats += diffTime;
                            time4SVLeft = this._surveyStat.Primary.TimeLeft();
                        }

                        // With fewer than four satellites nothing accrues and all three values
                        // stay 999999, so 999999 is reported as the time to go.
                        timeLeftInSeconds = Math.Min(time4SVLeft, time5SVLeft);
                        timeLeftInSeconds = Math.Min(time6SVLeft, timeLeftInSeconds);
                    }

                    // Saved for the next update's diffTime. In modes that skip both branches,
                    // currentTime is still 0, so this stores 0.
                    this._surveyStat.Index = currentTime;

                    logInfos.Add(new Brimeto.Brasatec.DriverCommon.Interfaces.Gnss.DataLog.LogSurveyMode(SurveyMode.Normal));
                    logInfos.Add(new Brimeto.Brasatec.DriverCommon.Interfaces.Gnss.DataLog.LogSurveyType(this._surveyStat.Mode));
                    logInfos.Add(new Brimeto.Brasatec.DriverCommon.Interfaces.Gnss.DataLog.LogSurveyMotionState(this._surveyMotionState));
                    logInfos.Add(new Brimeto.Brasatec.DriverCommon.Interfaces.Gnss.DataLog.LogPointName(this._surveyStat.Label));
                    logInfos.Add(new Brimeto.Brasatec.DriverCommon.Interfaces.Gnss.DataLog.LogAntennaHeight(this._surveyStat.AntennaConfig));
                    logInfos.Add(new Brimeto.Brasatec.DriverCommon.Interfaces.Gnss.DataLog.LogSessionState(SessionState.Valid));

                    if (!String.IsNullOrEmpty(path))
                    {
                        // The creation time is the GPS epoch built here plus the captured start
                        // seconds, and the size is reported as 0.
                        ReceiverFileInfo fileinfo = new ReceiverFileInfo { FileName = path, Created = new DateTime(1980, 1, 6, 0, 0, 0).AddSeconds(this._surveyStat.ReferenceHeight), Size = 0 };
                        logInfos.Add(new Brimeto.Brasatec.DriverCommon.Interfaces.Gnss.DataLog.LogFileInfo(fileinfo));
                        // The session's file info is replaced only when it is missing or the file
                        // name changes. Repeated updates with the same path keep the existing
                        // object.
                        if ((logSession.LogFileInfo == null) || (logSession.LogFileInfo.FileName != fileinfo.FileName))
                        {
                            logSession.LogFileInfo = fileinfo;
                        }
                    }

                    if (this._surveyStat.SampleCount > 0)
                    {
                            // Example: 30 active updates at a measurementRate of 2 report 60
                            // epochs.
                            logInfos.Add(new Brimeto.Brasatec.DriverCommon.Interfaces.Gnss.DataLog.LogStaticEpochs(this._surveyStat.SampleCount* measurementRate));
                    }

                    if (currentTime > 0)
                    {
                        logInfos.Add(new Brimeto.Brasatec.DriverCommon.Interfaces.Gnss.DataLog.LogTime((uint) currentTime));
                    }

                    if (timeLeftInSeconds > 0)
                    {
                        logInfos.Add(new Brimeto.Brasatec.DriverCommon.Interfaces.Gnss.DataLog.LogTimeToGo((uint) timeLeftInSeconds));
                    }


                    // Per-satellite-count occupation times are reported only during a Rapid point
                    // occupation, and only once TotalCount is positive.
                    if (this._surveyMotionState == SurveyMotionState.Rapid)
                    {
                        if (this._surveyStat.TotalCount() > 0)
                        {
                            logInfos.Add(
                                new Brimeto.Brasatec.DriverCommon.Interfaces.Gnss.DataLog.LogTimeFastStatic(
                                    Convert.ToUInt32(this._surveyStat.Primary.timeVSats),
                                    Convert.ToUInt32(this._surveyStat.Secondary.timeVSats),
                                    Convert.ToUInt32(this._surveyStat.Tertiary.timeVSats)));
                        }
                    }
                }

                Brimeto.Brasatec.DriverCommon.Interfaces.Gnss.DataLog.LogInfoContainer logInfo =
                    new Brimeto.Brasatec.DriverCommon.Interfaces.Gnss.DataLog.LogInfoContainer(logInfos);
                // The container is delivered to the session whether or not logging is active.
                logSession.OnLogInfoUpdate(logInfo);
            }
        }

        /// <summary>
        /// Unlike EndSurvey, this does not take the lock, stop the sensor or reset the counters. It
        /// does nothing when logging is already inactive.
        /// </summary>
        public void ResetSurvey()
        {
            if(IsLoggingActive)
            {
                RunningSurveyLogSession = null;
                CurrentLogSettings = null;
                IsLoggingActive = false;
            }
        }

        /// <summary>
        /// Runs every second for static sessions. The lock keeps it from interleaving with
        /// UpdateLogInfo, which sets IsEnabled once the duration is reached. The session and
        /// settings stay stored; only the logging state and counters are cleared.
        /// </summary>
        private void OnTimedEvent(object sender, System.Timers.ElapsedEventArgs e)
        {
            lock (this.lockObject)
            {
                if (this._surveyStat.IsEnabled == true)
                {
                    this._surveyStat.IsEnabled = false;
                    _engine.Stop();
                    this._surveyStat.Reset();
                    this.IsLoggingActive = false;
                    this._slowLogTimer.Stop();
                }
            }
        }

        /// <summary>
        /// Starts the sensor's manager with the file path, switches to navigation mode, then writes
        /// the point info. A failed mode change or point write throws BrasatecException and skips
        /// the remaining steps.
        /// </summary>
        private void WritePointInfo(string filePath, string pointName, string pointCode, double antennaHeight,
            sbyte measurementMethod)
        {
            // notify the adaptor about what is going on
            this._engine.StartManager(filePath);
            this.ChangeMode(InfoFlag.Secondary);


            this.WriteSuite3Point(pointName,pointCode, antennaHeight,measurementMethod);
        }

        private void WriteSuite3Point(String pointName, string pointCode, double antennaHeight, sbyte measurementMethod)
        {
            // write the Suite3Point
            ushort reductionMethod = (ushort) measurementMethod;
            // The measurement method travels to the receiver as a char built from its numeric
            // value. A false result aborts the session start with BrasatecException.
            if (!this._engine.SetPointInfo(antennaHeight, (char) reductionMethod, pointName, pointCode))
            {
                throw new BrasatecException("Failed to write point info", -1);
            }
        }
        /// <summary>
        /// Used by StartPointLog. It writes point info, switches to STC mode, then sends the plain
        /// launch message. Here the mode change comes before the launch message; the secondary and
        /// tertiary variants send the launch message first.
        /// </summary>
        public void WriteFastStaticInfo(String pointName, string pointCode, double antennaHeight, sbyte measurementMethod)
        {
            // write the Suite3Point
            this.WriteSuite3Point(pointName, pointCode, antennaHeight, measurementMethod);
            this.ChangeMode(InfoFlag.Primary);
            if (!this._engine.SetLaunchMessage())
            {
                throw new BrasatecException("Failed to write fast static info", -1);
            }
        }

        /// <summary>
        /// Writes point info, sends launch message '1', then switches to navigation mode. Each
        /// failing step throws BrasatecException.
        /// </summary>
        public void WriteFastStaticSecondary(String pointName, string pointCode, double antennaHeight, sbyte measurementMethod)
        {
            // write the Suite3Point
            this.WriteSuite3Point(pointName, pointCode, antennaHeight, measurementMethod);
            if (!this._engine.SetLaunchMessage('1'))
            {
                throw new BrasatecException("Failed to write fast static info", -1);
            }
            this.ChangeMode(InfoFlag.Secondary);
        }

        /// <summary>
        /// Writes point info, sends launch message '2', then switches to base mode. Each failing
        /// step throws BrasatecException.
        /// </summary>
        public void WriteFastStaticTertiary(String pointName, string pointCode, double antennaHeight, sbyte measurementMethod)
        {
            // write the Suite3Point
            this.WriteSuite3Point(pointName, pointCode, antennaHeight, measurementMethod);
            if (!this._engine.SetLaunchMessage('2'))
            {
                throw new BrasatecException("Failed to write fast static info", -1);
            }
            this.ChangeMode(InfoFlag.Tertiary);
        }

        /// <summary>
        /// Maps each flag to one sensor mode command: Primary to STC, Secondary to navigation and
        /// Tertiary to base. Any other value leaves launchResult false and is reported as a
        /// failure.
        /// </summary>
        private void ChangeMode(InfoFlag flag)
        {
            bool launchResult = false;

            switch (flag)
            {
                case InfoFlag.Primary:
                    launchResult = this._engine.ChangeToSTCMode();
                    break;
                case InfoFlag.Secondary:
                    launchResult = this._engine.ChangeToNavMode();
                    break;
                case InfoFlag.Tertiary:
                    launchResult = this._engine.ChangeToBaseMode();
		    break;
            }

            if (launchResult == false)
            {
                throw new BrasatecException("Failed to write motion flag", -1);
            }
        }

        /// <summary>
        /// Registered as the Elapsed handler in the static branch of CreateSurveySession, and
        /// forwards every tick to OnTimedEvent.
        /// </summary>
        private void OnSlowLogTimerElapsed(object sender, System.Timers.ElapsedEventArgs e)
        {
            this.OnTimedEvent(sender, e);
        }

        /// <summary>
        /// Chooses which mode command ChangeMode sends to the sensor.
        /// </summary>
        internal enum InfoFlag
        {
            Primary = 0,
            Secondary = 1,
            Tertiary = 2,
        }

    }
}
