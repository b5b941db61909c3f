using Brimeto.Brasatec;
using Brimeto.Brasatec.DriverCommon;
using Brimeto.Brasatec.Interfaces;
using Brimeto.Brasatec.Interfaces.Gnss.Antenna;
using System;
using System.Collections.Generic;
using System.Linq;

namespace Brimeto.Brasatec.Interfaces.Gnss.Antenna
{
    /// <summary>
    /// The feature interface a sensor hands out; the driver's implementation derives from BrasatecAntennaBase.
    /// </summary>
    public interface IBrasatecAntenna : IBrasatecInterface
    {
        IEnumerable<AntennaType> ListSupportedAntennaTypes();

        /// <summary>
        /// Checks whether an antenna type is supported.
        /// </summary>
        bool IsSupported(AntennaType antennaType);

        IAntenna GetAntenna(AntennaType type);

        void SetAntenna(IAntenna antenna);
    }
}
