using System;
using System.Collections.Generic;

namespace Brimeto.Brasatec.Interfaces.RadioConfigurationBeta
{
    /// <summary>
    /// Output power settings for a radio protocol. Powers are doubles, so a value chosen for
    /// OutputPower should be one returned by ListSupportedOutputPowerModes rather than a computed
    /// one, since floating point values may differ slightly.
    /// </summary>
    public interface IRadioConfigurationOutputPower : IRadioConfigurationBeta
    {
        #region Methods

        /// <summary>
        /// List supported output power Modes
        /// </summary>
        /// <returns>Collection of supported output power modes.</returns>
        IEnumerable<Double> ListSupportedOutputPowerModes();

        /// <summary>
        /// Check that a particular output power Mode is supported.
        /// </summary>
        /// <param name="outputPower">The output power mode to check on.</param>
        /// <returns>True is the output power mode is supported, False it isn't.</returns>
        bool IsSupported(Double outputPower);

        #endregion

        #region Properties

        /// <summary>
        /// Gets or sets the output power.
        /// </summary>
        /// <value>The output power.</value>
        Double OutputPower { get; set; }

        #endregion
    }
}
