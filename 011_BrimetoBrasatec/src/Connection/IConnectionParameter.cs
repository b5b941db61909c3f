namespace Brimeto.Brasatec.Connection
{
    /// <summary>
    /// One parameter of a connection to a sensor.
    /// </summary>
    public interface IConnectionParameter
    {
        /// <summary>
        /// Gets the connection parameter type.
        /// </summary>
        ConnectionParameterType Type { get; }
    }
}
