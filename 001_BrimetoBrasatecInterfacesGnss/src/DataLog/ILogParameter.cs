namespace Brimeto.Brasatec.Interfaces.Gnss.DataLog
{
    /// <summary>
    /// One parameter of a logging session.
    /// </summary>
    public interface ILogParameter
    {
        /// <summary>
        /// Gets the kind of parameter.
        /// </summary>
        LogParameterType LogParameterType { get; }
    }
}
