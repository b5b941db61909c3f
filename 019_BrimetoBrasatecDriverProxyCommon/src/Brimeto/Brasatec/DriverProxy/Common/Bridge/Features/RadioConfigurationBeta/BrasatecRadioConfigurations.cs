/*
 * Exposes the output power of a receiver radio configuration. Each protocol class passes the
 * native configuration and its protocol type to the abstract base. Every member reads or writes
 * through the output-power section, which is fetched from that configuration on each access. No
 * value is held in managed memory, which is why UpdateFromProxy has nothing to do.
 */
using System.Collections.Generic;
using System.Linq;
using Brimeto.Brasatec.DriverProxy.Common.Wrapper;
using Brimeto.Brasatec.Interfaces.RadioConfigurationBeta;

namespace Brimeto.Brasatec.DriverProxy.Common.Bridge.Features.RadioConfigurationBeta
{
    /// <summary>
    /// A radio configuration of the receiver's radio: every protocol has a settable output power,
    /// read from and written to the native configuration.
    /// </summary>
    internal abstract class BrasatecRadioConfigurationBetaOutputPower : IRadioConfigurationOutputPower, IProxyObjectHolder<IRadioConfigurationBetaProxy>
    {
        /// <summary>
        /// Both values are kept exactly as given; the constructor doesn't ask the native
        /// configuration for its protocol.
        /// </summary>
        protected BrasatecRadioConfigurationBetaOutputPower(IRadioConfigurationBetaProxy proxyObject, RadioProtocolType type)
        {
            ProxyObject = proxyObject;
            Type = type;
        }

        /// <summary>
        /// The native configuration that IProxyObjectHolder hands back to native calls; every value
        /// below is read through it.
        /// </summary>
        public IRadioConfigurationBetaProxy ProxyObject { get; private set; }

        public RadioProtocolType Type { get; private set; }

        /// <summary>
        /// Nothing is cached: every value is read from the native configuration when asked for.
        /// </summary>
        public void UpdateFromProxy()
        {
        }

        /// <summary>
        /// Fetched anew on every access rather than stored, so each member below costs two native
        /// calls: this lookup and then the actual read, check or write.
        /// </summary>
        private IRadioConfigurationOutputPowerProxy OutputPowerProxy
        {
            get { return IRadioConfigurationBetaProxy.getOutputPower(ProxyObject); }
        }

        public IEnumerable<double> ListSupportedOutputPowerModes()
        {
            // ToList enumerates the native result once, here, and returns a separate managed list
            // that doesn't follow later native changes.
            return OutputPowerProxy.listSupportedOutputPowerModes().ToList();
        }

        public bool IsSupported(double outputPower)
        {
            // The double goes to native code unchanged, so a value taken from
            // ListSupportedOutputPowerModes matches exactly; a value computed by arithmetic, for
            // example from other units, can differ in the last bit and fail the check.
            return OutputPowerProxy.isOutputPowerSupported(outputPower);
        }

        public double OutputPower
        {
            get { return OutputPowerProxy.getOutputPower(); }
            // Each set writes straight to the native configuration; the setter doesn't call
            // IsSupported first.
            set { OutputPowerProxy.setOutputPower(value); }
        }
    }

    /// <summary>
    /// The protocol classes add no members of their own; each gives its protocol a distinct type
    /// while sharing the output-power behaviour of the base.
    /// </summary>
    internal class BrasatecRadioConfigurationTt450S : BrasatecRadioConfigurationBetaOutputPower
    {
        public BrasatecRadioConfigurationTt450S(IRadioConfigurationBetaProxy proxyObject, RadioProtocolType type) : base(proxyObject, type) { }
    }

    internal class BrasatecRadioConfigurationMt3 : BrasatecRadioConfigurationBetaOutputPower
    {
        public BrasatecRadioConfigurationMt3(IRadioConfigurationBetaProxy proxyObject, RadioProtocolType type) : base(proxyObject, type) { }
    }

    internal class BrasatecRadioConfigurationMt2 : BrasatecRadioConfigurationBetaOutputPower
    {
        public BrasatecRadioConfigurationMt2(IRadioConfigurationBetaProxy proxyObject, RadioProtocolType type) : base(proxyObject, type) { }
    }

    internal class BrasatecRadioConfigurationTt450H : BrasatecRadioConfigurationBetaOutputPower
    {
        public BrasatecRadioConfigurationTt450H(IRadioConfigurationBetaProxy proxyObject, RadioProtocolType type) : base(proxyObject, type) { }
    }

    internal class BrasatecRadioConfigurationTT : BrasatecRadioConfigurationBetaOutputPower
    {
        public BrasatecRadioConfigurationTT(IRadioConfigurationBetaProxy proxyObject, RadioProtocolType type) : base(proxyObject, type) { }
    }

    internal class BrasatecRadioConfigurationTtfst : BrasatecRadioConfigurationBetaOutputPower
    {
        public BrasatecRadioConfigurationTtfst(IRadioConfigurationBetaProxy proxyObject, RadioProtocolType type) : base(proxyObject, type) { }
    }

    internal class BrasatecRadioConfigurationSatel : BrasatecRadioConfigurationBetaOutputPower
    {
        public BrasatecRadioConfigurationSatel(IRadioConfigurationBetaProxy proxyObject, RadioProtocolType type) : base(proxyObject, type) { }
    }
}
