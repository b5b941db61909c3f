using System;
using System.Collections.Generic;
using Brimeto.Brasatec.Interfaces.Gnss.DataLog;

namespace Brimeto.Brasatec.Interfaces.Gnss.DataLog
{
    /// <summary>
    /// Log survey motion state.
    /// </summary>
    public interface ILogSurveyMotionState : ILogInfo
    {
        /// <summary>
        /// Survey motion state.
        /// </summary>
        SurveyMotionState SurveyMotionState { get; }
    }
}
