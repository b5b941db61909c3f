using System.Collections.Generic;
using Brimeto.Brasatec.Interfaces.Gnss.Satellites;

namespace Brimeto.Brasatec.DriverCommon.Interfaces.Gnss.Satellites
{
	/// <summary>
	/// Collects satellites in the order they are added. Duplicates and null entries are not
	/// filtered out.
	/// </summary>
	public class SatelliteContainer : ISatelliteContainer
	{
		/// <summary>
		/// Adds a satellite to the internal container
		/// </summary>
		public void Add(ISatellite satellite)
		{
			_satellites.Add(satellite);
		}

		/// <summary>
		/// The Satellites property returns this list itself, not a copy, so later Add calls show up
		/// while a caller is enumerating it. That causes an exception if Add runs during a foreach
		/// over Satellites.
		/// </summary>
		private List<ISatellite> _satellites = new List<ISatellite>();

		/// <summary>
		/// Returns a list of all satellites in the container.
		/// </summary>
		public IEnumerable<ISatellite> Satellites { get { return _satellites; } }
	}
}
