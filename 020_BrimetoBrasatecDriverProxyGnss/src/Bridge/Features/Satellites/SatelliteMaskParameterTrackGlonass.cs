/*
 * Wraps a proxy GLONASS tracking mask parameter so it acts as the public parameter type while
 * keeping the proxy for SetSatelliteMask. The constructor stores the proxy and copies its current
 * value into the base property. Setting TrackGlonass updates both the base value and the proxy.
 * The typed GLONASS view is fetched from the proxy on every access rather than cached.
 */
using Brimeto.Brasatec.DriverCommon.Interfaces.Gnss.Satellites;
using Brimeto.Brasatec.DriverProxy.Common.Bridge;
using Brimeto.Brasatec.DriverProxy.Gnss.Wrapper;

namespace Brimeto.Brasatec.DriverProxy.Gnss.Bridge.Features.Satellites
{
    internal class SatelliteMaskParameterTrackGlonass : Brimeto.Brasatec.DriverCommon.Interfaces.Gnss.Satellites.SatelliteMaskParameterTrackGlonass,
        IProxyObjectHolder<ISatelliteMaskParameterProxy>
    {
        public SatelliteMaskParameterTrackGlonass(ISatelliteMaskParameterProxy satelliteMaskParameterProxy)
        {
            ProxyObject = satelliteMaskParameterProxy;
            UpdateFromProxy();
        }

        public ISatelliteMaskParameterProxy ProxyObject { get; }

        public override bool TrackGlonass
        {
            get => base.TrackGlonass;
            set
            {
                base.TrackGlonass = value;
                SatelliteMaskParameterTrackGLONASSProxy.setTrackGLONASS(value);
            }
        }

        private ISatelliteMaskParameterTrackGLONASSProxy SatelliteMaskParameterTrackGLONASSProxy =>
            ISatelliteMaskParameterProxy.getSatelliteMaskParameterTrackGLONASS(ProxyObject);

        public void UpdateFromProxy()
        {
            // Writes through base so the overridden setter does not push the value straight back
            // to the proxy.
            base.TrackGlonass = SatelliteMaskParameterTrackGLONASSProxy.getTrackGLONASS();
        }
    }
}
