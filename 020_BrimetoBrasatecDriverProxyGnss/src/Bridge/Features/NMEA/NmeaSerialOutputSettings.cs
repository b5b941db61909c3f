/*
 * Extends the NMEA output settings with a serial baud rate and parity, which are read and written
 * through a serial view of the same proxy object. Both values follow the base pattern: store the
 * managed value, then push it to the proxy, with parity translated through NmeaParityMap.
 */
using Brimeto.Brasatec.DriverCommon;
using Brimeto.Brasatec.DriverProxy.Gnss.Wrapper;
using Brimeto.Brasatec.Interfaces;

namespace Brimeto.Brasatec.DriverProxy.Gnss.Bridge.Features.NMEA
{
    internal class NmeaSerialOutputSettings : NmeaOutputSettings
    {
        public NmeaSerialOutputSettings(INmeaOutputSettingsProxy proxyObject)
          : base(proxyObject)
        {
            // The override below has already run once from the base constructor through virtual
            // dispatch; this call repeats the full refresh.
            UpdateFromProxy();
        }

        public override int Baudrate
        {
            get => base.Baudrate;
            set
            {
                base.Baudrate = value;
                AsNmeaSerialOutputSettingsProxy.setBaudrate(value);
            }
        }

        public override Parity Parity
        {
            get => base.Parity;
            set
            {
                base.Parity = value;
                AsNmeaSerialOutputSettingsProxy.setParity(NmeaParityMap.Map.MapKeyToValue(value));
            }
        }

        /// <summary>
        /// The serial view is obtained anew from ProxyObject on every access and is not cached.
        /// </summary>
        private INmeaSerialOutputSettingsProxy AsNmeaSerialOutputSettingsProxy => INmeaSerialOutputSettingsProxy.getNmeaSerialOutputSettings(ProxyObject);

        /// <summary>
        /// The base runs first for the port and rates. The serial fields are then assigned to the
        /// base properties, so nothing is written back to the proxy.
        /// </summary>
        public override void UpdateFromProxy()
        {
            base.UpdateFromProxy();
            base.Parity = NmeaParityMap.Map.MapValueToKey(AsNmeaSerialOutputSettingsProxy.getParity());
            base.Baudrate = AsNmeaSerialOutputSettingsProxy.getBaudrate();
        }

        private class NmeaParityMap : MappingTable<NmeaParityMap, Parity, INmeaSerialOutputSettingsProxy.ParityProxy>
        {
            protected override void Fill()
            {
                Add(Parity.Even, INmeaSerialOutputSettingsProxy.ParityProxy.Even);
                Add(Parity.None, INmeaSerialOutputSettingsProxy.ParityProxy.None);
                Add(Parity.Odd, INmeaSerialOutputSettingsProxy.ParityProxy.Odd);
            }
        }
    }
}
