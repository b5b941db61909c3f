using System;

namespace Brimeto.Brasatec.Interfaces.RadioConfigurationBeta
{
    /// <summary>
    /// Common base of every protocol-specific radio configuration; Type tells which
    /// RadioProtocolType the instance was created for.
    /// </summary>
    public interface IRadioConfigurationBeta
    {
        #region Properties

        /// <summary>
        /// Gets the type.
        /// </summary>
        /// <value>The type.</value>
        RadioProtocolType Type { get; }

        #endregion
    }
}
