/*
 * Describes a Bluetooth radio connection whose channel range uses the base-station limits in
 * DriverCommons instead of the general ones. Port, channel and network ID pass unchanged to
 * ConnectionParameterBluetoothRadioSettings, which also sets the network ID range to 1 to 12.
 */
using Brimeto.Brasatec.Connection;
using Brimeto.Brasatec.DriverCommon.Resources;

namespace Brimeto.Brasatec.DriverCommon.Connection
{
    public class ConnectionParameterBluetoothRadioBaseSettings : ConnectionParameterBluetoothRadioSettings
    {
        public ConnectionParameterBluetoothRadioBaseSettings(int port, int channel, int networkId)
            : base(port, channel, networkId)
        {
            // The base constructor has already called these overrides with the general limits, so
            // these two lines replace those values.
            ChannelMaximum = DriverCommons.ChannelMaxBase;
            ChannelMinimum = DriverCommons.ChannelMinBase;
        }
        public override string Name
        {
            get { return Properties.BluetoothRadioBase; }
        }

        private int _channelMax;
        public override int ChannelMaximum
        {
            get { return _channelMax; }
            set { _channelMax = value; }
        }

        private int _channelMin;
        public override int ChannelMinimum
        {
            get { return _channelMin; }
            set { _channelMin = value; }
        }

        public override ConnectionParameterType Type
        {
            get { return ConnectionParameterType.BluetoothRadioBase; }
        }
    }
}
