using System;
using System.Collections.Generic;
using Brimeto.Brasatec.Interfaces.Gnss.DataLog;

namespace Brimeto.Brasatec.Interfaces.Gnss.DataLog
{
    /// <summary>
    /// Log point name parameter.
    /// </summary>
    public interface ILogPointNameParameter : ILogParameter
    {
        /// <summary>
        /// Name.
        /// </summary>
        string Name { get; set; }
    }
}
