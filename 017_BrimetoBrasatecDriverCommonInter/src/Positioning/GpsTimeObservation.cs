using System;
using Brimeto.Brasatec.Interfaces.Gnss.Positioning;

namespace Brimeto.Brasatec.DriverCommon.Interfaces.Gnss.Positioning
{
	/// <summary>
	/// <see cref="IGpsTimeObservation"/>
	/// </summary>
	public class GpsTimeObservation : IGpsTimeObservation
	{
		/// <summary>
		/// The offset is kept as a separate whole number and is not applied to time, so consumers
		/// must apply it themselves if they need UTC.
		/// </summary>
		public GpsTimeObservation(DateTime time, int offset)
		{
			GpsTime = time;
			GpsUtcOffset = offset;
		}

		/// <summary>
		/// <see cref="ObservationType"/>
		/// </summary>
		public ObservationType ObservationType => ObservationType.GpsTime;

		/// <summary>
		/// <see cref="GpsTime"/>
		/// </summary>
		public DateTime GpsTime { get; private set; }

		/// <summary>
		/// <see cref="GpsUtcOffset"/>
		/// </summary>
		public int GpsUtcOffset { get; private set; }
	}
}
