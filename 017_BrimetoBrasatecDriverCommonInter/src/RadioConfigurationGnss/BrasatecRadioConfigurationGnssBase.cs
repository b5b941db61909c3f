/*
 * Base for the drivers' GNSS radio configuration: the application lists the supported radio modes,
 * creates a configuration for one of them, and reads or writes the current one through the
 * subclass.
 */
using Brimeto.Brasatec.DriverCommon;
using Brimeto.Brasatec.Interfaces;
using Brimeto.Brasatec.Interfaces.Gnss.RadioConfigurationGnss;
using System;
using System.Collections.Generic;
using System.Linq;


namespace Brimeto.Brasatec.DriverCommon.Interfaces.Gnss.RadioConfigurationGnss
{
    /// <summary>
    /// Abstract base class of the feature's implementations in the drivers.
    /// </summary>
    public abstract class BrasatecRadioConfigurationGnssBase : IBrasatecRadioConfigurationGnss
    {
        public InterfaceType InterfaceType
        {
            get { return new InterfaceType<IBrasatecRadioConfigurationGnss>(); }
        }

        public abstract IEnumerable<RadioProtocolType> ListSupportedRadioModes();

        /// <summary>
        /// Creates a configuration for the given mode; applying it is a separate
        /// SetRadioConfiguration call.
        /// </summary>
        public abstract IRadioConfigurationGnss CreateRadioConfiguration(RadioProtocolType mode);

        public abstract IRadioConfigurationGnss GetRadioConfiguration();

        public abstract void SetRadioConfiguration(IRadioConfigurationGnss radioConfiguration);
    }
}
