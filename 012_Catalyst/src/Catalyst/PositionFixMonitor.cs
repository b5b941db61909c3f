/*
 * Tracks the latest position and correction age and lets a caller wait for a fix. UpdatePosition
 * stores the values and sets positionReceived. WaitForFix blocks until that event, a stop or a
 * service signal fires, or the timeout passes. A fix counts as valid only when neither coordinate
 * is NaN.
 */
using System.Threading;

namespace Catalyst
{
	internal partial class PositionFixMonitor
	{
		internal double Latitude { get; set; }

		internal double Longitude { get; set; }

		private double CorrectionAge { get; set; }

		public bool IsStale { get; set; }

		private bool enabled;

		private double baselineCorrectionAge;

		private readonly ManualResetEvent positionReceived = new ManualResetEvent(false);

		private readonly ManualResetEvent stopRequested = new ManualResetEvent(false);

		private readonly AutoResetEvent serviceSignaled = new AutoResetEvent(false);

		public PositionFixMonitor()
		{
			this.ClearPosition();
		}

		internal void ResetEvents()
		{
			this.ClearPosition();
			this.positionReceived.Reset();
			this.stopRequested.Reset();
			this.serviceSignaled.Reset();
		}

		internal void SignalStop()
		{
			this.stopRequested.Set();
			this.ClearPosition();
		}

		internal void SignalService()
		{
			this.serviceSignaled.Set();
		}

		internal bool WaitForFix(int millisecondsTimeout)
		{
			if (this.HasValidFix())
			{
				return true;
			}
			// The result of WaitAny is ignored, because the fix is rechecked below whatever woke
			// the wait.
			WaitHandle.WaitAny(new WaitHandle[]
			{
				this.positionReceived,
				this.stopRequested,
				this.serviceSignaled
			}, millisecondsTimeout);
			return this.HasValidFix();
		}

		internal void UpdatePosition(double latitude, double longitude, double correctionAge)
		{
			this.Latitude = latitude;
			this.Longitude = longitude;
			this.CorrectionAge = correctionAge;
			this.positionReceived.Set();
			if (!this.enabled || this.IsStale)
			{
				return;
			}
			// For example, if SetEnabled took a baseline of 25, an age of 30 raises the baseline
			// to 30, while an age of 5 falls through and marks the fix stale.
			if (this.baselineCorrectionAge > 0.0 && this.CorrectionAge >= this.baselineCorrectionAge)
			{
				this.baselineCorrectionAge = this.CorrectionAge;
				return;
			}
			if (this.IsFresh(10.0))
			{
				this.IsStale = true;
			}
		}

		internal bool HasValidFix()
		{
			return !double.IsNaN(this.Latitude) && !double.IsNaN(this.Longitude);
		}

		internal bool IsFresh(double maxAge)
		{
			return this.CorrectionAge > 0.0 && this.CorrectionAge < maxAge;
		}

		public void SetEnabled(bool on)
		{
			this.enabled = on;
			this.IsStale = false;
			this.baselineCorrectionAge = this.CorrectionAge;
		}
	}
}
