using System;
using System.Collections.Generic;
using Brimeto.Brasatec.Interfaces.Gnss.Rtk;

namespace Brimeto.Brasatec.Interfaces.Gnss.Rtk
{
    /// <summary>
    /// Rtk feature ppp.
    /// </summary>
    public interface IRtkFeaturePPP : IRtkFeature
    {
        /// <summary>
        /// Name.
        /// </summary>
        String Name { get; set; }
    }
}
