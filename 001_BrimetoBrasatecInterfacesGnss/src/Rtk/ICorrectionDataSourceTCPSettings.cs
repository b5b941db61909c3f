using System;
using System.Collections.Generic;
using Brimeto.Brasatec.Interfaces.Gnss.Rtk;

namespace Brimeto.Brasatec.Interfaces.Gnss.Rtk
{
    /// <summary>
    /// Correction data source tcpsettings.
    /// </summary>
    public interface ICorrectionDataSourceTCPSettings : ICorrectionDataSource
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
    }
}
