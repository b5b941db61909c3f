/*
 * Holds one set of IMU orientation and tilt readings; all values are set in the constructor and
 * can only be read afterwards.
 */
namespace Brimeto.Brasatec.DriverCommon.Interfaces.Gnss.InertialNavigation
{
    /// <summary>
    /// Orientation and tilt of the pole as the inertial unit measures them.
    /// </summary>
    public class ImuData
    {
        /// <summary>
        /// The parameter order (tiltX, tiltY, tilt) differs from the order of the assignments, so
        /// pass arguments by name or check their positions.
        /// </summary>
        public ImuData(double yaw, double pitch, double roll, double tiltX, double tiltY, double tilt, double tiltDistance)
        {
            Yaw = yaw;
            Pitch = pitch;
            Roll = roll;
            Tilt = tilt;
            TiltX = tiltX;
            TiltY = tiltY;
            TiltDistance = tiltDistance;
        }

        public double Yaw { get; private set; }

        public double Pitch { get; private set; }

        public double Roll { get; private set; }

        public double Tilt { get; private set; }

        public double TiltX { get; private set; }

        public double TiltY { get; private set; }

        public double TiltDistance { get; private set; }
    }
}
