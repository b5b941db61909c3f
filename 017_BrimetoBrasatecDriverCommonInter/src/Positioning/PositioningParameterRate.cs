using System.Collections.Generic;
using Brimeto.Brasatec.Interfaces.Gnss;
using Brimeto.Brasatec.Interfaces.Gnss.Positioning;

namespace Brimeto.Brasatec.DriverCommon.Interfaces.Gnss.Positioning
{
	/// <summary>
	/// Position rate parameter: the rate to stream positions at, out of the rates the sensor supports.
	/// </summary>
	public class PositioningParameterRate : IPositioningParameter
	{
		private readonly PositionRate[] _supportedRates;
		private PositionRate _rate;

		public PositioningParameterRate(params PositionRate[] supportedRates)
		{
			_supportedRates = supportedRates;
			if (supportedRates.Length > 0)
				_rate = supportedRates[0];
		}

		public PositioningParameterType Type => PositioningParameterType.PositionRate;

		public IEnumerable<PositionRate> ListSupportedRates() => _supportedRates;

		public virtual PositionRate Rate { get => _rate; set => _rate = value; }
	}
}
