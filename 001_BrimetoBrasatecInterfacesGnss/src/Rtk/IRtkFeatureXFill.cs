using System;
using System.Collections.Generic;
using Brimeto.Brasatec.Interfaces.Gnss.Rtk;

namespace Brimeto.Brasatec.Interfaces.Gnss.Rtk
{
    /// <summary>
    /// Rtk feature xfill.
    /// </summary>
    public interface IRtkFeatureXFill : IRtkFeature
    {
    }
}
