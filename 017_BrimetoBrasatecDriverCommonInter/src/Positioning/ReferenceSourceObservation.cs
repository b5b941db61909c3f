/*
 * Adds coordinates to the reference-system values that the base class wraps in a ReferenceSystem.
 * Its ObservationType hides the base property with new instead of overriding it, so a reference
 * typed as ReferenceSystemObservation still reports ReferenceSystem.
 */
using CTC = Brimeto.Brasatec.Interfaces.Gnss;
using Brimeto.Brasatec.Interfaces.Gnss.Positioning;
using Brimeto.Brasatec.Interfaces.Gnss.Rtk;

namespace Brimeto.Brasatec.DriverCommon.Interfaces.Gnss.Positioning
{
	/// <summary>
	/// <see cref="IReferenceSourceObservation"/>
	/// </summary>
	public class ReferenceSourceObservation : ReferenceSystemObservation, IReferenceSourceObservation
	{
		/// <summary>
		/// Only the coordinates are kept here; the other six values go straight to the base
		/// constructor.
		/// </summary>
		public ReferenceSourceObservation(
			CTC.Coordinates coordinates,
			int id, 
			string name, 
			double epoch, 
			int globalEpsgId, 
			int ISOId, 
			TectonicPlate tectonicPlate) : base(id, name, epoch, globalEpsgId, ISOId, tectonicPlate)
		{
			Coordinates = coordinates;
		}

		/// <summary>
		/// <see cref="ObservationType"/>
		/// </summary>
		public new ObservationType ObservationType => ObservationType.ReferenceSource;
		/// <summary>
		/// <see cref="Coordinates"/>
		/// </summary>
		public CTC.Coordinates Coordinates { get; private set; }
	}
}
