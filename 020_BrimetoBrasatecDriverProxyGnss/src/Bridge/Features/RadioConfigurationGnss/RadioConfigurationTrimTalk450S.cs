/*
 * Protocol-specific radio configuration for TrimTalk450S; it adds no members and inherits output
 * power and air link speed access from RadioConfigurationBrimeto.
 */
using Brimeto.Brasatec.Interfaces.Gnss.RadioConfigurationGnss;
using Brimeto.Brasatec.DriverProxy.Gnss.Wrapper;
namespace Brimeto.Brasatec.DriverProxy.Gnss.Bridge.Features.RadioConfigurationGnss
{
    class RadioConfigurationTrimTalk450S : RadioConfigurationBrimeto, IRadioConfigurationTrimTalk450S
    {
        public RadioConfigurationTrimTalk450S(IRadioConfigurationGnssProxy proxyObject, RadioProtocolType radioType)
            : base(proxyObject, radioType)
        {
        }
    }
}
