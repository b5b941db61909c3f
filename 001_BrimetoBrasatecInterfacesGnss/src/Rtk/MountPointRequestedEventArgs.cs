using System;
using System.Collections.Generic;

namespace Brimeto.Brasatec.Interfaces.Gnss.Rtk
{
    /// <summary>
    /// Event payload asking the handler to choose a mount point; the handler may load the caster's
    /// source table, sets MountPoint, or sets Cancel.
    /// </summary>
    public class MountPointRequestedEventArgs : EventArgs
    {
        private readonly Func<IEnumerable<String[]>> _loadSourceTable;

        /// <summary>
        /// Creates the event payload.
        /// </summary>
        /// <param name="loadSourceTable">Loads the caster's source table, one string array per entry.</param>
        public MountPointRequestedEventArgs(Func<IEnumerable<String[]>> loadSourceTable)
        {
            _loadSourceTable = loadSourceTable;
        }

        /// <summary>
        /// Loads the caster's source table, one string array per entry.
        /// </summary>
        public IEnumerable<String[]> LoadSourceTable()
        {
            return _loadSourceTable();
        }

        /// <summary>
        /// Gets or sets the chosen mount point.
        /// </summary>
        public String MountPoint { get; set; }

        /// <summary>
        /// Gets or sets whether the request is cancelled.
        /// </summary>
        public bool Cancel { get; set; }
    }
}
