using Brimeto.Brasatec.DriverCommon;
using Brimeto.Brasatec.DriverProxy.Common.Bridge;
using Brimeto.Brasatec.DriverProxy.Gnss.Bridge.Features.Antenna;
using Brimeto.Brasatec.DriverProxy.Gnss.Wrapper;
using Brimeto.Brasatec.Interfaces.Gnss.Antenna;
using BRASATEC=Brimeto.Brasatec.DriverCommon.Interfaces.Gnss.DataLog;

namespace Brimeto.Brasatec.DriverProxy.Gnss.Bridge.Features.DataLog
{
    /// <summary>
    /// An AntennaHeight renderable output type.
    /// </summary>
    internal class LogAntennaHeightParameter : BRASATEC.LogAntennaHeightParameter, IProxyObjectHolder<ILogParameterProxy>
    {
        /// <summary>
        /// Create a new instance of <see cref="LogAntennaHeightParameter"/>
        /// </summary>
        /// <param name="proxyObject">the log parameters object to use in the bridge</param>
        public LogAntennaHeightParameter(ILogParameterProxy proxyObject)
        {
            // Unlike the diagnostic, fast-static and file parameters, this constructor does not
            // call UpdateFromProxy, so HeightConfiguration keeps the base value until
            // UpdateFromProxy is called.
            ProxyObject = proxyObject;
        }

        public override AntennaHeightConfiguration HeightConfiguration
        {
            get => base.HeightConfiguration;
            set
            {
                // The value is wrapped so that later changes to its AntennaHeight or
                // MeasurementMethod are also pushed to the driver object it owns.
                var antennaHeightProxyBridge = new AntennaHeightProxyBridge(value);
                // The driver is given the new proxy before the local value is replaced, so a
                // throwing setter leaves the old configuration in place.
                AsLogAntennaHeightParameterProxy.setHeightConfiguration(antennaHeightProxyBridge.ProxyObject);
                // The wrapper, not the caller's object, is stored, so the getter returns an object
                // other than the one assigned.
                base.HeightConfiguration = antennaHeightProxyBridge;
            }
        }

        /// <summary>
        /// Resolved on every access rather than cached, so each read and write goes through
        /// ProxyObject as it stands then.
        /// </summary>
        private ILogAntennaHeightParameterProxy AsLogAntennaHeightParameterProxy => ILogParameterProxy.getLogAntennaHeightParameter(ProxyObject);

        /// <summary>
        /// Get the BridgeObject.
        /// </summary>
        public ILogParameterProxy ProxyObject { get; private set; }

        /// <summary>
        /// Update the local C# object from the proxy object.
        /// </summary>
        public void UpdateFromProxy()
        {
            var antennaHeightProxy = AsLogAntennaHeightParameterProxy.getHeightConfiguration();
            // The driver's configuration object is wrapped here, so edits to the returned object
            // after a reload are passed to the driver.
            base.HeightConfiguration = new AntennaHeightProxyBridge(antennaHeightProxy);
        }

        /// <summary>
        /// A proxy bridge class that maps the C# native data object to the corresponding proxy object.  This is
        /// needed for any nested native objects.
        /// </summary>
        private class AntennaHeightProxyBridge : AntennaHeightConfiguration, IProxyObjectHolder<AntennaHeightConfigurationProxy>
        {
            /// <summary>
            /// Create a new instance of AntennaHeightProxyBridge.
            /// </summary>
            /// <param name="antennaHeight">the native object to use as a base</param>
            public AntennaHeightProxyBridge(AntennaHeightConfiguration antennaHeight)
                : base(antennaHeight.AntennaHeight, antennaHeight.MeasurementMethod)
            {
                // Each wrapper owns its own driver configuration object, built from the source
                // values with the measurement method mapped to its driver value.
                ProxyObject = new AntennaHeightConfigurationProxy(antennaHeight.AntennaHeight, MeasurementMethodMap.Map.MapKeyToValue(antennaHeight.MeasurementMethod));
            }

            /// <summary>
            /// Create a new instance of AntennaHeightProxyBridge around an existing driver object.
            /// </summary>
            /// <param name="proxyObject">the driver configuration object to wrap</param>
            public AntennaHeightProxyBridge(AntennaHeightConfigurationProxy proxyObject)
                : base(proxyObject.getAntennaHeight(), MeasurementMethodMap.Map.MapValueToKey(proxyObject.getMeasurementMethod()))
            {
                ProxyObject = proxyObject;
            }

            public override double AntennaHeight
            {
                get => base.AntennaHeight;
                set
                {
                    // The local value is set first and the driver second; if the driver call
                    // throws, the two differ until the next reload.
                    base.AntennaHeight = value;
                    ProxyObject.setAntennaHeight(value);
                }
            }

            public override MeasurementMethod MeasurementMethod
            {
                get => base.MeasurementMethod;
                set
                {
                    base.MeasurementMethod = value;
                    ProxyObject.setMeasurementMethod(MeasurementMethodMap.Map.MapKeyToValue(value));
                }
            }

            /// <summary>
            /// Get the BridgeObject.
            /// </summary>
            public AntennaHeightConfigurationProxy ProxyObject { get; private set; }

            /// <summary>
            /// Update the local C# object from the proxy object.
            /// </summary>
            public void UpdateFromProxy()
            {
                base.AntennaHeight = ProxyObject.getAntennaHeight();
                base.MeasurementMethod = MeasurementMethodMap.Map.MapValueToKey(ProxyObject.getMeasurementMethod());
            }
        }
    }
}
