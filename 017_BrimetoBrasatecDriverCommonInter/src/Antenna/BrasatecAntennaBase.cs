using Brimeto.Brasatec;
using Brimeto.Brasatec.DriverCommon;
using Brimeto.Brasatec.Interfaces;
using Brimeto.Brasatec.Interfaces.Gnss.Antenna;
using System;
using System.Collections.Generic;
using System.Linq;

namespace Brimeto.Brasatec.DriverCommon.Interfaces.Gnss.Antenna
{
    /// <summary>
    /// Base of the drivers' implementations of IBrasatecAntenna.
    /// </summary>
    public abstract class BrasatecAntennaBase : IBrasatecAntenna
    {
        /// <inheritdoc/>
        public InterfaceType InterfaceType => new InterfaceType<IBrasatecAntenna>();

        /// <inheritdoc/>
        public abstract IEnumerable<AntennaType> ListSupportedAntennaTypes();

        /// <inheritdoc/>
        public abstract IAntenna GetAntenna(AntennaType type);

        /// <inheritdoc/>
        public abstract void SetAntenna(IAntenna antenna);
    }
}
