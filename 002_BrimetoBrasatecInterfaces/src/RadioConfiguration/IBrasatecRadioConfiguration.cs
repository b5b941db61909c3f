using System;
using System.Collections.Generic;

namespace Brimeto.Brasatec.Interfaces.RadioConfiguration
{
    /// <summary>
    /// Contract for reading and applying the channel and network id of the receiver's data radio.
    /// Each operation comes in a blocking form and in an asynchronous Begin/End pair, where every
    /// Begin call returns an IAsyncResult that is passed to the matching End call. Configurations
    /// are created per RadioMode, so a caller would check IsSupported or ListSupportedRadioModes
    /// before calling CreateRadioConfiguration. The returned IRadioConfiguration exposes channel
    /// and network id bounds next to the settable values, so a caller can keep Channel within
    /// ChannelMinimum to ChannelMaximum and NetworkId within NetworkIdMinimum to NetworkIdMaximum
    /// before applying it.
    /// </summary>
    public interface IBrasatecRadioConfiguration : IBrasatecInterface
    {
        #region Methods

        /// <summary>
        /// List the Radio Configuration ModeData supported
        /// </summary>
        /// <returns>Collection of Radio Configuration modes supported</returns>
        IEnumerable<RadioMode> ListSupportedRadioModes();

        /// <summary>
        /// Check that a particular ModeData is supported.
        /// </summary>
        /// <param name="mode">The ModeData to check on.</param>
        /// <returns>True if the profile is supported, False if it isn't</returns>
        bool IsSupported(RadioMode mode);

        /// <summary>
        /// Create a Radio Configuration object for a particular ModeData.
        /// </summary>
        /// <param name="mode">The ModeData to create an instance for.</param>
        /// <returns>The newly created Radio Configuration interface.</returns>
        IRadioConfiguration CreateRadioConfiguration(RadioMode mode);

        /// <summary>
        /// Gets the Radio Configuration.
        /// </summary>
        /// <returns>Radio Configuration interface.</returns>
        IRadioConfiguration GetRadioConfiguration();

        /// <summary>
        /// Begins the get Radio Configuration.
        /// </summary>
        /// <param name="asyncCallback">The async callback.</param>
        /// <param name="state">The user-supplied state object.</param>
        /// <returns>AsyncState.</returns>
        IAsyncResult BeginGetRadioConfiguration(AsyncCallback asyncCallback, object state);

        /// <summary>
        /// Begins the get Radio Configuration.
        /// </summary>
        /// <param name="asyncCallback">The async callback.</param>
        /// <returns>AsyncState.</returns>
        IAsyncResult BeginGetRadioConfiguration(AsyncCallback asyncCallback);

        /// <summary>
        /// Determines when an asynchronous call has completed.
        /// </summary>
        /// <param name="asyncResult">The result of the asynchronous operation.</param>
        /// <returns>A Radio Configuration interface representing the result of the asynchronous operation.</returns>
        IRadioConfiguration EndGetRadioConfiguration(IAsyncResult asyncResult);

        /// <summary>
        /// Apply's a Radio Configuration to the receiver.
        /// </summary>
        /// <param name="radioConfiguration">The Radio Configuration to apply.</param>
        void SetRadioConfiguration(IRadioConfiguration radioConfiguration);

        /// <summary>
        /// Begins an asynchronous request to apply a Radio Configuration.
        /// </summary>
        /// <param name="radioConfiguration">The Radio Configuration to apply.</param>
        /// <param name="asyncCallback">The async callback.</param>
        /// <param name="state">The user-supplied state object.</param>
        /// <returns>AsyncState.</returns>
        IAsyncResult BeginSetRadioConfiguration(IRadioConfiguration radioConfiguration, AsyncCallback asyncCallback, object state);

        /// <summary>
        /// Begins an asynchronous request to apply a Radio Configuration.
        /// </summary>
        /// <param name="radioConfiguration">The Radio Configuration to apply.</param>
        /// <param name="asyncCallback">The async callback.</param>
        /// <returns>AsyncState.</returns>
        IAsyncResult BeginSetRadioConfiguration(IRadioConfiguration radioConfiguration, AsyncCallback asyncCallback);

        /// <summary>
        /// Determines when an asynchronous call to apply a Radio Configuration has completed.
        /// </summary>
        /// <param name="asyncResult">The result of the asynchronous operation.</param>
        void EndSetRadioConfiguration(IAsyncResult asyncResult);
        #endregion
    }
}
