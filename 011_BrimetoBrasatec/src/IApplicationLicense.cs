namespace Brimeto.Brasatec
{
    /// <summary>
    /// The licence an application holds for the sensor drivers.
    /// </summary>
    public interface IApplicationLicense
    {
        /// <summary>
        /// Gets the application identifier the licence is issued to.
        /// </summary>
        string ApplicationId { get; }

        /// <summary>
        /// Gets the serial number of the host the licence is issued to.
        /// </summary>
        string HostSerialNumber { get; }

        /// <summary>
        /// Checks whether the licence allows the driver for the given sensor model.
        /// </summary>
        /// <param name="sensorModel">Licence name of the driver.</param>
        bool IsSensorDriverAllowed(string sensorModel);
    }
}
