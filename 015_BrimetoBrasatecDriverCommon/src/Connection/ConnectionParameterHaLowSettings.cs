namespace Brimeto.Brasatec.DriverCommon.Connection
{
    using Brimeto.Brasatec.Connection;

    /// <summary>
    /// Contains setup for HaLow parameters
    /// </summary>
    public class ConnectionParameterHaLowSettings : IConnectionParameterHaLowSettings
    {
        /// <summary>
        /// Gets the connection parameter type for this connection parameter
        /// </summary>
        public virtual ConnectionParameterType Type
        {
            // This is a fixed type tag. The class has no other settings.
            get { return ConnectionParameterType.HaLowSettings; }
        }
    }
}
