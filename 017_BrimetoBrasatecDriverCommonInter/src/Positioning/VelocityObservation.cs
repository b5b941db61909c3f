using Brimeto.Brasatec.Interfaces.Gnss.Positioning;

namespace Brimeto.Brasatec.DriverCommon.Interfaces.Gnss.Positioning
{
    /// <summary>
    /// Velocity observation
    /// </summary>
    public class VelocityObservation : IVelocityObservation
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="VelocityObservation"/> class.
        /// </summary>
        /// <param name="heading">Heading in degrees</param>
        /// <param name="horizontal">Horizontal velocity in meters/second</param>
        /// <param name="vertical">Vertical velocity in meters/second</param>
        public VelocityObservation(double heading, double horizontal, double vertical)
        {
            // Heading, horizontal and vertical are all doubles passed by position, so a wrong
            // argument order still compiles. Each value is stored exactly as received, with no
            // range check.
            Heading = heading;
            Horizontal = horizontal;
            Vertical = vertical;
        }

        /// <inheritdoc />
        public virtual ObservationType ObservationType => ObservationType.Velocity;
        
        /// <inheritdoc />
        public double Heading { get; private set; }
        
        /// <inheritdoc />
        public double Horizontal { get; private set; }
        
        /// <inheritdoc />
        public double Vertical { get; private set; }
    }
}
