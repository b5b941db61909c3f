using System;
using System.Collections.Generic;
using Brimeto.Brasatec.Interfaces.Gnss.DataLog;

namespace Brimeto.Brasatec.Interfaces.Gnss.DataLog
{
    /// <summary>
    /// Log fast static time parameter.
    /// </summary>
    public interface ILogFastStaticTimeParameter : ILogParameter
    {
        /// <summary>
        /// Time4 sv.
        /// </summary>
        uint Time4SV { get; set; }

        /// <summary>
        /// Time5 sv.
        /// </summary>
        uint Time5SV { get; set; }

        /// <summary>
        /// Time6 sv.
        /// </summary>
        uint Time6SV { get; set; }
    }
}
