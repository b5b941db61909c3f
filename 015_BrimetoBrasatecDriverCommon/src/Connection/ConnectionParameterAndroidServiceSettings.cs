namespace Brimeto.Brasatec.DriverCommon.Connection
{
    using Brimeto.Brasatec.Connection;

    /// <summary>
    /// Android Service Connection Parameter Settings
    /// </summary>
    public class ConnectionParameterAndroidServiceSettings : IConnectionParameterAndroidServiceSettings
    {
        /// <summary>
        /// Gets the inter-process connection type
        /// </summary>
        public ConnectionParameterType Type
        {
            // This is a fixed type tag. Consumers dispatch on it, so each settings class returns
            // its own constant.
            get { return ConnectionParameterType.AndroidServiceSettings; }
        }

        /// <summary>
        /// Gets or sets the context from the android service
        /// </summary>
        public object Context { get; set; }

        /// <summary>
        /// Gets or sets the name of the package associated with the service, normally from Brimeto.Brasatec.DriverManagement.PackageBuilder.AndroidServicePackageName
        /// </summary>
        public string PackageName { get; set; }
    }
}
