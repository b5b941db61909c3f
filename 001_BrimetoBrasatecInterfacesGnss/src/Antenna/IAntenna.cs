using System;
using System.Collections.Generic;

namespace Brimeto.Brasatec.Interfaces.Gnss.Antenna
{
    /// <summary>
    /// Antenna.
    /// </summary>
    public interface IAntenna
    {
    }
}
