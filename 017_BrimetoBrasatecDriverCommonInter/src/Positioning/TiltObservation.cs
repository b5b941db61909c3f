using Brimeto.Brasatec.Interfaces.Gnss.Positioning;

namespace Brimeto.Brasatec.DriverCommon.Interfaces.Gnss.Positioning
{
    /// <summary>
    /// Raised whenever an updated sensor tilt measurement is available.
    /// </summary>
    public class TiltObservation : ITiltObservation
    {
        /// <inheritdoc />
        public ObservationType ObservationType => ObservationType.Tilt;


        /// <inheritdoc />
        public double Pitch { get; set; }


        /// <inheritdoc />
        public double Roll { get; set; }


        /// <inheritdoc />
        public double Yaw { get; set; }
    }
}
