namespace Brimeto.Brasatec.Interfaces.Gnss.Rtk
{
    /// <summary>
    /// What a reference station tells beyond its position: its code and antenna.
    /// </summary>
    public class AdvancedBaseData
    {
        /// <summary>
        /// Creates the data.
        /// </summary>
        public AdvancedBaseData(string code, int antennaId)
        {
            Code = code;
            AntennaId = antennaId;
        }

        /// <summary>Gets the station code.</summary>
        public string Code { get; private set; }

        /// <summary>Gets the antenna id.</summary>
        public int AntennaId { get; private set; }
    }
}
