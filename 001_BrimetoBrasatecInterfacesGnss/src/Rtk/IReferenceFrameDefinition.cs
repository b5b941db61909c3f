using System;
using System.Collections.Generic;
using Brimeto.Brasatec.Interfaces.Gnss.Rtk;

namespace Brimeto.Brasatec.Interfaces.Gnss.Rtk
{
    /// <summary>
    /// Reference frame definition.
    /// </summary>
    public interface IReferenceFrameDefinition
    {
        /// <summary>
        /// Reference frame id.
        /// </summary>
        int ReferenceFrameId { get; set; }

        /// <summary>
        /// Reference frame epoch.
        /// </summary>
        ReferenceFrameEpoch ReferenceFrameEpoch { get; set; }

        /// <summary>
        /// Epoch.
        /// </summary>
        double Epoch { get; set; }
    }
}
