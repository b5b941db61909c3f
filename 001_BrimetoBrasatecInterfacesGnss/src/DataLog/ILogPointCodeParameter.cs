using System;
using System.Collections.Generic;
using Brimeto.Brasatec.Interfaces.Gnss.DataLog;

namespace Brimeto.Brasatec.Interfaces.Gnss.DataLog
{
    /// <summary>
    /// Log point code parameter.
    /// </summary>
    public interface ILogPointCodeParameter : ILogParameter
    {
        /// <summary>
        /// Code.
        /// </summary>
        string Code { get; set; }
    }
}
