/*
 * Holds one IMU alignment status value and reports it under the IMUAlignmentStatus observation
 * type.
 */
using Brimeto.Brasatec.Interfaces.Gnss.Positioning;

namespace Brimeto.Brasatec.DriverCommon.Interfaces.Gnss.Positioning
{
	/// <summary>
	/// <see cref="IIMUAlignmentStatusObservation"/>
	/// </summary>
	public class IMUAlignmentStatusObservation : IIMUAlignmentStatusObservation
	{
		public IMUAlignmentStatusObservation(IMUAlignmentStatus alignmentStatus)
		{
			// The setter is private and nothing else in the class assigns it, so the status set
			// here never changes afterwards.
			AlignmentStatus = alignmentStatus;
		}

		/// <summary>
		/// <see cref="ObservationType"/>
		/// </summary>
		public ObservationType ObservationType => ObservationType.IMUAlignmentStatus;

		/// <summary>
		/// <see cref="AlignmentStatus"/>
		/// </summary>
		public IMUAlignmentStatus AlignmentStatus { get; private set; }
	}
}
