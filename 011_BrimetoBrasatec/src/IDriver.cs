namespace Brimeto.Brasatec
{
    /// <summary>
    /// A sensor driver: describes itself and creates sensors under the application's licence.
    /// </summary>
    public interface IDriver
    {
        /// <summary>
        /// Gets the driver description.
        /// </summary>
        IDriverInformation Information { get; }

        /// <summary>
        /// Gets the licence the driver was created with.
        /// </summary>
        IApplicationLicense License { get; }

        /// <summary>
        /// Creates a sensor.
        /// </summary>
        ISensor CreateSensor();
    }
}
