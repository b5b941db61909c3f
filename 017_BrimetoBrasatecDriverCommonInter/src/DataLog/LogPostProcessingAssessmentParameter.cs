using Brimeto.Brasatec.Interfaces.Gnss.DataLog;

namespace Brimeto.Brasatec.DriverCommon.Interfaces.Gnss.DataLog
{
    /// <summary>
    /// Represents class <see cref="ILogPostProcessingAssessmentParameter"/> and extends the <see cref="ILogParameter"/>.
    /// </summary>
    public class LogPostProcessingAssessmentParameter : ILogPostProcessingAssessmentParameter
    {
        /// <summary>
        /// Informs the Type of ILogParameter Information
        /// </summary>
        public LogParameterType LogParameterType => LogParameterType.LogPPA;

        /// <summary>
        /// Base station for the PostProcessing assessment.
        /// </summary>
        public virtual PostProcessingBaseInfo BaseInfo { get; set; }
    }
}
