using Brimeto.Brasatec.Interfaces.Gnss.Positioning;

namespace Brimeto.Brasatec.DriverCommon.Interfaces.Gnss.Positioning
{
    /// <summary>
    /// Indicates that a number of satellites is changed
    /// </summary>
    public class SatellitesObservation : ISatellitesObservation
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="SatellitesObservation"/> class.
        /// </summary>
        /// <param name="numberOfSatellites">The new number on satellites</param>
        public SatellitesObservation(int numberOfSatellites)
        {
            // The count is stored unchecked, so zero or negative values pass through as given. The
            // private setter keeps the count fixed for the observation's lifetime.
            NumberOfSatellites = numberOfSatellites;
        }

        /// <inheritdoc />
        public ObservationType ObservationType => ObservationType.Satellites;
         
      
        /// <inheritdoc />
        public int NumberOfSatellites { get; private set; }
    }
}
