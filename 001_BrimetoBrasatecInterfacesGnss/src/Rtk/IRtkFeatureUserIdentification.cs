using System;
using System.Collections.Generic;
using Brimeto.Brasatec.Interfaces.Gnss.Rtk;

namespace Brimeto.Brasatec.Interfaces.Gnss.Rtk
{
    /// <summary>
    /// Rtk feature user identification.
    /// </summary>
    public interface IRtkFeatureUserIdentification : IRtkFeature
    {
        /// <summary>
        /// User id.
        /// </summary>
        String UserId { get; set; }
    }
}
