using System;

namespace Brimeto.Brasatec.Interfaces.Gnss.Rtk
{
    /// <summary>
    /// Event payload for a new or changed reference station.
    /// </summary>
    public class ReferenceStationUpdateEventArgs : EventArgs
    {
        /// <summary>
        /// Creates the event payload.
        /// </summary>
        public ReferenceStationUpdateEventArgs(ReferenceStation referenceStation)
        {
            ReferenceStation = referenceStation;
        }

        /// <summary>
        /// Gets the reference station.
        /// </summary>
        public ReferenceStation ReferenceStation { get; private set; }
    }
}
