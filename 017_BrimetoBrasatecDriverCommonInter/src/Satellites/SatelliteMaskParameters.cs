/*
 * Each class is one satellite mask parameter whose read-only Type returns a fixed
 * SatelliteMaskParameterType constant, so the kind of parameter can be read through the shared
 * interface without inspecting the concrete class. The minimum-elevation parameter fixes an
 * allowed range when it is built and checks every later value against it. The tracking parameters
 * are plain boolean switches with no validation.
 */
using System;

using Brimeto.Brasatec.Interfaces.Gnss.Satellites;

namespace Brimeto.Brasatec.DriverCommon.Interfaces.Gnss.Satellites
{
	public class SatelliteMaskParameterMinElevation : ISatelliteMaskParameterMinElevation
	{
		public SatelliteMaskParameterType Type { get{ return SatelliteMaskParameterType.MinElevation; }}

		/// <summary>
		/// The current value starts at the minimum and is written directly to the field, so the
		/// setter's range check does not run here. For example, constructing with (5, 90) gives
		/// MinElevation 5.
		/// </summary>
		public SatelliteMaskParameterMinElevation(double minElevationMinimum, double minElevationMaximum)
		{
			MinElevationMinimum = minElevationMinimum;
			MinElevationMaximum = minElevationMaximum;
			this._minElevation = minElevationMinimum;
		}

		/// <summary>
		/// Both bounds have private setters and are set only in the constructor, so the allowed
		/// range cannot change after creation.
		/// </summary>
		public double MinElevationMinimum { get; private set; }

		public double MinElevationMaximum { get; private set; }

		double _minElevation;
		public virtual double MinElevation
		{
			get { return _minElevation; }
			// Both bounds are inclusive. With a range of 0 to 90, setting 0 or 90 succeeds, -1
			// throws with the "bigger or equal" message and 91 throws with the "smaller or equal"
			// message. When the setter throws, the stored value stays as it was. If the minimum
			// exceeds the maximum, every value fails one of the two checks, so every set throws.
			set
			{
				if(value < MinElevationMinimum) throw new ArgumentOutOfRangeException(nameof(value), string.Format("value must be bigger or equal to {0}", MinElevationMinimum));
				if(value > MinElevationMaximum) throw new ArgumentOutOfRangeException(nameof(value), string.Format("value must be smaller or equal to {0}", MinElevationMaximum));
				_minElevation = value;
			}
		}
	}

	/// <summary>
	/// Each Track parameter holds a single boolean that defaults to false until it is set, and Type
	/// identifies which switch it is.
	/// </summary>
	public class SatelliteMaskParameterTrackGPS : ISatelliteMaskParameterTrackGPS
    {
		public virtual bool TrackGPS { get; set; }

		public SatelliteMaskParameterType Type { get{ return SatelliteMaskParameterType.TrackGPS; }}
    }

	public class SatelliteMaskParameterTrackGlonass : ISatelliteMaskParameterTrackGlonass
    {
		public virtual bool TrackGlonass { get; set; }

		public SatelliteMaskParameterType Type { get{ return SatelliteMaskParameterType.TrackGlonass; }}
    }

	public class SatelliteMaskParameterTrackGalileo : ISatelliteMaskParameterTrackGalileo
    {
		public virtual bool TrackGalileo { get; set; }

		public SatelliteMaskParameterType Type { get{ return SatelliteMaskParameterType.TrackGalileo; }}
    }

	public class SatelliteMaskParameterTrackBeiDou : ISatelliteMaskParameterTrackBeiDou
    {
		public virtual bool TrackBeiDou { get; set; }

		public SatelliteMaskParameterType Type { get{ return SatelliteMaskParameterType.TrackBeiDou; }}
    }

	public class SatelliteMaskParameterTrackQZSS : ISatelliteMaskParameterTrackQZSS
    {
		public virtual bool TrackQZSS { get; set; }

		public SatelliteMaskParameterType Type { get{ return SatelliteMaskParameterType.TrackQZSS; }}
    }

	public class SatelliteMaskParameterTrackL2C : ISatelliteMaskParameterTrackL2C
    {
		public virtual bool TrackL2C { get; set; }

		public SatelliteMaskParameterType Type { get{ return SatelliteMaskParameterType.TrackL2C; }}
    }

	public class SatelliteMaskParameterTrackL5 : ISatelliteMaskParameterTrackL5
    {
		public virtual bool TrackL5 { get; set; }

		public SatelliteMaskParameterType Type { get{ return SatelliteMaskParameterType.TrackL5; }}
    }

	public class SatelliteMaskParameterTrackSBAS : ISatelliteMaskParameterTrackSBAS
    {
		public virtual bool TrackSBAS { get; set; }

		public SatelliteMaskParameterType Type { get{ return SatelliteMaskParameterType.TrackSBAS; }}
    }

	public class SatelliteMaskParameterTrackIRNSS : ISatelliteMaskParameterTrackIRNSS
    {
		public virtual bool TrackIRNSS { get; set; }

		public SatelliteMaskParameterType Type { get{ return SatelliteMaskParameterType.TrackIRNSS; }}
    }
}
