using System;
using System.Collections.Generic;
using Brimeto.Brasatec.Interfaces.Gnss.Positioning;
using Brimeto.Brasatec.Interfaces.Gnss.Rtk;

namespace Brimeto.Brasatec.Interfaces.Gnss.Positioning
{
    /// <summary>
    /// Reference system.
    /// </summary>
    public interface IReferenceSystem
    {
        /// <summary>
        /// D.
        /// </summary>
        int Id { get; }

        /// <summary>
        /// Tectonic plate.
        /// </summary>
        TectonicPlate TectonicPlate { get; }

        /// <summary>
        /// Epoch.
        /// </summary>
        double Epoch { get; }

        /// <summary>
        /// Soid.
        /// </summary>
        int ISOId { get; }

        /// <summary>
        /// Name.
        /// </summary>
        string Name { get; }

        /// <summary>
        /// Global epsg id.
        /// </summary>
        int GlobalEpsgId { get; }
    }
}
