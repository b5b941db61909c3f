using Brimeto.Brasatec.Interfaces.Gnss.RadioConfigurationGnss;
using Brimeto.Brasatec.DriverProxy.Gnss.Wrapper;

namespace Brimeto.Brasatec.DriverProxy.Gnss.Bridge.Features.RadioConfigurationGnss
{
    /// <summary>
    /// Derives from RadioConfigurationOutputPower rather than RadioConfigurationBrimeto, so it
    /// gains no air link speed members here.
    /// </summary>
    class RadioConfigurationTrimComm900 : RadioConfigurationOutputPower, IRadioConfigurationTrimComm900
    {
        public RadioConfigurationTrimComm900(IRadioConfigurationGnssProxy proxyObject, RadioProtocolType radioType)
            : base(proxyObject, radioType)
        {
        }
    }
}
