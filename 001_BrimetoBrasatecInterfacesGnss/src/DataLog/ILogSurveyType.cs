using System;
using System.Collections.Generic;
using Brimeto.Brasatec.Interfaces.Gnss.DataLog;

namespace Brimeto.Brasatec.Interfaces.Gnss.DataLog
{
    /// <summary>
    /// Log survey type.
    /// </summary>
    public interface ILogSurveyType : ILogInfo
    {
        /// <summary>
        /// Survey type.
        /// </summary>
        SurveyType SurveyType { get; }
    }
}
