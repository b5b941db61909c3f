namespace Brimeto.Brasatec.Connection
{
    /// <summary>
    /// PUK code for the connection.
    /// </summary>
    public interface IConnectionParameterPuk : IConnectionParameter
    {
        /// <summary>
        /// Gets or sets the PUK code.
        /// </summary>
        string Puk { get; set; }
    }
}
