using System.Collections.Generic;
using Brimeto.Brasatec.Interfaces.Gnss.Rtk;

namespace Brimeto.Brasatec.DriverCommon.Interfaces.Gnss
{
	/// <summary>
	/// Time dependent datum transformations and geoid heights for the drivers, over the
	/// transformation databases of the device.
	/// </summary>
	public interface ITransformationFactory
	{
		/// <summary>
		/// Prepares a transformation from the source to the target frame at the given position and
		/// returns its parameters, or null when it cannot be set up.
		/// </summary>
		TransformationParameters Initialize(double latitude, double longitude, int sourceFrameID, ReferenceFrameEpoch sourceEpochMode, double userSourceEpoch, int targetFrameID, ReferenceFrameEpoch targetEpochMode, double userTargetEpoch, TectonicPlate tectonicPlate);

		/// <summary>
		/// Transforms a position with the prepared transformation.
		/// </summary>
		TransformationResult Transform(int sourceFrameID, in double srcEpoch, in double srcL, in double srcG, in double srcH, long gpsTime);

		/// <summary>Gets the reference epoch of a frame.</summary>
		double GetReferenceEpoch(int referenceFrameID);

		/// <summary>Gets the global EPSG id of a frame.</summary>
		int GetGlobalEpsgId(int referenceFrameID);

		/// <summary>Gets the frame of a global EPSG id.</summary>
		int GetReferenceFrameIDFromGlobalEpsgId(int epsgId);

		/// <summary>Gets the frame of an ISO id.</summary>
		int GetReferenceFrameIDFromISOId(int isoId);

		/// <summary>Gets the name of a frame.</summary>
		string GetReferenceName(int referenceFrameId);

		/// <summary>Gets the ISO id of a frame.</summary>
		int GetISOId(int systemId);

		/// <summary>Lists the tectonic plates at and around a position.</summary>
		IEnumerable<TectonicPlate> GetTectonicPlateNeighbours(in double latitude, in double longitude, in double height);

		/// <summary>Loads a geoid grid file.</summary>
		bool InitializeGeoidTransformer(string geoidGridFileFullPath);

		/// <summary>Whether the loaded geoid model refers to WGS84.</summary>
		bool IsGeoidModelWGS84Based();

		/// <summary>Gets the name of the loaded geoid model.</summary>
		string GetGeoidModelName();

		/// <summary>Throws when the geoid file has an unsupported extension.</summary>
		void ValidateGeoidFileExtension(string value);

		/// <summary>Throws when the geoid file does not exist.</summary>
		void ValidateGeoidFileExists(string value);
	}
}
