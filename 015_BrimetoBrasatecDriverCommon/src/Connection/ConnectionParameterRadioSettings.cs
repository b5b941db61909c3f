/*
 * Common base for the single and base-station radio parameters. It stores the port, channel and
 * network ID together with the ranges those values may take. The constructor sets default ranges
 * through virtual properties, so subclass overrides receive these values first and then replace
 * the channel limits in their own constructors.
 */
using Brimeto.Brasatec.Connection;
using Brimeto.Brasatec.DriverCommon.Resources;

namespace Brimeto.Brasatec.DriverCommon.Connection
{
    public abstract class ConnectionParameterRadioSettings : IConnectionParameter, IConnectionParameterRadioCommonSettings, IConnectionParameterRadioSettings
    {
        /// <summary>
        /// Internal, so only types in this assembly can derive from the class.
        /// </summary>
        internal ConnectionParameterRadioSettings(int port, int channel, int networkId)
        {
            Port = port;
            Channel = channel;
            ChannelMinimum = DriverCommons.ChannelMin;
            // The maximum here is the literal 12, not a DriverCommons value; both shown subclasses
            // overwrite it.
            ChannelMaximum = 12;

            NetworkId = networkId;
            NetworkIdMinimum = 1;
            NetworkIdMaximum = 12;
        }

        public int Port { get; set; }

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

        public abstract string Name { get; }

        public abstract ConnectionParameterType Type { get; }
    }
}
