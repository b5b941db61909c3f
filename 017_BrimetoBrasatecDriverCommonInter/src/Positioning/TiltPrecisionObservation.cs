using Brimeto.Brasatec.Interfaces.Gnss.Positioning;

namespace Brimeto.Brasatec.DriverCommon.Interfaces.Gnss.Positioning
{
    /// <summary>
    /// Raised whenever an updated sensor tilt precision measurement is available.
    /// </summary>
    public class TiltPrecisionObservation : ITiltPrecisionObservation
    {
        /// <inheritdoc />
        public ObservationType ObservationType => ObservationType.TiltPrecision;


        /// <inheritdoc />
        public double PitchPrecision { get; set; }
        
        
        /// <inheritdoc />
        public double RollPrecision { get; set; }


        /// <inheritdoc />
        public double YawPrecision { get; set; }
    }
}
