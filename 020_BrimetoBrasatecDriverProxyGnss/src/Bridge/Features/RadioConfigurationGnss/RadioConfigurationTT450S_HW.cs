/*
 * Protocol-specific radio configuration for TT450S_HighSpeed; it adds no members and inherits
 * output power and air link speed access from RadioConfigurationBrimeto.
 */
using Brimeto.Brasatec.Interfaces.Gnss.RadioConfigurationGnss;
using Brimeto.Brasatec.DriverProxy.Gnss.Wrapper;
namespace Brimeto.Brasatec.DriverProxy.Gnss.Bridge.Features.RadioConfigurationGnss
{
    class RadioConfigurationTT450S_HW : RadioConfigurationBrimeto, IRadioConfigurationTT450S_HW
    {
        public RadioConfigurationTT450S_HW(IRadioConfigurationGnssProxy proxyObject, RadioProtocolType radioType)
            : base(proxyObject, radioType)
        {
        }
    }
}
