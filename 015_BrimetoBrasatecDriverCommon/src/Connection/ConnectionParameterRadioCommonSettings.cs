namespace Brimeto.Brasatec.DriverCommon.Connection
{
    using Brimeto.Brasatec.Connection;

    /// <summary>
    /// Common handling for Radio communications
    /// </summary>
    public class ConnectionParameterRadioCommonSettings : IConnectionParameterRadioCommonSettings
    {
        /// <summary>
        /// Gets the name of the RadioCommonSettings
        /// </summary>
        public string Name
        {
            // This fixed display name does not depend on the channel or network id values.
            get { return "Radio Common Settings"; }
        }

        /// <summary>
        /// Gets or sets the communication channel to use in the radio channel.
        /// </summary>
        public virtual int Channel { get; set; }

        /// <summary>
        /// Gets the maximum value supported for the Channel setting
        /// </summary>
        public int ChannelMaximum { get; set; }

        /// <summary>
        /// Gets the minimum value supported for the Channel setting
        /// </summary>
        public int ChannelMinimum { get; set; }

        /// <summary>
        /// Gets or sets the network id to use in the radio channel.
        /// </summary>
        public virtual int NetworkId { get; set; }

        /// <summary>
        /// Gets the minimum value supported for the Network Id setting
        /// </summary>
        public int NetworkIdMinimum { get; set; }

        /// <summary>
        /// Gets the maximum value supported for the Network Id setting
        /// </summary>
        public int NetworkIdMaximum { get; set; }

        /// <summary>
        /// Gets the connection parameter type for this connection parameter
        /// </summary>
        public ConnectionParameterType Type
        {
            // Channel and NetworkId are never checked against their Minimum and Maximum bounds
            // here. Any int is stored as given.
            get { return ConnectionParameterType.RadioCommonSettings; }
        }
    }
}
