using System.Collections.Generic;

namespace Brimeto.Brasatec.Connection
{
    /// <summary>
    /// The parameters a sensor connects with.
    /// </summary>
    public class ConnectionSettings
    {
        /// <summary>
        /// Creates the settings from the given parameters.
        /// </summary>
        /// <param name="connectionParameters">Connection parameters.</param>
        public ConnectionSettings(params IConnectionParameter[] connectionParameters)
        {
            ConnectionParameters = connectionParameters;
        }

        /// <summary>
        /// Gets the connection parameters.
        /// </summary>
        public IEnumerable<IConnectionParameter> ConnectionParameters { get; private set; }
    }
}
