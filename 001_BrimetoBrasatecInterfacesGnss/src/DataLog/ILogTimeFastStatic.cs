using System;
using System.Collections.Generic;
using Brimeto.Brasatec.Interfaces.Gnss.DataLog;

namespace Brimeto.Brasatec.Interfaces.Gnss.DataLog
{
    /// <summary>
    /// Log time fast static.
    /// </summary>
    public interface ILogTimeFastStatic : ILogInfo
    {
        /// <summary>
        /// Time4 sv.
        /// </summary>
        uint Time4SV { get; }

        /// <summary>
        /// Time5 sv.
        /// </summary>
        uint Time5SV { get; }

        /// <summary>
        /// Time6 sv.
        /// </summary>
        uint Time6SV { get; }
    }
}
