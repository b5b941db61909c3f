using System.Collections.Generic;

namespace Brimeto.Brasatec.Interfaces.RadioConfigurationBeta
{
    /// <summary>
    /// Receiver sensitivity settings for a radio protocol. Only modes listed by
    /// ListSupportedSensitivityModes or accepted by IsSupported should be assigned to Sensitivity,
    /// and the Off value is among the enum values a device may list.
    /// </summary>
    public interface IRadioConfigurationSensitivity : IRadioConfigurationBeta
    {
        #region Methods

        /// <summary>
        /// List supported sensitivity Modes
        /// </summary>
        /// <returns>Collection of supported sensitivity modes.</returns>
        IEnumerable<RadioSensitivityMode> ListSupportedSensitivityModes();

        /// <summary>
        /// Check that a particular sensitivity Mode is supported.
        /// </summary>
        /// <param name="sensitivity">The sensitivity mode to check on.</param>
        /// <returns>True is the sensitivity mode is supported, False it isn't.</returns>
        bool IsSupported(RadioSensitivityMode sensitivity);

        #endregion

        #region Properties

        /// <summary>
        /// Gets or sets the sensitivity.
        /// </summary>
        /// <value>The sensitivity.</value>
        RadioSensitivityMode Sensitivity { get; set; }

        #endregion
    }
}
