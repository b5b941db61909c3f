namespace Brimeto.Brasatec.DriverCommon.Connection
{
    using Brimeto.Brasatec.Connection;

    /// <summary>
    /// Connection Parameter Wifi Settings
    /// </summary>
    public class ConnectionParameterWifiSettings : ConnectionParameterIPSettings, IConnectionParameterWifiSettings
    {
        /// <summary>
        /// Gets the connection parameter type for this connection parameter
        /// </summary>
        public override ConnectionParameterType Type
        {
            // This overrides the IP type tag. Host, Port and Communicator are inherited unchanged.
            get { return ConnectionParameterType.WifiSettings; }
        }
    }
}
