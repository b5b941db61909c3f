using System;

namespace Brimeto.Brasatec.Interfaces.RadioConfiguration
{
    /// <summary>
    /// Defines an interface for an iRadioconfiguration
    /// </summary>
    public interface IRadioConfiguration
    {
        /// <summary>
        /// Gets the mode.
        /// </summary>
        /// <value>
        /// The mode.
        /// </value>
        RadioMode Mode { get; }

        /// <summary>
        /// Gets the channel minimum.
        /// </summary>
        /// <value>
        /// The channel minimum.
        /// </value>
        Int32 ChannelMinimum { get; }

        /// <summary>
        /// Gets the channel maximum.
        /// </summary>
        /// <value>
        /// The channel maximum.
        /// </value>
        Int32 ChannelMaximum { get; }

        /// <summary>
        /// Gets the network id minimum.
        /// </summary>
        /// <value>
        /// The network id minimum.
        /// </value>
        Int32 NetworkIdMinimum { get; }

        /// <summary>
        /// Gets the network id maximum.
        /// </summary>
        /// <value>
        /// The network id maximum.
        /// </value>
        Int32 NetworkIdMaximum { get; }

        /// <summary>
        /// Gets or sets the channel.
        /// </summary>
        /// <value>
        /// The channel.
        /// </value>
        Int32 Channel { get; set; }

        /// <summary>
        /// Gets or sets the network id.
        /// </summary>
        /// <value>
        /// The network id.
        /// </value>
        Int32 NetworkId { get; set; }
    }
}
