/*
 * Declares the NMEA output contract. A caller lists the supported device ports, gets an
 * INmeaOutputSettings for one port from CreateNmeaOutputSettings, sets its per-message rates and
 * serial values, and hands it to ConfigureNmeaOutput. Sentences are delivered as strings through
 * NmeaOutputEvent.
 */
using Brimeto.Brasatec.DriverCommon.Interfaces.Gnss.NMEA;
using Brimeto.Brasatec.Connection;
using Brimeto.Brasatec.DriverCommon;
using Brimeto.Brasatec.Interfaces;
using Brimeto.Brasatec.Interfaces.Gnss.NMEAOutput;
using System;
using System.Collections.Generic;
using System.Linq;


namespace Brimeto.Brasatec.Interfaces.Gnss.NMEAOutput
{
    /// <summary>
    /// The public interface of the feature; the driver's implementation comes through the sensor.
    /// </summary>
    public interface IBrasatecNmeaOutputBeta : IBrasatecInterface
    {
        event EventHandler<NmeaOutputEventArgs> NmeaOutputEvent;

        IEnumerable<NmeaDevicePort> ListSupportedNmeaDevicePort();

        void ConfigureNmeaOutput(INmeaOutputSettings outputSettings);

        INmeaOutputSettings CreateNmeaOutputSettings(NmeaDevicePort nmeaDevicePort);
    }
}
