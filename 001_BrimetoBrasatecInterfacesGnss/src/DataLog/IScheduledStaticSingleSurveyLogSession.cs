using System;
using System.Collections.Generic;
using Brimeto.Brasatec.Interfaces.Gnss.DataLog;

namespace Brimeto.Brasatec.Interfaces.Gnss.DataLog
{
    /// <summary>
    /// Scheduled static single survey log session.
    /// </summary>
    public interface IScheduledStaticSingleSurveyLogSession : IStaticSingleSurveyLogSession
    {
    }
}
