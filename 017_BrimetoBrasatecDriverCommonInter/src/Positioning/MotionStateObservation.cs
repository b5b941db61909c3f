using Brimeto.Brasatec.Interfaces.Gnss.Positioning;

namespace Brimeto.Brasatec.DriverCommon.Interfaces.Gnss.Positioning
{
	/// <summary>
	/// <see cref="IMotionStateObservation"/>
	/// </summary>
	public class MotionStateObservation : IMotionStateObservation
	{
		/// <summary>
		/// Holds a single motion state. Its observation type lets a later merge replace an older
		/// state.
		/// </summary>
		public MotionStateObservation(MotionState state)
		{
			State = state;
		}

		/// <summary>
		/// <see cref="State"/>
		/// </summary>
		public MotionState State { get; private set; }

		/// <summary>
		/// <see cref="ObservationType"/>
		/// </summary>
		public ObservationType ObservationType => ObservationType.MotionState;
	}
}
