namespace Brimeto.Brasatec.Connection
{
    /// <summary>
    /// Serial number of the sensor to connect to.
    /// </summary>
    public interface IConnectionParameterSerialNumber : IConnectionParameter
    {
        /// <summary>
        /// Gets or sets the serial number.
        /// </summary>
        string SerialNumber { get; set; }
    }
}
