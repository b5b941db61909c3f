using System.Linq;
using Brimeto.Brasatec.DriverCommon.Interfaces.Gnss.Satellites;
using Brimeto.Brasatec.Interfaces.Gnss.Satellites;

namespace Catalyst
{
	partial class SatellitesDriver
	{
		/// <summary>
		/// The mask as the receiver has it now: one parameter of each supported type.
		/// </summary>
		public override SatelliteMask GetSatelliteMask ()
		{
			sensor.EnsureConnected ();
			return new SatelliteMask (ListSupportedSatelliteMaskParameterTypes ().Select (CreateSatelliteMaskParameter).ToList ());
		}
	}
}
