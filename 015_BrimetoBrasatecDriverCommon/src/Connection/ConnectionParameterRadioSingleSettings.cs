/*
 * Radio connection settings for a single unit. It uses the shared radio base with the general
 * DriverCommons channel limits and adds its own name and type. The override setters write this
 * class's fields, so the defaults from the base constructor are stored here first.
 */
using Brimeto.Brasatec.Connection;
using Brimeto.Brasatec.DriverCommon.Resources;

namespace Brimeto.Brasatec.DriverCommon.Connection
{
    public class ConnectionParameterRadioSingleSettings : ConnectionParameterRadioSettings
    {
        public ConnectionParameterRadioSingleSettings(int port, int channel, int networkId)
            : base(port, channel, networkId)
        {
            // Resets the channel range after the base constructor, which set the maximum to 12
            // instead of DriverCommons.ChannelMax.
            ChannelMinimum = DriverCommons.ChannelMin;
            ChannelMaximum = DriverCommons.ChannelMax;
        }

        public override string Name
        {
            get { return Properties.RadioSingle; }
        }

        private int _ChannelMin;
        public override int ChannelMinimum
        {
            get
            {
                return _ChannelMin;
            }
            set
            {
                _ChannelMin = value;
            }
        }

        private int _ChannelMax;
        public override int ChannelMaximum
        {
            get
            {
                return _ChannelMax;
            }
            set
            {
                _ChannelMax = value;
            }
        }

        public override ConnectionParameterType Type
        {
            get { return ConnectionParameterType.RadioSingle; }
        }
    }
}
