/*
 * Radio connection settings for a base station. The shared radio base stores the port, channel and
 * network ID, and this class supplies the base-station channel limits and name. Its channel range
 * overrides have their own backing fields, so every read and write goes to them.
 */
using Brimeto.Brasatec.Connection;
using Brimeto.Brasatec.DriverCommon.Resources;

namespace Brimeto.Brasatec.DriverCommon.Connection
{
    public class ConnectionParameterRadioBaseSettings : ConnectionParameterRadioSettings
    {
        public ConnectionParameterRadioBaseSettings(int port, int channel, int networkId)
            : base(port, channel, networkId) 
        {
            // These lines run after the base constructor and replace the general channel limits it
            // wrote through these same overrides.
            ChannelMaximum = DriverCommons.ChannelMaxBase;
            ChannelMinimum = DriverCommons.ChannelMinBase;
        }

        public override string Name
        {
            get { return Properties.RadioBase; }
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
            get { return ConnectionParameterType.RadioBase; }
        }
    }
}
