namespace Brimeto.Brasatec.Interfaces
{
    /// <summary>
    /// Tilt of the pole along the sensor's X and Y axes.
    /// </summary>
    public class TiltValues
    {
        /// <summary>
        /// Gets or sets the tilt along X.
        /// </summary>
        public double X { get; set; }

        /// <summary>
        /// Gets or sets the tilt along Y.
        /// </summary>
        public double Y { get; set; }
    }
}
