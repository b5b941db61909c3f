/*
 * Presents an external antenna held by a proxy object as the shared AntennaExternal type, keeping
 * its ID, serial number and height configuration in step with the proxy. Each getter first calls
 * UpdateFromProxy to pull fresh values into the base fields. Each setter writes the base field and
 * then pushes the value to the proxy, so reads always reflect what the proxy holds. Measurement
 * methods are translated in both directions through MeasurementMethodMap. The constructor must set
 * ProxyObject before calling UpdateFromProxy, because that method reads it.
 */
namespace Brimeto.Brasatec.DriverProxy.Gnss.Bridge.Features.Antenna
{
    using Common.Bridge;
    using DriverCommon;
    using DriverCommon.Interfaces.Gnss.Antenna;
    using DriverProxy.Gnss.Wrapper;
    using Interfaces.Gnss.Antenna;
    using System.Collections.Generic;

    internal class AntennaExternal : DriverCommon.Interfaces.Gnss.Antenna.AntennaExternal, IProxyObjectHolder<IAntennaProxy>
    {
        #region Public members
        /// <summary>
        /// The true antenna height is read once from the proxy and handed to the base constructor;
        /// UpdateFromProxy does not refresh it later.
        /// </summary>
        public AntennaExternal(IAntennaProxy proxyObject) : base(proxyObject.getTrueAntennaHeight())
        {
            ProxyObject = proxyObject;
            UpdateFromProxy();
        }
        #endregion

        #region IProxyObjectHolder<IAntennaProxy> Members
        public IAntennaProxy ProxyObject { get; private set; }

        public void UpdateFromProxy()
        {
            // ID and serial number live on the external-antenna view of the proxy, reached through
            // getAntennaExternal. Assigning through base skips the overriding setters below, so
            // refreshed values are not written straight back to the proxy.
            base.ID = IAntennaExternalProxy.getAntennaExternal(ProxyObject).getID();
            base.SerialNumber = IAntennaExternalProxy.getAntennaExternal(ProxyObject).getSerialNumber();
            var heightConfiguration = ProxyObject.getAntennaHeightConfiguration();
            base.HeightConfiguration = new AntennaHeightConfiguration(
                heightConfiguration.getAntennaHeight(),
                MeasurementMethodMap.Map.MapValueToKey(heightConfiguration.getMeasurementMethod()));
        }
        #endregion

        #region AntennaExternal Members
        public override int ID
        {
            get
            {
                UpdateFromProxy();
                return base.ID;
            }

            set
            {
                base.ID = value;
                IAntennaExternalProxy.getAntennaExternal(ProxyObject).setID(value);
            }
        }

        public override string SerialNumber
        {
            get
            {
                UpdateFromProxy();
                return base.SerialNumber;
            }

            set
            {
                base.SerialNumber = value;
                IAntennaExternalProxy.getAntennaExternal(ProxyObject).setSerialNumber(value);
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

        public override AntennaHeightConfiguration HeightConfiguration
        {
            get
            {
                UpdateFromProxy();
                return base.HeightConfiguration;
            }

            set
            {
                base.HeightConfiguration = value;
                ProxyObject.setAntennaHeightConfiguration(new AntennaHeightConfigurationProxy(value.AntennaHeight,
                    MeasurementMethodMap.Map.MapKeyToValue(value.MeasurementMethod)));
            }
        }
        #endregion
    }
}
