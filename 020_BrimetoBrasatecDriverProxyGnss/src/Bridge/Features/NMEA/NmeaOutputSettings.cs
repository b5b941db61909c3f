/*
 * Keeps the NMEA output settings of a native proxy object in step with the managed OutputSettings
 * base class. The constructor passes the proxy's device port to the base constructor, stores the
 * proxy, and then runs UpdateFromProxy to copy the port and every sentence rate into the base
 * properties. After that, getters return only the managed copy, and each setter writes the managed
 * value first and then pushes the translated value to the proxy. Enum values are translated in
 * both directions through mapping tables: the device-port table on BrasatecNmeaOutput and the
 * private OutputRateMap below.
 */
using Brimeto.Brasatec.DriverCommon;
using Brimeto.Brasatec.DriverCommon.Interfaces.Gnss.NMEA;
using Brimeto.Brasatec.DriverProxy.Common.Bridge;
using Brimeto.Brasatec.DriverProxy.Gnss.Wrapper;
using Brimeto.Brasatec.Interfaces.Gnss.NMEAOutput;

namespace Brimeto.Brasatec.DriverProxy.Gnss.Bridge.Features.NMEA
{
    /// <summary>
    /// Exposes the wrapped native object through IProxyObjectHolder, so code that receives these
    /// settings can reach the native object directly.
    /// </summary>
    internal class NmeaOutputSettings : OutputSettings, IProxyObjectHolder<INmeaOutputSettingsProxy>
    {
        /// <summary>
        /// The base constructor needs a device port before ProxyObject is assigned, so the port is
        /// read straight from the parameter here. UpdateFromProxy then reads it again along with
        /// the rates. Because UpdateFromProxy is virtual, a derived override runs from this
        /// constructor, before the derived constructor body.
        /// </summary>
        public NmeaOutputSettings(INmeaOutputSettingsProxy proxyObject)
          : base(BrasatecNmeaOutput.NmeaDevicePortMap.Map.MapValueToKey(proxyObject.getDevicePort()))
        {
            // Must be assigned before UpdateFromProxy, which reads every value through this
            // property.
            ProxyObject = proxyObject;
            UpdateFromProxy();
        }

        public INmeaOutputSettingsProxy ProxyObject { get; private set; }

        /// <summary>
        /// The managed value is stored first, then mapped through the device-port table and sent to
        /// the proxy, so the getter never queries the proxy.
        /// </summary>
        public override NmeaDevicePort DevicePort
        {
            get => base.DevicePort;
            set
            {
                base.DevicePort = value;
                ProxyObject.setDevicePort(BrasatecNmeaOutput.NmeaDevicePortMap.Map.MapKeyToValue(value));
            }
        }

        /// <summary>
        /// Every rate property follows the same pattern. For example, setting GGAOutputRate to
        /// OutputRate.OneHz stores OneHz in the base and calls setGGAOutputRate with
        /// OutputRate_OneHz.
        /// </summary>
        public override OutputRate GGAOutputRate
        {
            get => base.GGAOutputRate;
            set
            {
                base.GGAOutputRate = value;
                ProxyObject.setGGAOutputRate(OutputRateMap.Map.MapKeyToValue(value));
            }
        }

        public override OutputRate GSTOutputRate
        {
            get => base.GSTOutputRate;
            set
            {
                base.GSTOutputRate = value;
                ProxyObject.setGSTOutputRate(OutputRateMap.Map.MapKeyToValue(value));
            }
        }

        public override OutputRate GSVOutputRate
        {
            get => base.GSVOutputRate;
            set
            {
                base.GSVOutputRate = value;
                ProxyObject.setGSVOutputRate(OutputRateMap.Map.MapKeyToValue(value));
            }
        }

        public override OutputRate RMCOutputRate
        {
            get => base.RMCOutputRate;
            set
            {
                base.RMCOutputRate = value;
                ProxyObject.setRMCOutputRate(OutputRateMap.Map.MapKeyToValue(value));
            }
        }

        public override OutputRate GGKOutputRate
        {
            get => base.GGKOutputRate;
            set
            {
                base.GGKOutputRate = value;
                ProxyObject.setGGKOutputRate(OutputRateMap.Map.MapKeyToValue(value));
            }
        }

        public override OutputRate VTGOutputRate
        {
            get => base.VTGOutputRate;
            set
            {
                base.VTGOutputRate = value;
                ProxyObject.setVTGOutputRate(OutputRateMap.Map.MapKeyToValue(value));
            }
        }

        public override OutputRate ZDAOutputRate
        {
            get => base.ZDAOutputRate;
            set
            {
                base.ZDAOutputRate = value;
                ProxyObject.setZDAOutputRate(OutputRateMap.Map.MapKeyToValue(value));
            }
        }

        public override OutputRate GLLOutputRate
        {
            get => base.GLLOutputRate;
            set
            {
                base.GLLOutputRate = value;
                ProxyObject.setGLLOutputRate(OutputRateMap.Map.MapKeyToValue(value));
            }
        }

        public override OutputRate GNSOutputRate
        {
            get => base.GNSOutputRate;
            set
            {
                base.GNSOutputRate = value;
                ProxyObject.setGNSOutputRate(OutputRateMap.Map.MapKeyToValue(value));
            }
        }

        public override OutputRate GSAOutputRate
        {
            get => base.GSAOutputRate;
            set
            {
                base.GSAOutputRate = value;
                ProxyObject.setGSAOutputRate(OutputRateMap.Map.MapKeyToValue(value));
            }
        }

        /// <summary>
        /// Assigns the base properties directly rather than the overrides, so refreshing from the
        /// proxy does not send the same values back to it. Call this to discard the managed copy
        /// and pick up whatever the proxy currently holds.
        /// </summary>
        public virtual void UpdateFromProxy()
        {
            base.DevicePort = BrasatecNmeaOutput.NmeaDevicePortMap.Map.MapValueToKey(ProxyObject.getDevicePort());
            base.GGAOutputRate = OutputRateMap.Map.MapValueToKey(ProxyObject.getGGAOutputRate());
            base.GSTOutputRate = OutputRateMap.Map.MapValueToKey(ProxyObject.getGSTOutputRate());
            base.GSVOutputRate = OutputRateMap.Map.MapValueToKey(ProxyObject.getGSVOutputRate());
            base.RMCOutputRate = OutputRateMap.Map.MapValueToKey(ProxyObject.getRMCOutputRate());
            base.GGKOutputRate = OutputRateMap.Map.MapValueToKey(ProxyObject.getGGKOutputRate());
            base.VTGOutputRate = OutputRateMap.Map.MapValueToKey(ProxyObject.getVTGOutputRate());
            base.ZDAOutputRate = OutputRateMap.Map.MapValueToKey(ProxyObject.getZDAOutputRate());
            base.GLLOutputRate = OutputRateMap.Map.MapValueToKey(ProxyObject.getGLLOutputRate());
            base.GNSOutputRate = OutputRateMap.Map.MapValueToKey(ProxyObject.getGNSOutputRate());
            base.GSAOutputRate = OutputRateMap.Map.MapValueToKey(ProxyObject.getGSAOutputRate());
        }

        /// <summary>
        /// Pairs each of the fourteen listed OutputRate values with its proxy counterpart. Setters
        /// use MapKeyToValue and UpdateFromProxy uses MapValueToKey.
        /// </summary>
        private class OutputRateMap : MappingTable<OutputRateMap, OutputRate, OutputRateProxy>
        {
            protected override void Fill()
            {
                Add(OutputRate.FifteenSeconds, OutputRateProxy.OutputRate_FifteenSeconds);
                Add(OutputRate.FiveHz, OutputRateProxy.OutputRate_FiveHz);
                Add(OutputRate.FiveMinutes, OutputRateProxy.OutputRate_FiveMinutes);
                Add(OutputRate.FiveSeconds, OutputRateProxy.OutputRate_FiveSeconds);
                Add(OutputRate.Off, OutputRateProxy.OutputRate_Off);
                Add(OutputRate.OneHz, OutputRateProxy.OutputRate_OneHz);
                Add(OutputRate.SixtySeconds, OutputRateProxy.OutputRate_SixtySeconds);
                Add(OutputRate.TenHz, OutputRateProxy.OutputRate_TenHz);
                Add(OutputRate.TenMinutes, OutputRateProxy.OutputRate_TenMinutes);
                Add(OutputRate.TenSeconds, OutputRateProxy.OutputRate_TenSeconds);
                Add(OutputRate.ThirtySeconds, OutputRateProxy.OutputRate_ThirtySeconds);
                Add(OutputRate.TwentyHz, OutputRateProxy.OutputRate_TwentyHz);
                Add(OutputRate.TwoHz, OutputRateProxy.OutputRate_TwoHz);
                Add(OutputRate.TwoSeconds, OutputRateProxy.OutputRate_TwoSeconds);
            }
        }
    }
}
