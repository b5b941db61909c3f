namespace Brimeto.Brasatec.Interfaces.Gnss
{
    /// <summary>
    /// Geodetic coordinates: latitude and longitude in degrees, height in metres.
    /// </summary>
    public class Coordinates
    {
        /// <summary>
        /// Creates the coordinates.
        /// </summary>
        public Coordinates(double longitude, double latitude, double height)
        {
            Longitude = longitude;
            Latitude = latitude;
            Height = height;
        }

        /// <summary>
        /// Gets the latitude.
        /// </summary>
        public double Latitude { get; private set; }

        /// <summary>
        /// Gets the longitude.
        /// </summary>
        public double Longitude { get; private set; }

        /// <summary>
        /// Gets the height.
        /// </summary>
        public double Height { get; private set; }
    }
}
