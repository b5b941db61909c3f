/*
 * Wraps six reference-system values in a ReferenceSystem that is built once in the constructor and
 * exposed read-only.
 */
using Brimeto.Brasatec.Interfaces.Gnss.Positioning;
using Brimeto.Brasatec.Interfaces.Gnss.Rtk;

namespace Brimeto.Brasatec.DriverCommon.Interfaces.Gnss.Positioning
{
	/// <summary>
	/// <see cref="IReferenceSystemObservation"/>
	/// </summary>
	public class ReferenceSystemObservation : IReferenceSystemObservation
	{
		public ReferenceSystemObservation(int id, string name, double epoch, int globalEpsgId, int isoId, TectonicPlate tectonicPlate)
		{
			ReferenceSystem = new ReferenceSystem(id, name, epoch, globalEpsgId, isoId, tectonicPlate);
		}

		/// <summary>
		/// Not virtual, so ReferenceSourceObservation can only hide this property with new, not
		/// override it.
		/// </summary>
		public ObservationType ObservationType => ObservationType.ReferenceSystem;
		public IReferenceSystem ReferenceSystem { get; }
	}
}
