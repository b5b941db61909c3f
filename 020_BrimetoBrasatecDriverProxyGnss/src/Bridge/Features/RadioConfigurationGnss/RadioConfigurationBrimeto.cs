using System;
using System.Collections.Generic;
using System.Linq;

using Brimeto.Brasatec.Interfaces.Gnss.RadioConfigurationGnss;
using Brimeto.Brasatec.DriverProxy.Gnss.Wrapper;

namespace Brimeto.Brasatec.DriverProxy.Gnss.Bridge.Features.RadioConfigurationGnss
{
    /// <summary>
    /// Shared base for protocols that expose both output power and air link speed through optional
    /// sub-proxies fetched from the native object.
    /// </summary>
    class RadioConfigurationBrimeto : RadioConfigurationGnss, IRadioConfigurationBrimeto
    {
        public RadioConfigurationBrimeto(IRadioConfigurationGnssProxy proxyObject, RadioProtocolType radioProtocol)
            : base(proxyObject, radioProtocol)
        {

        }
        #region IRadioConfigurationOutputPower Members

        /// <summary>
        /// Lists the supported output power modes
        /// </summary>
        /// <returns>The list of output power modes</returns>
        public IEnumerable<double> ListSupportedOutputPowerModes()
        {
            // The sub-proxy is fetched on every call rather than cached, so each call reflects
            // what the native object reports now.
            IRadioConfigurationOutputPowerProxy powerProxy = IRadioConfigurationGnssProxy.getOutputPower(ProxyObject);

            // A null sub-proxy means this configuration has no output power feature; listing
            // returns empty instead of throwing.
            if (powerProxy == null)
            {
                return Enumerable.Empty<double>();
            }

            return powerProxy.listSupportedOutputPowerModes().Select((double modes) => modes);
        }

        /// <summary>
        /// Overloads by parameter type: a double argument checks power, an int argument checks
        /// speed, so a literal like 2 selects the speed overload.
        /// </summary>
        public bool IsSupported(double outputPower)
        {
            return ListSupportedOutputPowerModes().Contains(outputPower);
        }

        /// <summary>
        /// Gets or sets the output power mode (in Watts)
        /// </summary>
        /// <exception cref="NotSupportedException">If the radio configuration does not support setting the output power</exception>
        public double OutputPower
        {
            get
            {
                IRadioConfigurationOutputPowerProxy powerProxy = IRadioConfigurationGnssProxy.getOutputPower(ProxyObject);

                // Unlike listing, reading or writing an absent feature throws
                // NotSupportedException.
                if (powerProxy == null)
                {
                    throw new NotSupportedException();
                }

                return powerProxy.getOutputPower();
            }
            set
            {
                IRadioConfigurationOutputPowerProxy powerProxy = IRadioConfigurationGnssProxy.getOutputPower(ProxyObject);

                if (powerProxy == null)
                {
                    throw new NotSupportedException();
                }

                powerProxy.setOutputPower(value);
            }

        }


        #endregion
        #region IRadioConfigurationAirLinkSpeed Members

        /// <summary>
        /// List the supported speed rates (in kbit/s)
        /// </summary>
        /// <returns>The list of supported speed rates (in kbit/s)</returns>
        public IEnumerable<int> ListSupportedSpeedRates()
        {
            IRadioConfigurationAirLinkSpeedProxy speedProxy = IRadioConfigurationGnssProxy.getAirLinkSpeed(ProxyObject);

            // A null sub-proxy means no air link speed feature; listing returns empty instead of
            // throwing.
            if (speedProxy == null)
            {
                return Enumerable.Empty<int>();
            }

            return speedProxy.listSupportedSpeedRates().Select((int Speed) => Speed);
        }


        /// <summary>
        /// Compares by exact equality against the supported list, so an empty list makes every
        /// speed unsupported.
        /// </summary>
        public bool IsSupported(int speed)
        {
            return ListSupportedSpeedRates().Contains(speed);
        }

        /// <summary>
        /// Gets or sets the airlink speed (in kbit/s)
        /// </summary>
        /// <exception cref="NotSupportedException">If the radio configuration does not support setting the airlink speed</exception>
        public int Speed
        {
            get
            {
                IRadioConfigurationAirLinkSpeedProxy speedProxy = IRadioConfigurationGnssProxy.getAirLinkSpeed(ProxyObject);

                if (speedProxy == null)
                {
                    throw new NotSupportedException();
                }

                return speedProxy.getSpeed();
            }
            set
            {
                IRadioConfigurationAirLinkSpeedProxy speedProxy = IRadioConfigurationGnssProxy.getAirLinkSpeed(ProxyObject);

                if (speedProxy == null)
                {
                    throw new NotSupportedException();
                }

                speedProxy.setSpeed(value);
            }
        }


        #endregion
    }
}
