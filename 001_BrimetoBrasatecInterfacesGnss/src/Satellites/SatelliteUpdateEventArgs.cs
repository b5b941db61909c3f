using System;

namespace Brimeto.Brasatec.Interfaces.Gnss.Satellites
{
    /// <summary>
    /// Event payload carrying the satellites of an update.
    /// </summary>
    public class SatelliteUpdateEventArgs : EventArgs
    {
        /// <summary>
        /// Creates the event payload.
        /// </summary>
        public SatelliteUpdateEventArgs(ISatelliteContainer satellites)
        {
            Satellites = satellites;
        }

        /// <summary>
        /// Gets the satellites.
        /// </summary>
        public ISatelliteContainer Satellites { get; private set; }
    }
}
