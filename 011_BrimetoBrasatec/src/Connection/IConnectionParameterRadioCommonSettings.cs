namespace Brimeto.Brasatec.Connection
{
    /// <summary>
    /// Radio channel and network settings shared by the radio links.
    /// </summary>
    public interface IConnectionParameterRadioCommonSettings : IConnectionParameter
    {
        /// <summary>
        /// Gets or sets the radio channel.
        /// </summary>
        int Channel { get; set; }

        /// <summary>
        /// Gets the highest channel supported.
        /// </summary>
        int ChannelMaximum { get; }

        /// <summary>
        /// Gets the lowest channel supported.
        /// </summary>
        int ChannelMinimum { get; }

        /// <summary>
        /// Gets or sets the network id.
        /// </summary>
        int NetworkId { get; set; }

        /// <summary>
        /// Gets the lowest network id supported.
        /// </summary>
        int NetworkIdMinimum { get; }

        /// <summary>
        /// Gets the highest network id supported.
        /// </summary>
        int NetworkIdMaximum { get; }
    }
}
