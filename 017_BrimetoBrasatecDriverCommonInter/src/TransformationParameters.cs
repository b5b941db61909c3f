using Newtonsoft.Json;
using Brimeto.Brasatec.Interfaces.Gnss.Rtk;

namespace Brimeto.Brasatec.DriverCommon.Interfaces.Gnss
{
	/// <summary>
	/// Groups the frames of one coordinate transformation. Source and Target are the two ends;
	/// SourceGlobal is the global frame the source is tied to, used together with TectonicPlate.
	/// </summary>
	public class TransformationParameters
	{
		/// <summary>
		/// Source transformation coordiante system
		/// </summary>
		public ReferenceSystemParams Source { get; set; }

		/// <summary>
		/// Source tectonic plate transformation coordiante system
		/// </summary>
		public ReferenceSystemParams SourceGlobal { get; set; }

		/// <summary>
		/// Target transformation coordiante system
		/// </summary>
		public ReferenceSystemParams Target { get; set; }

		/// <summary>
		/// Tectonic Plate
		/// </summary>
		public TectonicPlate TectonicPlate { get; set; }
	}

	/// <summary>
	/// Frame settings exchanged as JSON. The property names are fixed by the JsonProperty
	/// attributes, so renaming a C# property keeps the wire format, but changing an attribute name
	/// breaks existing payloads.
	/// </summary>
	public class ReferenceSystemParams
	{
		/// <summary>
		/// Reference frame id. Used by transformation service.
		/// </summary>
		[JsonProperty(PropertyName = "refId")]
		public int ReferenceFrameId { get; set; }

		/// <summary>
		/// Reference frame name.
		/// </summary>
		[JsonProperty(PropertyName = "refName")]
		public string ReferenceFrameName { get; set; }

		/// <summary>
		/// EPSG ID of global geodetic reference frame as defined by
		/// IOGP Geodesy Guidance Note 7-2 v2.
		/// </summary>
		/// <remarks>
		/// Combined compound geodetic coordinate reference systems shall be
		/// encoded as described in IOGP Geodesy Guidance Note 7-2 v2 section
		/// 2.2.3 'Geodetic data encoding for combined compound geodetic
		/// coordinate reference systems'.
		/// </remarks>
		/// <see href="https://www.iogp.org/wp-content/uploads/2020/02/373-07-02-Geodetic_Register_Guidance_Note_v2.pdf"/>
		[JsonProperty(PropertyName = "refGlobalEpsgId")]
		public int ReferenceGlobalEpsgId { get; set; }

		/// <summary>
		/// ISO ID
		/// </summary>
		[JsonProperty(PropertyName = "isoId")]
		public int ReferenceISOId { get; set; }

		/// <summary>
		/// Epoch the coordinate system is referenced in.
		/// </summary>
		[JsonProperty(PropertyName = "refEpoch")]
		public double ReferenceEpoch { get; set; }
	}
}
