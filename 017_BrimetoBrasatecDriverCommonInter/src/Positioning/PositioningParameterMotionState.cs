using System.Collections.Generic;
using Brimeto.Brasatec.Interfaces.Gnss.Positioning;

namespace Brimeto.Brasatec.DriverCommon.Interfaces.Gnss.Positioning
{
	/// <summary>
	/// Motion state parameter: the motion state positions are computed for, out of those the sensor supports.
	/// </summary>
	public class PositioningParameterMotionState : IPositioningParameter
	{
		private readonly MotionState[] _supportedStates;

		public PositioningParameterMotionState(params MotionState[] supportedStates)
		{
			_supportedStates = supportedStates;
		}

		public PositioningParameterType Type => PositioningParameterType.MotionState;

		public IEnumerable<MotionState> ListSupportedStates() => _supportedStates;

		public virtual MotionState State { get; set; }
	}
}
