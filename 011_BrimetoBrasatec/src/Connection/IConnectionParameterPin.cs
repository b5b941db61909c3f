namespace Brimeto.Brasatec.Connection
{
    /// <summary>
    /// PIN code for the connection.
    /// </summary>
    public interface IConnectionParameterPin : IConnectionParameter
    {
        /// <summary>
        /// Gets or sets the PIN code.
        /// </summary>
        string Pin { get; set; }
    }
}
