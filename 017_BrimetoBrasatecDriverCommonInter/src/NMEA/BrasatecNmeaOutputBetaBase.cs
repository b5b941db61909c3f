/*
 * Base for the drivers' NMEA output feature: the application asks for the supported ports, gets
 * settings for one port from CreateNmeaOutputSettings, edits them and passes them back to
 * ConfigureNmeaOutput.
 */
using Brimeto.Brasatec.Connection;
using Brimeto.Brasatec.DriverCommon;
using Brimeto.Brasatec.Interfaces;
using Brimeto.Brasatec.Interfaces.Gnss.NMEAOutput;
using System;
using System.Collections.Generic;
using System.Linq;


namespace Brimeto.Brasatec.DriverCommon.Interfaces.Gnss.NMEA
{
    /// <summary>
    /// Abstract base class of the feature's implementations in the drivers.
    /// </summary>
    public abstract class BrasatecNmeaOutputBetaBase : IBrasatecNmeaOutputBeta
    {
        /// <summary>
        /// A new InterfaceType object is returned on every read.
        /// </summary>
        public InterfaceType InterfaceType
        {
            get { return new InterfaceType<IBrasatecNmeaOutputBeta>(); }
        }

        public abstract event EventHandler<NmeaOutputEventArgs> NmeaOutputEvent;

        public abstract IEnumerable<NmeaDevicePort> ListSupportedNmeaDevicePort();

        public abstract void ConfigureNmeaOutput(INmeaOutputSettings outputSettings);

        public abstract INmeaOutputSettings CreateNmeaOutputSettings(NmeaDevicePort nmeaDevicePort);
    }
}
