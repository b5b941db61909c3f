namespace Brimeto.Brasatec.Connection
{
    /// <summary>
    /// Diagnostic key/value options for a connection.
    /// </summary>
    public interface IConnectionParameterDiagnosticSettings : IConnectionParameter
    {
        /// <summary>
        /// Sets an option.
        /// </summary>
        void Set(string key, object value);

        /// <summary>
        /// Checks whether an option is set.
        /// </summary>
        bool Contains(string key);

        /// <summary>
        /// Gets an option.
        /// </summary>
        T Get<T>(string key);
    }
}
