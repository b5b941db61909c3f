using System;
using System.Collections.Generic;

namespace Brimeto.Brasatec.Interfaces.RadioConfigurationBeta
{
    /// <summary>
    /// Air link speed settings for a radio protocol. Speeds are plain integers, so only values
    /// returned by ListSupportedSpeedRates or accepted by IsSupported should be assigned to Speed.
    /// </summary>
    public interface IRadioConfigurationAirLinkSpeed : IRadioConfigurationBeta
    {
        #region Methods

        /// <summary>
        /// List supported speed Modes
        /// </summary>
        /// <returns>Collection of supported speed modes.</returns>
        IEnumerable<Int32> ListSupportedSpeedRates();

        /// <summary>
        /// Check that a particular speed Mode is supported.
        /// </summary>
        /// <param name="speed">The speed mode to check on.</param>
        /// <returns>True is the speed mode is supported, False it isn't.</returns>
        bool IsSupported(Int32 speed);

        #endregion

        #region Properties

        /// <summary>
        /// Gets or sets the speed.
        /// </summary>
        /// <value>The speed.</value>
        Int32 Speed { get; set; }

        #endregion
    }
}
