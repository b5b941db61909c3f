using Brimeto.Brasatec.Interfaces.Gnss.Positioning;
using Brimeto.Brasatec.Interfaces.Gnss.Rtk;

namespace Brimeto.Brasatec.DriverCommon.Interfaces.Gnss.Positioning
{
	/// <summary>
	/// <see cref="IReferenceSystem"/>
	/// </summary>
	public class ReferenceSystem : IReferenceSystem
	{
		/// <summary>
		/// The six values are stored unvalidated; ids of any sign and a null name are accepted as
		/// given.
		/// </summary>
		public ReferenceSystem(int id, string name, double epoch, int globalEpsgId, int isoId, TectonicPlate tectonicPlate)
		{
			Id = id;
			Epoch = epoch;
			ISOId = isoId;
			Name = name;
		    GlobalEpsgId = globalEpsgId;
		    TectonicPlate = tectonicPlate;
		}

		/// <summary>
		/// <see cref="Id"/>
		/// </summary>
		public int Id { get; }

		/// <summary>
		/// <see cref="TectonicPlate"/>
		/// </summary>
		public TectonicPlate TectonicPlate { get; }

		/// <summary>
		/// <see cref="Epoch"/>
		/// </summary>
		public double Epoch { get; }

		/// <summary>
		/// <see cref="ISOId"/>
		/// </summary>
		public int ISOId { get; }

		/// <summary>
		/// <see cref="Name"/>
		/// </summary>
		public string Name { get; }

		/// <summary>
		/// <see cref="GlobalEpsgId"/>
		/// </summary>
		public int GlobalEpsgId { get; }
	}
}
