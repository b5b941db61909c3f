using System;
using System.Collections.Generic;

namespace Brimeto.Brasatec.Interfaces.Gnss.Rtk
{
    /// <summary>
    /// Vertical adjustment.
    /// </summary>
    public interface IVerticalAdjustment
    {
        /// <summary>
        /// Gets or sets the full path of the geoid grid file.
        /// </summary>
        string GeoidGridFileFullPath { get; set; }

        /// <summary>
        /// Get geoid model name.
        /// </summary>
        string GetGeoidModelName();
    }
}
