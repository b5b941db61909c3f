using System;
using System.Collections.Generic;
using Brimeto.Brasatec.Interfaces.Gnss.Rtk;

namespace Brimeto.Brasatec.Interfaces.Gnss.Rtk
{
    /// <summary>
    /// Correction data source ntripsettings.
    /// </summary>
    public interface ICorrectionDataSourceNTRIPSettings : ICorrectionDataSourceTCPSettings
    {
        /// <summary>
        /// Mount point requested.
        /// </summary>
        event EventHandler<MountPointRequestedEventArgs> MountPointRequested;

        /// <summary>
        /// User.
        /// </summary>
        string User { get; set; }

        /// <summary>
        /// Password.
        /// </summary>
        string Password { get; set; }

        /// <summary>
        /// Mount point.
        /// </summary>
        string MountPoint { get; set; }

        /// <summary>
        /// Request mount point.
        /// </summary>
        String RequestMountPoint(Func<IEnumerable<String[]>> loadSourceTableDelegate);
    }
}
