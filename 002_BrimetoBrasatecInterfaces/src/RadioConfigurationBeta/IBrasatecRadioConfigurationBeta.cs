using System;
using System.Collections.Generic;

namespace Brimeto.Brasatec.Interfaces.RadioConfigurationBeta
{
    /// <summary>
    /// Contract for protocol-based radio configuration. Supported modes are RadioProtocolType
    /// values, and the created or read IRadioConfigurationBeta can be tested for the optional
    /// feature interfaces such as air link speed, output power, sensitivity, scrambler and error
    /// correction. Each get and set operation has a blocking form and a Begin/End asynchronous
    /// pair; the IAsyncResult from a Begin call is passed to the matching End call, which returns
    /// the configuration for a get and nothing for a set. The overloads without a state argument
    /// differ only in omitting the user-supplied state object.
    /// </summary>
    public interface IBrasatecRadioConfigurationBeta : IBrasatecInterface
    {
        #region Methods

        /// <summary>
        /// List supported radio protocol types.
        /// </summary>
        /// <returns>Collection of supported radio protocol types.</returns>
        IEnumerable<RadioProtocolType> ListSupportedRadioModes();

        /// <summary>
        /// Check that a particular Mode is supported.
        /// </summary>
        /// <param name="mode">The mode to check on.</param>
        /// <returns>True is the profile is supported, False it isn't.</returns>
        bool IsSupported(RadioProtocolType mode);

        /// <summary>
        /// Create a Radio Configuration object for a particular Mode.
        /// </summary>
        /// <param name="mode">The RadioProtocolType to create an instance for.</param>
        /// <returns>The newly create Radio Configuration interface.</returns>
        IRadioConfigurationBeta CreateRadioConfiguration(RadioProtocolType mode);

        /// <summary>
        /// Gets the Radio Configuration.
        /// </summary>
        /// <returns>Radio Configuration interface.</returns>
        IRadioConfigurationBeta GetRadioConfiguration();

        /// <summary>
        /// Begins the get Radio Configuration.
        /// </summary>
        /// <param name="callback">The async callback.</param>
        /// <param name="state">The user-supplied state object.</param>
        /// <returns>AsyncState.</returns>
        IAsyncResult BeginGetRadioConfiguration(AsyncCallback callback, object state);

        /// <summary>
        /// Begins the get Radio Configuration.
        /// </summary>
        /// <param name="callback">The async callback.</param>
        /// <returns>AsyncState.</returns>
        IAsyncResult BeginGetRadioConfiguration(AsyncCallback callback);

        /// <summary>
        /// Determines when an asynchronous call has completed.
        /// </summary>
        /// <param name="asyncResult">The result of the asynchronous operation.</param>
        /// <returns>A Radio Configuration interface representing the result of the asynchronous operation.</returns>
        IRadioConfigurationBeta EndGetRadioConfiguration(IAsyncResult asyncResult);

        /// <summary>
        /// Apply's a Radio Configuration to the receiver.
        /// </summary>
        /// <param name="radioConfiguration">The Radio Configuration to apply.</param>
        void SetRadioConfiguration(IRadioConfigurationBeta radioConfiguration);

        /// <summary>
        /// Begins an asynchronous request to apply a Radio Configuration.
        /// </summary>
        /// <param name="radioConfiguration">The Radio Configuration to apply.</param>
        /// <param name="callback">The async callback.</param>
        /// <param name="state">The user-supplied state object.</param>
        /// <returns>AsyncState.</returns>
        IAsyncResult BeginSetRadioConfiguration(IRadioConfigurationBeta radioConfiguration, AsyncCallback callback, object state);

        /// <summary>
        /// Begins an asynchronous request to apply a Radio Configuration.
        /// </summary>
        /// <param name="radioConfiguration">The Radio Configuration to apply.</param>
        /// <param name="callback">The async callback.</param>
        /// <returns>AsyncState.</returns>
        IAsyncResult BeginSetRadioConfiguration(IRadioConfigurationBeta radioConfiguration, AsyncCallback callback);

        /// <summary>
        /// Determines when an asynchronous call to apply a Radio Configuration has completed.
        /// </summary>
        /// <param name="asyncResult">The result of the asynchronous operation.</param>
        void EndSetRadioConfiguration(IAsyncResult asyncResult);

        #endregion
    }
}
