using System.Globalization;

namespace Brimeto.Brasatec.Interfaces.Gnss.Rtk
{
    /// <summary>
    /// The reference station the corrections come from.
    /// </summary>
    public class ReferenceStation
    {
        /// <summary>
        /// Creates the station.
        /// </summary>
        public ReferenceStation(Coordinates coordinates, string name, string id, double antennaHeight, AdvancedBaseData advancedBaseData)
        {
            Coordinates = coordinates;
            Name = name;
            Id = id;
            AntennaHeight = antennaHeight;
            AdvancedBaseData = advancedBaseData;
        }

        /// <summary>
        /// Creates the station with a numeric id.
        /// </summary>
        public ReferenceStation(Coordinates coordinates, string name, int id, double antennaHeight, AdvancedBaseData advancedBaseData)
            : this(coordinates, name, id.ToString(CultureInfo.InvariantCulture), antennaHeight, advancedBaseData)
        {
        }

        /// <summary>Gets the station position.</summary>
        public Coordinates Coordinates { get; private set; }

        /// <summary>Gets the station name.</summary>
        public string Name { get; private set; }

        /// <summary>Gets the station id.</summary>
        public string Id { get; private set; }

        /// <summary>Gets the antenna height.</summary>
        public double AntennaHeight { get; private set; }

        /// <summary>Gets the advanced base data, if the station sends any.</summary>
        public AdvancedBaseData AdvancedBaseData { get; private set; }
    }
}
