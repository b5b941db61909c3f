using System;
using System.Collections.Generic;
using Brimeto.Brasatec.Interfaces.Gnss.Rtk;

namespace Brimeto.Brasatec.Interfaces.Gnss.Rtk
{
    /// <summary>
    /// Correction data source rtx via ip settings.
    /// </summary>
    public interface ICorrectionDataSourceRtxViaIpSettings : ICorrectionDataSource
    {
        /// <summary>
        /// Connection status changed.
        /// </summary>
        event System.EventHandler<NtripConnectionStatusChangedEventArgs> ConnectionStatusChanged;

        /// <summary>
        /// Server address.
        /// </summary>
        string ServerAddress { get; set; }

        /// <summary>
        /// Server port.
        /// </summary>
        int ServerPort { get; set; }

        /// <summary>
        /// List supported rtxdata streams.
        /// </summary>
        IEnumerable<RTXDataStream> ListSupportedRTXDataStreams();

        /// <summary>
        /// Stream.
        /// </summary>
        RTXDataStream Stream { get; set; }
    }
}
