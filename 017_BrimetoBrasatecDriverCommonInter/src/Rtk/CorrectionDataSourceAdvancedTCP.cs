namespace Brimeto.Brasatec.DriverCommon.Interfaces.Gnss.Rtk
{
    using System.Collections.Generic;
    using Brimeto.Brasatec.Interfaces.Gnss.Rtk;

    /// <inheritdoc cref="ICorrectionDataSourceTCPSettings"/>
    public abstract class CorrectionDataSourceAdvancedTCP : CorrectionDataSourceAdvancedBase, ICorrectionDataSourceTCPSettings
    {
        /// <summary>
        /// Constructor to be used by subclasses to instantiate all default values given a list of correction data formats.
        /// </summary>
        /// <param name="supportedCorrectionDataFormats">The default value of supported correction data formats given that a fallback value is not needed.</param>
        public CorrectionDataSourceAdvancedTCP(IEnumerable<CorrectionDataFormat> supportedCorrectionDataFormats) : base(supportedCorrectionDataFormats)
        {
        }

        /// <inheritdoc cref="ICorrectionDataSourceAdvanced.ConnectionStatusChanged" />
        public virtual event System.EventHandler<NtripConnectionStatusChangedEventArgs> ConnectionStatusChanged;

        /// <inheritdoc />
        public virtual string ServerAddress { get; set; }

        /// <inheritdoc />
        public virtual int ServerPort { get; set; }

        /// <inheritdoc />
        public void OnConnectionStatusChanged(NtripConnectionStatusChangedEventArgs ntripConnectionStatusChangedEventArgs)
        {
            // Raising through the backing field only reaches handlers added to this field; a
            // subclass that overrides the virtual event with its own storage will not see these
            // notifications. With no subscribers this does nothing.
            this.ConnectionStatusChanged?.Invoke(this, ntripConnectionStatusChangedEventArgs);
        }
    }
}
