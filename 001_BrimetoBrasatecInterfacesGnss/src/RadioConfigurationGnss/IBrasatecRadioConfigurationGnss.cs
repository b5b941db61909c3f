using Brimeto.Brasatec.DriverCommon;
using Brimeto.Brasatec.Interfaces;
using Brimeto.Brasatec.Interfaces.Gnss.RadioConfigurationGnss;
using System;
using System.Collections.Generic;
using System.Linq;


namespace Brimeto.Brasatec.Interfaces.Gnss.RadioConfigurationGnss
{
    /// <summary>
    /// The public interface of the feature; the driver's implementation comes through the sensor.
    /// </summary>
    public interface IBrasatecRadioConfigurationGnss : IBrasatecInterface
    {
        IEnumerable<RadioProtocolType> ListSupportedRadioModes();

        IRadioConfigurationGnss CreateRadioConfiguration(RadioProtocolType mode);

        IRadioConfigurationGnss GetRadioConfiguration();

        void SetRadioConfiguration(IRadioConfigurationGnss radioConfiguration);
    }
}
