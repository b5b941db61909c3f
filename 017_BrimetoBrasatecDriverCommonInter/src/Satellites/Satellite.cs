/*
 * A plain data holder for one satellite: position, constellation, use flags and SNR values for
 * several signals, each a virtual settable property that derived classes can override.
 */
using Brimeto.Brasatec.Interfaces.Gnss.Satellites;

namespace Brimeto.Brasatec.DriverCommon.Interfaces.Gnss.Satellites
{
	public class Satellite : ISatellite
	{
		public virtual double Azimuth { get; set; }

		public virtual double Elevation { get; set; }

		public virtual bool Enabled { get; set; }

		public virtual int Number { get; set; }

		public virtual SatelliteType SatelliteType { get; set; }

		public virtual bool Used { get; set; }

		public virtual double SNR1 { get; set; }

		public virtual double SNR2 { get; set; }

		public virtual double SNR5 { get; set; }

		public virtual double SNR2C { get; set; }

		/// <summary>
		/// This is stored independently of SatelliteType, and neither setter updates the other.
		/// </summary>
		public virtual char SatelliteTypeChar { get; set; }

	}
}
