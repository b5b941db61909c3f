using Brimeto.Brasatec.Interfaces;
using Brimeto.Brasatec.Interfaces.Gnss.NMEAOutput;

namespace Brimeto.Brasatec.DriverCommon.Interfaces.Gnss.NMEA
{
    /// <summary>
    /// NMEA output settings of one port; every message starts switched off.
    /// </summary>
    public class OutputSettings : INmeaOutputSettings
    {
        private NmeaDevicePort _devicePort;

        public OutputSettings(NmeaDevicePort devicePort)
        {
            // The field, not the virtual setter: a subclass's setter runs before its own constructor.
            _devicePort = devicePort;
        }

        public virtual NmeaDevicePort DevicePort { get { return _devicePort; } set { _devicePort = value; } }

        public virtual int Baudrate { get; set; }

        public virtual Parity Parity { get; set; }

        public virtual OutputRate GGAOutputRate { get; set; }

        public virtual OutputRate GSTOutputRate { get; set; }

        public virtual OutputRate GSVOutputRate { get; set; }

        public virtual OutputRate RMCOutputRate { get; set; }

        public virtual OutputRate GGKOutputRate { get; set; }

        public virtual OutputRate VTGOutputRate { get; set; }

        public virtual OutputRate ZDAOutputRate { get; set; }

        public virtual OutputRate GLLOutputRate { get; set; }

        public virtual OutputRate GNSOutputRate { get; set; }

        public virtual OutputRate GSAOutputRate { get; set; }
    }
}
