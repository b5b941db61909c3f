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
        public bool IsSupported(AntennaType antennaType)
        {
            return ListSupportedAntennaTypes().Contains(antennaType);
        }

        /// <inheritdoc/>
        public abstract IAntenna GetAntenna(AntennaType type);

        /// <inheritdoc/>
        public abstract void SetAntenna(IAntenna antenna);

        /// <summary>
        /// Maps a receiver's measurement method code to the method: 'V' is the antenna phase
        /// center, the digits '0' to '9' are the numbered methods in their order.
        /// </summary>
        public static MeasurementMethod MapMeasurementMethod(char methodCode)
        {
            return methodCode == 'V' ? MeasurementMethod.AntennaPhaseCenter : (MeasurementMethod)(methodCode - '0' + 1);
        }

        /// <summary>
        /// Maps a measurement method to the receiver's code: 'V' for the antenna phase center,
        /// the digits '0' to '9' for the numbered methods.
        /// </summary>
        public static char MapMeasurementMethod(MeasurementMethod measurementMethod)
        {
            return measurementMethod == MeasurementMethod.AntennaPhaseCenter ? 'V' : (char)('0' + (int)measurementMethod - 1);
        }
    }
}
