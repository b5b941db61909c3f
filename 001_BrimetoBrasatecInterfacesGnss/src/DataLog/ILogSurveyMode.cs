using System;
using System.Collections.Generic;
using Brimeto.Brasatec.Interfaces.Gnss.DataLog;

namespace Brimeto.Brasatec.Interfaces.Gnss.DataLog
{
    /// <summary>
    /// Log survey mode.
    /// </summary>
    public interface ILogSurveyMode : ILogInfo
    {
        /// <summary>
        /// Survey mode.
        /// </summary>
        SurveyMode SurveyMode { get; }
    }
}
