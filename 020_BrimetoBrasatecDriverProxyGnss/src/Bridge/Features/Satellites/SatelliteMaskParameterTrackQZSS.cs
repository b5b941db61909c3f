/*
 * Follows the same pattern as the GLONASS wrapper, for QZSS tracking. The stored proxy is read
 * once at construction into the base property, and each set of TrackQZSS writes both the base
 * value and the proxy.
 */
using Brimeto.Brasatec.DriverCommon.Interfaces.Gnss.Satellites;
using Brimeto.Brasatec.DriverProxy.Common.Bridge;
using Brimeto.Brasatec.DriverProxy.Gnss.Wrapper;

namespace Brimeto.Brasatec.DriverProxy.Gnss.Bridge.Features.Satellites
{
    internal class SatelliteMaskParameterTrackQZSS : Brimeto.Brasatec.DriverCommon.Interfaces.Gnss.Satellites.SatelliteMaskParameterTrackQZSS,
        IProxyObjectHolder<ISatelliteMaskParameterProxy>
    {
        public SatelliteMaskParameterTrackQZSS(ISatelliteMaskParameterProxy proxyObject)
        {
            ProxyObject = proxyObject;
            UpdateFromProxy();
        }

        public override bool TrackQZSS
        {
            get => base.TrackQZSS;
            set
            {
                base.TrackQZSS = value;
                SatelliteMaskParameterTrackQzssProxy.setTrackQZSS(value);
            }
        }

        public ISatelliteMaskParameterProxy ProxyObject { get; }

        /// <summary>
        /// Public here, unlike the GLONASS wrapper. The typed view is fetched from ProxyObject anew
        /// on each access.
        /// </summary>
        public ISatelliteMaskParameterTrackQZSSProxy SatelliteMaskParameterTrackQzssProxy =>
            ISatelliteMaskParameterProxy.getSatelliteMaskParameterTrackQZSS(ProxyObject);

        public void UpdateFromProxy()
        {
            // Goes through base so that loading the proxy value does not trigger a write back to
            // the proxy.
            base.TrackQZSS = SatelliteMaskParameterTrackQzssProxy.getTrackQZSS();
        }
    }
}
