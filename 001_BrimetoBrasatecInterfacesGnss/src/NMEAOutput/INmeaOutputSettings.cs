using Brimeto.Brasatec.DriverCommon.Interfaces.Gnss.NMEA;

namespace Brimeto.Brasatec.Interfaces.Gnss.NMEAOutput
{
    /// <summary>
    /// Settings of the NMEA output on one port: the rate of each message, and the serial settings
    /// of serial ports.
    /// </summary>
    public interface INmeaOutputSettings
    {
        NmeaDevicePort DevicePort { get; set; }

        int Baudrate { get; set; }

        Parity Parity { get; set; }

        OutputRate GGAOutputRate { get; set; }

        OutputRate GSTOutputRate { get; set; }

        OutputRate GSVOutputRate { get; set; }

        OutputRate RMCOutputRate { get; set; }

        OutputRate GGKOutputRate { get; set; }

        OutputRate VTGOutputRate { get; set; }

        OutputRate ZDAOutputRate { get; set; }

        OutputRate GLLOutputRate { get; set; }

        OutputRate GNSOutputRate { get; set; }

        OutputRate GSAOutputRate { get; set; }
    }
}
