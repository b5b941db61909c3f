/*
 * Holds the settings for a Bluetooth radio connection. The port goes to BluetoothSettingsBase, and
 * the channel and network ID are stored with their allowed ranges for callers to check against.
 * The constructor fills in the default ranges through virtual setters, so a subclass that
 * overrides them receives these defaults first and can then replace them.
 */
using Brimeto.Brasatec.Connection;
using Brimeto.Brasatec.DriverCommon.Resources;

namespace Brimeto.Brasatec.DriverCommon.Connection
{
    public class ConnectionParameterBluetoothRadioSettings : BluetoothSettingsBase, IConnectionParameter, IBluetoothSettings, IConnectionParameterBluetoothRadioSettings, IConnectionParameterRadioCommonSettings
    {
        public ConnectionParameterBluetoothRadioSettings(int port, int channel, int networkId) : base(port)
        {
            // Channel and NetworkId are stored as given; nothing here checks them against their
            // minimum and maximum.
            Channel = channel;
            ChannelMinimum = DriverCommons.ChannelMin;
            ChannelMaximum = DriverCommons.ChannelMax;
            NetworkId = networkId;
            // Network IDs default to the range 1 to 12, and the Base subclass keeps this range.
            NetworkIdMinimum = 1;
            NetworkIdMaximum = 12;
        }

        public virtual string Name
        {
            get { return Properties.BluetoothRadio; }
        }

        public int Channel { get; set; }

        private int _channelMax;
        public virtual int ChannelMaximum
        {
            get { return _channelMax; }
            set { _channelMax = value; }
        }

        private int _channelMin;
        public virtual int ChannelMinimum
        {
            get { return _channelMin; }
            set { _channelMin = value; }
        }

        public int NetworkId { get; set; }

        private int _netIdMin;
        public virtual int NetworkIdMinimum
        {
            get { return _netIdMin; }
            set { _netIdMin = value; }
        }

        private int _netIdMax;
        public virtual int NetworkIdMaximum
        {
            get { return _netIdMax; }
            set { _netIdMax = value; }
        }

        public virtual ConnectionParameterType Type
        {
            get { return ConnectionParameterType.BluetoothRadio; }
        }
    }
}
