/*
 * Wraps an internal antenna proxy as the shared AntennaInternal type. ID, serial number and true
 * antenna height are read from the proxy once, through the base constructor. Only the height
 * configuration stays live: UpdateFromProxy re-reads it on every get, and every set writes it
 * back. Measurement methods are converted in both directions through MeasurementMethodMap.
 */
namespace Brimeto.Brasatec.DriverProxy.Gnss.Bridge.Features.Antenna
{
    using Common.Bridge;
    using DriverCommon.Interfaces.Gnss.Antenna;
    using DriverProxy.Gnss.Wrapper;
    using Interfaces.Gnss.Antenna;
    using System.Collections.Generic;

    internal class AntennaInternal : DriverCommon.Interfaces.Gnss.Antenna.AntennaInternal, IProxyObjectHolder<IAntennaProxy>
    {
        #region Public members
        public AntennaInternal(IAntennaProxy proxyObject) : base(
            IAntennaInternalProxy.getAntennaInternal(proxyObject).getID(),
            IAntennaInternalProxy.getAntennaInternal(proxyObject).getSerialNumber(),
            proxyObject.getTrueAntennaHeight())
        {
            // ProxyObject must be assigned before UpdateFromProxy, which reads it to seed the
            // height configuration.
            ProxyObject = proxyObject;
            UpdateFromProxy();
        }
        #endregion Public members

        #region IProxyObjectHolder<IAntennaProxy> Members
        public IAntennaProxy ProxyObject { get; private set; }
        #endregion IProxyObjectHolder<IAntennaProxy> Members

        #region AntennaInternal Members
        public override AntennaHeightConfiguration HeightConfiguration
        {
            get
            {
                UpdateFromProxy();
                return base.HeightConfiguration;
            }

            set
            {
                // The base value is set first, then the proxy receives a new configuration built
                // from the same height and the mapped method. Because the getter refreshes from
                // the proxy, a later get returns whatever the proxy now holds.
                base.HeightConfiguration = value;
                ProxyObject.setAntennaHeightConfiguration(new AntennaHeightConfigurationProxy(value.AntennaHeight,
                    MeasurementMethodMap.Map.MapKeyToValue(value.MeasurementMethod)));
            }
        }

        public override IEnumerable<MeasurementMethod> ListSupportedMeasurementMethods()
        {
            var supportedMethods = ProxyObject.listSupportedMeasurementMethods();
            foreach (var method in supportedMethods)
            {
                yield return MeasurementMethodMap.Map.MapValueToKey(method);
            }
        }
        #endregion

        #region Proxy update
        public void UpdateFromProxy()
        {
            var heightConfiguration = ProxyObject.getAntennaHeightConfiguration();

            base.HeightConfiguration = new AntennaHeightConfiguration(
                heightConfiguration.getAntennaHeight(),
                MeasurementMethodMap.Map.MapValueToKey(heightConfiguration.getMeasurementMethod()));
        }
        #endregion
    }
}
