using System;
using System.Collections.Generic;
using Brimeto.Brasatec.Interfaces.Gnss.DataLog;

namespace Brimeto.Brasatec.Interfaces.Gnss.DataLog
{
    /// <summary>
    /// Log post processing assessment parameter.
    /// </summary>
    public interface ILogPostProcessingAssessmentParameter : ILogParameter
    {
        /// <summary>
        /// Base info.
        /// </summary>
        PostProcessingBaseInfo BaseInfo { get; set; }
    }
}
