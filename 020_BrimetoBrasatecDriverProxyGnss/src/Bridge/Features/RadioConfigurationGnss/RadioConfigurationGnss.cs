/*
 * Adapts GNSS radio configuration interfaces onto a wrapped radio proxy object, with one small
 * class per radio feature set. The shared base keeps the proxy object handed to its constructor
 * and passes the radio protocol on to its own base class. Feature members ask the proxy for the
 * matching helper (output power, sensitivity, scrambler or error correction) each time they are
 * used rather than caching it. When the output power or sensitivity helper comes back null, the
 * list methods return an empty sequence and the property accessors throw NotSupportedException.
 * Sensitivity values cross between the public and proxy enums through a nested mapping table, and
 * the Satel, Transparent and TransparentFST classes inherit all PacificCrest members without
 * adding their own.
 */
using Brimeto.Brasatec.DriverCommon.Interfaces.Gnss.RadioConfigurationGnss;
using Brimeto.Brasatec.Interfaces.Gnss.RadioConfigurationGnss;
using Brimeto.Brasatec.DriverProxy.Common.Bridge;
using System.Collections.Generic;
using System.Linq;
using Brimeto.Brasatec.DriverProxy.Gnss.Wrapper;

namespace Brimeto.Brasatec.DriverProxy.Gnss.Bridge.Features.RadioConfigurationGnss
{
    /// <summary>
    /// Shared base that stores the proxy for the feature classes; the protected constructor means
    /// it is only created through a subclass.
    /// </summary>
    internal class RadioConfigurationGnss
        : RadioConfigurationBase, IProxyObjectHolder<IRadioConfigurationGnssProxy>
    {
        protected RadioConfigurationGnss(IRadioConfigurationGnssProxy proxyObject, RadioProtocolType radioProtocol) 
            : base(radioProtocol)
        {
            ProxyObject = proxyObject;
        }

        /// <summary>
        /// Set once in the constructor and read by subclasses whenever they fetch a feature helper;
        /// the private setter keeps it from being replaced from outside.
        /// </summary>
        public IRadioConfigurationGnssProxy ProxyObject
        {
            get;
            private set;
        }

        public void UpdateFromProxy()
        {
        }
    }

    /// <summary>
    /// Output power values are plain doubles passed straight to and from the proxy, with no mapping
    /// table in between.
    /// </summary>
    internal class RadioConfigurationOutputPower : RadioConfigurationGnss, IRadioConfigurationOutputPower
    {
        public RadioConfigurationOutputPower(IRadioConfigurationGnssProxy proxyObject, RadioProtocolType radioProtocol) 
            : base(proxyObject, radioProtocol)
        {
        }

        public IEnumerable<double> ListSupportedOutputPowerModes()
        {
            // The helper is fetched anew on every call, so a radio without output power control
            // yields null here.
            IRadioConfigurationOutputPowerProxy modeHelper = IRadioConfigurationGnssProxy.getOutputPower(this.ProxyObject);
            if (modeHelper == null)
            {
                // No helper means no supported modes, so callers get an empty list rather than an
                // exception.
                return Enumerable.Empty<double>();
            }
            return modeHelper.listSupportedOutputPowerModes().Select((modes => modes));
        }

        public bool IsSupported(double outputPower)
        {
            // Re-queries the proxy and tests exact double equality; with supported modes 0.5, 1.0
            // and 2.0, an argument of 1.0 gives true but 1.5 gives false, even though it lies
            // between two modes.
            return ListSupportedOutputPowerModes().Contains(outputPower);
        }

        public double OutputPower
        {
            get 
            {
                IRadioConfigurationOutputPowerProxy modeHelper = IRadioConfigurationGnssProxy.getOutputPower(this.ProxyObject);
                if (modeHelper == null)
                {
                    // Unlike the list method, reading a value the radio cannot supply is reported
                    // as an error.
                    throw new System.NotSupportedException();
                }
                return modeHelper.getOutputPower();
            }
            set
            {
                IRadioConfigurationOutputPowerProxy modeHelper = IRadioConfigurationGnssProxy.getOutputPower(this.ProxyObject);
                if (modeHelper == null)
                {
                    throw new System.NotSupportedException();
                }

                modeHelper.setOutputPower(value);
            }
        }
    }

    /// <summary>
    /// Adds sensitivity, scrambler and forward error correction controls, reading ProxyObject
    /// inherited through its base class.
    /// </summary>
    internal class RadioConfigurationPacificCrest : RadioConfigurationBrimeto, IRadioConfigurationPacificCrest
    {
        public RadioConfigurationPacificCrest(IRadioConfigurationGnssProxy proxyObject, RadioProtocolType radioProtocol)
            : base(proxyObject, radioProtocol)
        {
        }

        public IEnumerable<RadioSensitivityMode> ListSupportedSensitivityModes()
        {
            IRadioConfigurationSensitivityProxy modeHelper = IRadioConfigurationGnssProxy.getSensitivity(this.ProxyObject);
            if (modeHelper == null)
            {
                return Enumerable.Empty<RadioSensitivityMode>();
            }
            // Each proxy enum value is translated back to the public RadioSensitivityMode through
            // the nested map, so RS_Medium comes out as Medium.
            return modeHelper.listSupportedSensitivityModes().Select(x => RadioSensitivityMap.Map.MapValueToKey(x));
        }

        public bool IsSupported(RadioSensitivityMode sensitivity)
        {
            // Compares against the already translated public values, so the argument never has to
            // be converted to its proxy form.
            return ListSupportedSensitivityModes().Contains(sensitivity);
        }

        public RadioSensitivityMode Sensitivity
        {
            get
            {
                IRadioConfigurationSensitivityProxy modeHelper = IRadioConfigurationGnssProxy.getSensitivity(this.ProxyObject);
                if (modeHelper == null)
                {
                    throw new System.NotSupportedException();
                }

                return RadioSensitivityMap.Map.MapValueToKey(modeHelper.getSensitivity());

            }
            set
            {
                IRadioConfigurationSensitivityProxy modeHelper = IRadioConfigurationGnssProxy.getSensitivity(this.ProxyObject);
                if (modeHelper == null)
                {
                    throw new System.NotSupportedException();
                }
                // The public value is translated to its proxy counterpart before being sent, so
                // Low is sent as RS_Low.
                modeHelper.setSensitivity(RadioSensitivityMap.Map.MapKeyToValue(value));
            }
        }

        /// <summary>
        /// Pairs each of the four public sensitivity modes with one proxy mode; the getter, setter
        /// and list method all depend on it for translation in both directions.
        /// </summary>
        internal class RadioSensitivityMap : DriverCommon.MappingTable<RadioSensitivityMap, RadioSensitivityMode, RadioSensitivityModeProxy>
        {
            protected override void Fill()
            {
                Add(RadioSensitivityMode.High, RadioSensitivityModeProxy.RS_High);
                Add(RadioSensitivityMode.Medium, RadioSensitivityModeProxy.RS_Medium);
                Add(RadioSensitivityMode.Low, RadioSensitivityModeProxy.RS_Low);
                Add(RadioSensitivityMode.Off, RadioSensitivityModeProxy.RS_Off);
            }
        }

        public bool ScramblerOn
        {
            get
            {
                // Fetches the scrambler helper on each access and reads or writes the flag
                // directly through it.
                return IRadioConfigurationGnssProxy.getScrambler(this.ProxyObject).getScramblerOn();
            }
            set
            {
                IRadioConfigurationGnssProxy.getScrambler(this.ProxyObject).setScramblerOn(value);
            }
        }

        public bool ErrorCorrectionOn
        {
            get
            {
                // The forward error correction helper is fetched on each access in the same way as
                // the scrambler.
                return IRadioConfigurationGnssProxy.getForwardErrorCorrection(this.ProxyObject).getErrorCorrectionOn();
            }
            set
            {
                IRadioConfigurationGnssProxy.getForwardErrorCorrection(this.ProxyObject).setErrorCorrectionOn(value);
            }
        }

    }

    /// <summary>
    /// Gets every PacificCrest member through RadioConfigurationTransparent and adds only the
    /// IRadioConfigurationSatel interface.
    /// </summary>
    internal class RadioConfigurationSatel : RadioConfigurationTransparent, IRadioConfigurationSatel
    {
        public RadioConfigurationSatel(IRadioConfigurationGnssProxy proxyObject, RadioProtocolType radioProtocol)
            : base(proxyObject, radioProtocol)
        {
        }
    }

    internal class RadioConfigurationTransparent : RadioConfigurationPacificCrest, IRadioConfigurationTransparent
    {
        public RadioConfigurationTransparent(IRadioConfigurationGnssProxy proxyObject, RadioProtocolType radioProtocol)
         : base(proxyObject, radioProtocol)
        {
        }
    }

    /// <summary>
    /// Derives straight from PacificCrest rather than from RadioConfigurationTransparent, so it
    /// shares members with Transparent without being one of its subtypes.
    /// </summary>
    internal class RadioConfigurationTransparentFST : RadioConfigurationPacificCrest, IRadioConfigurationTransparentFST
    {
        public RadioConfigurationTransparentFST(IRadioConfigurationGnssProxy proxyObject, RadioProtocolType radioProtocol)
            : base(proxyObject, radioProtocol)
        {
        }
    }
}
