/*
 * Protocol-specific radio configuration for TrimMark2; it adds no members and inherits output
 * power and air link speed access from RadioConfigurationBrimeto.
 */
using Brimeto.Brasatec.Interfaces.Gnss.RadioConfigurationGnss;
using Brimeto.Brasatec.DriverProxy.Gnss.Wrapper;
namespace Brimeto.Brasatec.DriverProxy.Gnss.Bridge.Features.RadioConfigurationGnss
{
    class RadioConfigurationTrimMark2 : RadioConfigurationBrimeto, IRadioConfigurationTrimMark2
    {
        public RadioConfigurationTrimMark2(IRadioConfigurationGnssProxy proxyObject, RadioProtocolType radioProtocol)
            : base(proxyObject, radioProtocol)
        {
        }
    }
}
