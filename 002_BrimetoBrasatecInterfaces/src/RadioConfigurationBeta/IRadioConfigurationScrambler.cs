namespace Brimeto.Brasatec.Interfaces.RadioConfigurationBeta
{
    /// <summary>
    /// Scrambler switch for a radio protocol configuration, exposed as a single on or off flag.
    /// </summary>
    public interface IRadioConfigurationScrambler : IRadioConfigurationBeta
    {
        #region Properties

        /// <summary>
        /// Gets or sets a value indicating whether on.
        /// </summary>
        /// <value><c>true</c> if on; otherwise, <c>false</c>.</value>
        bool ScramblerOn { get; set; }

        #endregion
    }
}
