using Brimeto.Brasatec.Interfaces.Gnss.DataLog;

namespace Brimeto.Brasatec.DriverCommon.Interfaces.Gnss.DataLog
{
    /// <summary>
    /// Represents the <see cref="ILogDiagnosticParameter"/> and extends <see cref="ILogParameter"/>
    /// </summary>
    public class LogDiagnosticParameter : ILogDiagnosticParameter
    {
        /// <summary>
        /// Constructor to Inialize Log Diagnostic parameter
        /// </summary>
        /// <param name="diagnostics"></param>
        /// <param name="corrections"> </param>
        /// <param name="inverval"></param>
        public LogDiagnosticParameter(bool diagnostics, bool corrections, double inverval)
        {
            // The arguments are copied straight into settable properties with no validation. The
            // parameterless constructor leaves both flags false and the interval at 0.
            Diagnostics = diagnostics;
            Corrections = corrections;
            // The parameter is spelled "inverval" but feeds PositionInterval. Per the property's
            // own comment, 0 selects the default NMEA creation interval, so a zero here does not
            // mean "never".
            PositionInterval = inverval;
        }

        /// <summary>
        /// Constructor for default initialization of LogDiagnosticParameter class
        /// </summary>
        public LogDiagnosticParameter() { }

        /// <summary>
        /// Informs the Type of IlogParameter information
        /// </summary>
        public LogParameterType LogParameterType => LogParameterType.LogDiagnostic;

        /// <summary>
        /// Collect diagnostic logging data
        /// </summary>
        public virtual bool Diagnostics { set; get; }

        /// <summary>
        /// Collect corrections logging data
        /// </summary>
        public virtual bool Corrections { set; get; }

        /// <summary>
        /// Set the creation interval or when "0" the default, for NMEA sentence
        /// </summary>
        public virtual double PositionInterval { get; set; }
    }
}
