using System;
using System.Collections.Generic;
using Brimeto.Brasatec.Interfaces.Gnss.Antenna;
using Brimeto.Brasatec.DriverCommon.Interfaces.Gnss.DataLog;
using Brimeto.Brasatec.Interfaces.Gnss.DataLog;
using Brimeto.Brasatec.Interfaces.Gnss.ReceiverFiles;

namespace Catalyst
{


    /// <summary>
    /// This class validates the point settings, fills in defaults, and forwards them to the survey
    /// logger. CurrentLogSettings holds the prepared settings only between preparation and the
    /// logger call.
    /// </summary>
    internal class FastStaticSurveyLogger : Brimeto.Brasatec.DriverCommon.Interfaces.Gnss.DataLog.FastStaticSurveyLogSessionBase
    {
        private readonly GnssSurveyLogger surveyLogger;

        private readonly AntennaHeightConfiguration defaultAntennaHeightConfiguration;

        private uint measurementCount;

        private Brimeto.Brasatec.Interfaces.Gnss.DataLog.LogSettings currentLogSettings;

        private IReceiverFileInfo logFileInfo;

        public FastStaticSurveyLogger(GnssSurveyLogger brasatecDataLogSurvey, AntennaHeightConfiguration defaultAntennaHeightConfiguration)
        {
            this.surveyLogger = brasatecDataLogSurvey;
            this.defaultAntennaHeightConfiguration = defaultAntennaHeightConfiguration;
        }

        /// <summary>
        /// The epoch counting.
        /// </summary>
        public uint MeasurementCount
        {
            get { return this.measurementCount; }
            set { this.measurementCount = value; }
        }

        /// <summary>
        /// Gets Log Settings currently used for logging if Session logging currently or still active. Will be null otherwise.
        /// </summary>
        public override LogSettings CurrentLogSettings
        {
            get { return this.currentLogSettings; }
            protected set { this.currentLogSettings = value; }
        }

        /// <summary>
        /// Gets information about current log file after session was stopped. Will return empty otherwise.
        /// </summary>
        public override IReceiverFileInfo LogFileInfo
        {
            get { return this.logFileInfo; }
            set { this.logFileInfo = value; }
        }

        /// <summary>
        /// Create log parameter suitable for session.
        /// </summary>
        /// <param name="logParameterType">Requested log parameter type.</param>
        /// <typeparam name="TLogParameter">Type of the log parameter.</typeparam>
        /// <returns>A log parameter, suitable for session logging.</returns>
        public override TLogParameter CreateSessionLogParameter<TLogParameter>(LogParameterType<TLogParameter> logParameterType)
        {
            return this.surveyLogger.CreateLogParameter<TLogParameter>(logParameterType);
        }

        /// <summary>
        /// List log parameter types supported by that driver.
        /// </summary>
        /// <returns>An enumerator for supported session log parameter types.</returns>
        public override IEnumerable<LogParameterType> ListSupportedSessionLogParameterTypes()
        {
            yield return LogParameterType.LogAntennaHeight;
            yield return LogParameterType.LogPointName;
            yield return LogParameterType.LogPointCode;
        }

        /// <summary>
        /// Start storing measurement when session device is IMU enabled with IMU logging set to OnDemand.
        /// </summary>
        /// <param name="measureLogSettings">The settings for measurement session logging.</param>
        public override void StoreMeasurement(LogSettings measureLogSettings)
        {
            // PrepareLogSettings must run first. It fills in the antenna height and point code
            // defaults and sets CurrentLogSettings, so the three lookups below do not return null
            // for those parameters.
            this.PrepareLogSettings(measureLogSettings);

            string pointName = this.CurrentLogSettings.GetLogParameter<ILogPointNameParameter>(LogParameterType.LogPointName).Name;
            string pointCode = this.CurrentLogSettings.GetLogParameter<ILogPointCodeParameter>(LogParameterType.LogPointCode).Code;
            AntennaHeightConfiguration antennaHeightConfiguration = this.CurrentLogSettings.GetLogParameter<ILogAntennaHeightParameter>(LogParameterType.LogAntennaHeight).HeightConfiguration;

            this.surveyLogger.StartFastStaticLog(pointName, pointCode, antennaHeightConfiguration);

            // CurrentLogSettings is only non-null while a call is in progress. If
            // StartFastStaticLog throws, this line is skipped and the prepared settings stay set.
            this.CurrentLogSettings = null;
        }

        /// <summary>
        /// Cancel an active measurement store operation.
        /// </summary>
        /// <param name="measureLogSettings">The settings for measurement session logging.</param>
        public override void CancelMeasurement(LogSettings measureLogSettings)
        {
            // This uses the same preparation as StoreMeasurement, so a missing point name throws
            // here as well.
            this.PrepareLogSettings(measureLogSettings);

            string pointName = this.CurrentLogSettings.GetLogParameter<ILogPointNameParameter>(LogParameterType.LogPointName).Name;
            string pointCode = this.CurrentLogSettings.GetLogParameter<ILogPointCodeParameter>(LogParameterType.LogPointCode).Code;
            AntennaHeightConfiguration antennaHeightConfiguration = this.CurrentLogSettings.GetLogParameter<ILogAntennaHeightParameter>(LogParameterType.LogAntennaHeight).HeightConfiguration;

            this.surveyLogger.StartStaticLog(pointName, pointCode, antennaHeightConfiguration);

            this.CurrentLogSettings = null;
        }

        /// <summary>
        /// Initial sanity and consistency checks for measurement settings.
        /// </summary>
        /// <param name="measureLogSettings">The settings for session logging.</param>
        private void PrepareLogSettings(LogSettings measureLogSettings)
        {
            if (measureLogSettings == null)
            {
                throw new ArgumentException("Log settings are not defined.", "measureLogSettings");
            }

            // A missing parameter and a parameter with a null HeightConfiguration are both
            // replaced by the default configuration given to the constructor.
            ILogAntennaHeightParameter logAntennaHeightParameter = measureLogSettings.GetLogParameter<ILogAntennaHeightParameter>(LogParameterType.LogAntennaHeight);
            if (logAntennaHeightParameter == null || logAntennaHeightParameter.HeightConfiguration == null)
            {
                // Without a default configuration there is nothing to fall back on, so a missing
                // height is an error.
                if (this.defaultAntennaHeightConfiguration == null)
                {
                    throw new ArgumentException("AntennaReduction height and measurement method is not defined.", "measureLogSettings");
                }

                logAntennaHeightParameter = this.CreateSessionLogParameter(LogParameterType.LogAntennaHeight);
                logAntennaHeightParameter.HeightConfiguration = this.defaultAntennaHeightConfiguration;
                // The caller's settings object is changed in place, and the added default stays in
                // it after the call.
                measureLogSettings.Add(logAntennaHeightParameter);
            }

            ILogPointNameParameter pointNameParameter = measureLogSettings.GetLogParameter<ILogPointNameParameter>(LogParameterType.LogPointName);
            // An empty point name is rejected just like a missing one. Point name is the only
            // parameter that has no default.
            if (pointNameParameter == null || string.IsNullOrEmpty(pointNameParameter.Name))
            {
                throw new ArgumentException("Point name not defined in settings.", "measureLogSettings");
            }

            ILogPointCodeParameter pointCodeParameter = measureLogSettings.GetLogParameter<ILogPointCodeParameter>(LogParameterType.LogPointCode);
            // A missing point code is added as an empty string, and a present code that is null is
            // also turned into an empty string below. Downstream code therefore always gets a
            // non-null code.
            if (pointCodeParameter == null)
            {
                pointCodeParameter = this.surveyLogger.CreateLogParameter<ILogPointCodeParameter>(LogParameterType.LogPointCode);
                pointCodeParameter.Code = string.Empty;
                measureLogSettings.Add(pointCodeParameter);
            }

            if (pointCodeParameter.Code == null)
            {
                pointCodeParameter.Code = string.Empty;
            }

            // This is set only after all checks pass. A thrown ArgumentException leaves the
            // earlier CurrentLogSettings value unchanged.
            this.CurrentLogSettings = measureLogSettings;
        }
    }

    /// <summary>
    /// SurveyCounter holds the status of fast static survey, either before, during or after the session is logged.
    /// </summary>
    internal partial class SurveyCounter
    {
        private uint sampleCount;
        private int offset;

        /// <summary>
        /// Initializes a new instance of the <see cref="SurveyCounter"/> class.
        /// </summary>
        public SurveyCounter()
        {
            // Both values start at zero, so GetAdjustedCount returns 0 until samples are recorded.
            this.Reset();
        }

        /// <summary>
        /// Gets or sets the number of observations.
        /// </summary>
        public uint SampleCount
        {
            get
            {
                return sampleCount;
            }

            set
            {
                sampleCount = value;
            }
        }

        /// <summary>
        /// Gets or sets the epoch of session base log start.
        /// </summary>
        public int Offset
        {
            get
            {
                return offset;
            }

            set
            {
                offset = value;
            }
        }

        /// <summary>
        /// Resets this instance.
        /// </summary>
        public void Reset()
        {
            this.SampleCount = 0;
            this.Offset = 0;
        }

        /// <summary>
        /// Calculates the survey duration in seconds.
        /// </summary>
        /// <returns>Survey duration in seconds.</returns>
        public int GetAdjustedCount()
        {
            // Convert.ToInt32 throws OverflowException when SampleCount is above int.MaxValue, so
            // the subtraction below always works on a value in int range.
            int count = Convert.ToInt32(this.SampleCount);
            count -= this.Offset;

            // A negative result is clamped to zero. For example, SampleCount 120 and Offset 30
            // give 90, but SampleCount 10 and Offset 30 give 0 instead of -20.
            return count < 0 ? 0 : count;
        }
    }
}
