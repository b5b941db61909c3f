namespace Brimeto.Brasatec.Interfaces.Utilities.Types
{
    /// <summary>
    /// A direction given by its horizontal and vertical angle.
    /// </summary>
    public class HaVaAngles
    {
        /// <summary>
        /// Creates the direction.
        /// </summary>
        /// <param name="horizontalAngle">Horizontal angle.</param>
        /// <param name="verticalAngle">Vertical angle.</param>
        public HaVaAngles(double horizontalAngle, double verticalAngle)
        {
            HorizontalAngle = horizontalAngle;
            VerticalAngle = verticalAngle;
        }

        /// <summary>
        /// Gets the horizontal angle.
        /// </summary>
        public double HorizontalAngle { get; private set; }

        /// <summary>
        /// Gets the vertical angle.
        /// </summary>
        public double VerticalAngle { get; private set; }
    }
}
