/*
 * Settings for RTX corrections received over IP. The connection values are fixed: the address and
 * port ignore assignments. Stream starts as MarineC and callers may change it. The supported
 * streams are produced lazily in a fixed order.
 */
namespace Brimeto.Brasatec.DriverCommon.Interfaces.Gnss.Rtk
{
    using System.Collections.Generic;
    using Brimeto.Brasatec.Interfaces.Gnss.Rtk;

    /// <inheritdoc />
    public class CorrectionDataSourceRtxViaIpSettings : ICorrectionDataSourceRtxViaIpSettings
    {
        /// <inheritdoc />
        public CorrectionDataSourceRtxViaIpSettings()
        {
            // MarineC is the default stream; the auto-property setter accepts any later value
            // without checking it against the supported list.
            Stream = RTXDataStream.MarineC;
        }

        /// <inheritdoc />
        public CorrectionDataSourceType Type => CorrectionDataSourceType.RTXViaIP;

        /// <inheritdoc />
        public virtual event System.EventHandler<NtripConnectionStatusChangedEventArgs> ConnectionStatusChanged;

        /// <inheritdoc />
        public string ServerAddress
        {
            get => "TPSDK";
            // Assigned values are discarded, so reading back always yields "TPSDK".
            set { }
        }

        /// <inheritdoc />
        public int ServerPort
        {
            get => 0;
            // As with the address, the port reads 0 whatever is assigned.
            set { }
        }

        /// <inheritdoc />
        public void OnConnectionStatusChanged(NtripConnectionStatusChangedEventArgs ntripConnectionStatusChangedEventArgs)
        {
            // With no subscribers this does nothing; handlers receive this instance as sender.
            this.ConnectionStatusChanged?.Invoke(this, ntripConnectionStatusChangedEventArgs);
        }

        /// <inheritdoc />
        public IEnumerable<RTXDataStream> ListSupportedRTXDataStreams()
        {
            // Each new enumeration restarts and yields MarineC, MarineP, LandC, LandP in that
            // order.
            yield return RTXDataStream.MarineC;
            yield return RTXDataStream.MarineP;
            yield return RTXDataStream.LandC;
            yield return RTXDataStream.LandP;
        }

        /// <inheritdoc />
        public RTXDataStream Stream { get; set; }
    }
}
