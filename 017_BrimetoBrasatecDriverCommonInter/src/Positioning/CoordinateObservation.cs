using CTC = Brimeto.Brasatec.Interfaces.Gnss;
using Brimeto.Brasatec.Interfaces.Gnss.Positioning;

namespace Brimeto.Brasatec.DriverCommon.Interfaces.Gnss.Positioning
{
	/// <summary>
	/// Describes the solution coordinates of the solution.
	/// </summary>
	public class CoordinateObservation : ICoordinateObservation
	{
		/// <summary>
		/// The coordinates are stored as given, with no null check, so a null here surfaces only
		/// when a consumer reads Coordinates.
		/// </summary>
		public CoordinateObservation(CTC.Coordinates coordinates)
		{
			Coordinates = coordinates;
		}

		/// <summary>
		/// <see cref="ObservationType"/>
		/// </summary>
		public virtual ObservationType ObservationType => ObservationType.Coordinate;
		/// <summary>
		/// <see cref="Coordinates"/>
		/// </summary>
		public CTC.Coordinates Coordinates { get; private set; }
	}
}
