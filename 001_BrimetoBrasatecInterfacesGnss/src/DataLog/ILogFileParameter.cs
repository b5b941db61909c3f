using System;
using System.Collections.Generic;
using Brimeto.Brasatec.Interfaces.Gnss.DataLog;

namespace Brimeto.Brasatec.Interfaces.Gnss.DataLog
{
    /// <summary>
    /// Log file parameter.
    /// </summary>
    public interface ILogFileParameter : ILogParameter
    {
        /// <summary>
        /// File path.
        /// </summary>
        string FilePath { get; set; }

        /// <summary>
        /// File name.
        /// </summary>
        string FileName { get; set; }
    }
}
