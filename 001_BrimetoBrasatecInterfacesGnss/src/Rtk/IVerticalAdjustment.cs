using System;
using System.Collections.Generic;
using Brimeto.Brasatec.Interfaces.Gnss.Rtk;
using Brimeto.Brasatec.Interfaces;

namespace Brimeto.Brasatec.Interfaces.Gnss.Rtk
{
    /// <summary>
    /// Vertical adjustment.
    /// </summary>
    public interface IVerticalAdjustment
    {
        /// <summary>
        /// Get geoid model name.
        /// </summary>
        string GetGeoidModelName();
    }
}
