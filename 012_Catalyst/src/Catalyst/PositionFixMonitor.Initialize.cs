using System;

namespace Catalyst
{
	internal partial class PositionFixMonitor
	{
		/// <summary>
		/// Back to no fix, staleness tracking off.
		/// </summary>
		internal void Initialize()
		{
			this.enabled = false;
			this.IsStale = false;
			this.baselineCorrectionAge = 0.0;
			this.ClearPosition();
		}

		/// <summary>
		/// NaN coordinates mean no fix; HasValidFix reads them.
		/// </summary>
		private void ClearPosition()
		{
			this.Latitude = double.NaN;
			this.Longitude = double.NaN;
			this.CorrectionAge = 0.0;
		}
	}
}
