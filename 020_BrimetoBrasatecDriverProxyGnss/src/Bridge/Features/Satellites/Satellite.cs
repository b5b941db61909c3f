/*
 * Wraps native GNSS proxy objects as the driver-common satellite and satellite-mask types. Each
 * class keeps the proxy it was built with and copies that proxy's values into its inherited
 * properties through UpdateFromProxy, which the constructor calls once ProxyObject is set. The
 * mask-parameter classes also write changes back. Their overridden setters store the value in the
 * base class and then push it to a typed sub-proxy, which is fetched from the shared
 * mask-parameter proxy on every access. Satellite has no write path back, and its values change
 * only when UpdateFromProxy is called again.
 */
using Brimeto.Brasatec.DriverCommon;
using Brimeto.Brasatec.DriverProxy.Common.Bridge;
using Brimeto.Brasatec.DriverProxy.Gnss.Wrapper;
using Brimeto.Brasatec.Interfaces.Gnss.Satellites;

namespace Brimeto.Brasatec.DriverProxy.Gnss.Bridge.Features.Satellites
{
    /// <summary>
    /// A snapshot of one satellite taken from its proxy, with angles converted to radians and the
    /// constellation mapped to the driver-common enum.
    /// </summary>
    internal class Satellite : DriverCommon.Interfaces.Gnss.Satellites.Satellite, IProxyObjectHolder<ISatelliteProxy>
    {
        public Satellite(ISatelliteProxy proxyObject)
        {
            ProxyObject = proxyObject;
            // UpdateFromProxy reads ProxyObject, so ProxyObject must be assigned first.
            UpdateFromProxy();
        }

        public ISatelliteProxy ProxyObject { get; private set; }

        /// <summary>
        /// Copies every value from the proxy into the base properties, and can be called again to
        /// refresh the snapshot.
        /// </summary>
        public void UpdateFromProxy()
        {
            // Degrees are converted to radians, so a proxy azimuth of 90 gives 90 / 180 * π ≈
            // 1.5708.
            Azimuth = ProxyObject.getAzimuth() / 180.0 * System.Math.PI;
            // The same conversion applies here, so an elevation of 30 gives 30 / 180 * π ≈ 0.5236.
            Elevation = ProxyObject.getElevation() / 180.0 * System.Math.PI;
            Enabled = ProxyObject.getEnabled();
            Used = ProxyObject.getUsed();
            Number = ProxyObject.getNumber();
            SNR1 = ProxyObject.getSNR1();
            SNR2 = ProxyObject.getSNR2();
            SNR2C = ProxyObject.getSNR2C();
            SNR5 = ProxyObject.getSNR5();
            // The proxy enum is the value side of TypeMap, so MapValueToKey performs a reverse
            // lookup that returns the paired SatelliteType.
            SatelliteType = TypeMap.Map.MapValueToKey(ProxyObject.getSatelliteType());
            SatelliteTypeChar = ProxyObject.getSatelliteTypeChar();
        }

        /// <summary>
        /// Pairs each of eight driver-common SatelliteType values with its proxy counterpart, and a
        /// constellation must have a pair here before UpdateFromProxy can map it.
        /// </summary>
        internal class TypeMap : MappingTable<TypeMap, SatelliteType, SatelliteTypeProxy>
        {
            protected override void Fill()
            {
                Add(SatelliteType.BEIDOU, SatelliteTypeProxy.BEIDOU);
                Add(SatelliteType.GALILEO, SatelliteTypeProxy.GALILEO);
                Add(SatelliteType.GLONASS, SatelliteTypeProxy.GLONASS);
                Add(SatelliteType.GPS, SatelliteTypeProxy.GPS);
                Add(SatelliteType.OMNISTAR, SatelliteTypeProxy.OMNISTAR);
                Add(SatelliteType.QZSS, SatelliteTypeProxy.QZSS);
                Add(SatelliteType.SBAS, SatelliteTypeProxy.SBAS);
                Add(SatelliteType.IRNSS, SatelliteTypeProxy.IRNSS);
            }
        }
    }

    /// <summary>
    /// Exposes the GPS tracking flag of a mask-parameter proxy and keeps it in sync both ways:
    /// reads go from the proxy into the base, and writes go from the setter into the proxy.
    /// </summary>
    internal class SatelliteMaskParameterTrackGPS : DriverCommon.Interfaces.Gnss.Satellites.SatelliteMaskParameterTrackGPS, IProxyObjectHolder<ISatelliteMaskParameterProxy>
    {
        public SatelliteMaskParameterTrackGPS(ISatelliteMaskParameterProxy satelliteMaskParameterProxy)
        {
            ProxyObject = satelliteMaskParameterProxy;
            UpdateFromProxy();
        }

        public ISatelliteMaskParameterProxy ProxyObject { get; private set; }

        private ISatelliteMaskParameterTrackGPSProxy SatelliteMaskParameterTrackGPSProxy
        {
            // The sub-proxy is fetched anew from the shared mask-parameter proxy on each access
            // and is not cached.
            get { return ISatelliteMaskParameterProxy.getSatelliteMaskParameterTrackGPS(ProxyObject); }
        }

        public override bool TrackGPS
        {
            get { return base.TrackGPS; }
            set
            {
                // The base value is set first so that the getter reflects the new value at once,
                // and then the change is written to the proxy.
                base.TrackGPS = value;
                SatelliteMaskParameterTrackGPSProxy.setTrackGPS(value);
            }
        }

        public void UpdateFromProxy()
        {
            // Assigns base.TrackGPS directly, which bypasses the overridden setter, so the value
            // just read is not written straight back to the proxy.
            base.TrackGPS = SatelliteMaskParameterTrackGPSProxy.getTrackGPS();
        }
    }

    /// <summary>
    /// Follows the same read and write pattern as SatelliteMaskParameterTrackGPS, applied to the
    /// IRNSS tracking flag.
    /// </summary>
    internal class SatelliteMaskParameterTrackIRNSS : DriverCommon.Interfaces.Gnss.Satellites.SatelliteMaskParameterTrackIRNSS, IProxyObjectHolder<ISatelliteMaskParameterProxy>
    {
        public SatelliteMaskParameterTrackIRNSS(ISatelliteMaskParameterProxy proxyObject)
        {
            ProxyObject = proxyObject;
            UpdateFromProxy();
        }

        public ISatelliteMaskParameterProxy ProxyObject { get; private set; }

        private ISatelliteMaskParameterTrackIRNSSProxy SatelliteMaskParameterTrackIRNSSProxy
        {
            get { return ISatelliteMaskParameterProxy.getSatelliteMaskParameterTrackIRNSS(ProxyObject); }
        }

        public override bool TrackIRNSS
        {
            get { return base.TrackIRNSS; }
            set
            {
                base.TrackIRNSS = value;
                SatelliteMaskParameterTrackIRNSSProxy.setTrackIRNSS(value);
            }
        }

        public void UpdateFromProxy()
        {
            // Writes through base so that refreshing does not trigger a write to the proxy.
            base.TrackIRNSS = SatelliteMaskParameterTrackIRNSSProxy.getTrackIRNSS();
        }
    }


    /// <summary>
    /// Holds the minimum elevation mask, whose allowed range is fixed once at construction from the
    /// proxy's reported minimum and maximum.
    /// </summary>
    internal class SatelliteMaskParameterMinElevation : DriverCommon.Interfaces.Gnss.Satellites.SatelliteMaskParameterMinElevation, IProxyObjectHolder<ISatelliteMaskParameterProxy>
    {
        /// <summary>
        /// The range is read before this constructor body runs, when ProxyObject is not yet set, so
        /// the static helper works on the constructor argument instead of the instance property.
        /// </summary>
        public SatelliteMaskParameterMinElevation(ISatelliteMaskParameterProxy satelliteMaskParameterProxy)
            : base(AsSatelliteMaskParameterMinElevationProxy(satelliteMaskParameterProxy).getMinElevationMinimum(),
                AsSatelliteMaskParameterMinElevationProxy(satelliteMaskParameterProxy).getMinElevationMaximum())
        {
            ProxyObject = satelliteMaskParameterProxy;
            UpdateFromProxy();
        }

        private static ISatelliteMaskParameterMinElevationProxy AsSatelliteMaskParameterMinElevationProxy(ISatelliteMaskParameterProxy satelliteMaskParameterProxy)
        {
            return ISatelliteMaskParameterProxy.getSatelliteMaskParameterMinElevation(satelliteMaskParameterProxy);
        }

        public override double MinElevation
        {
            get { return base.MinElevation; }
            set
            {
                base.MinElevation = value;
                // The MinElevation sub-proxy is looked up again through the helper on each write.
                AsSatelliteMaskParameterMinElevationProxy(ProxyObject).setMinElevation(value);
            }
        }

        public ISatelliteMaskParameterProxy ProxyObject { get; private set; }

        public void UpdateFromProxy()
        {
            // Assigns base.MinElevation directly so that refreshing from the proxy does not echo
            // the value back through the overridden setter.
            base.MinElevation = AsSatelliteMaskParameterMinElevationProxy(ProxyObject).getMinElevation();
        }
    }

    /// <summary>
    /// Follows the same pattern as the other track-flag classes, applied to SBAS tracking.
    /// </summary>
    internal class SatelliteMaskParameterTrackSBAS : DriverCommon.Interfaces.Gnss.Satellites.SatelliteMaskParameterTrackSBAS, IProxyObjectHolder<ISatelliteMaskParameterProxy>
    {
        public SatelliteMaskParameterTrackSBAS(ISatelliteMaskParameterProxy proxyObject)
        {
            ProxyObject = proxyObject;
            UpdateFromProxy();
        }

        public ISatelliteMaskParameterProxy ProxyObject { get; private set; }

        private ISatelliteMaskParameterTrackSBASProxy SatelliteMaskParameterTrackSBASProxy
        {
            get { return ISatelliteMaskParameterProxy.getSatelliteMaskParameterTrackSBAS(ProxyObject); }
        }

        public override bool TrackSBAS
        {
            get { return base.TrackSBAS; }
            set
            {
                base.TrackSBAS = value;
                SatelliteMaskParameterTrackSBASProxy.setTrackSBAS(value);
            }
        }

        public void UpdateFromProxy()
        {
            base.TrackSBAS = SatelliteMaskParameterTrackSBASProxy.getTrackSBAS();
        }
    }

    /// <summary>
    /// Follows the same pattern, applied to the BeiDou tracking flag.
    /// </summary>
    internal class SatelliteMaskParameterTrackBeiDou : DriverCommon.Interfaces.Gnss.Satellites.SatelliteMaskParameterTrackBeiDou, IProxyObjectHolder<ISatelliteMaskParameterProxy>
    {
        public SatelliteMaskParameterTrackBeiDou(ISatelliteMaskParameterProxy satelliteMaskParameterProxy)
        {
            ProxyObject = satelliteMaskParameterProxy;
            UpdateFromProxy();
        }

        public override bool TrackBeiDou
        {
            get { return base.TrackBeiDou; }
            set
            {
                base.TrackBeiDou = value;
                SatelliteMaskParameterTrackBeiDouProxy.setTrackBeiDou(value);
            }
        }

        private ISatelliteMaskParameterTrackBeiDouProxy SatelliteMaskParameterTrackBeiDouProxy
        {
            get { return ISatelliteMaskParameterProxy.getSatelliteMaskParameterTrackBeiDou(ProxyObject); }
        }

        public ISatelliteMaskParameterProxy ProxyObject { get; private set; }

        public void UpdateFromProxy()
        {
            base.TrackBeiDou = SatelliteMaskParameterTrackBeiDouProxy.getTrackBeiDou();
        }
    }

    /// <summary>
    /// Follows the same pattern, applied to the Galileo tracking flag.
    /// </summary>
    internal class SatelliteMaskParameterTrackGalileo : DriverCommon.Interfaces.Gnss.Satellites.SatelliteMaskParameterTrackGalileo, IProxyObjectHolder<ISatelliteMaskParameterProxy>
    {
        public SatelliteMaskParameterTrackGalileo(ISatelliteMaskParameterProxy satelliteMaskParameterProxy)
        {
            ProxyObject = satelliteMaskParameterProxy;
            UpdateFromProxy();
        }

        public ISatelliteMaskParameterProxy ProxyObject { get; private set; }

        public override bool TrackGalileo
        {
            get { return base.TrackGalileo; }
            set
            {
                base.TrackGalileo = value;
                SatelliteMaskParameterTrackGalileoProxy.setTrackGalileo(value);
            }
        }
        private ISatelliteMaskParameterTrackGalileoProxy SatelliteMaskParameterTrackGalileoProxy
        {
            get { return ISatelliteMaskParameterProxy.getSatelliteMaskParameterTrackGalileo(ProxyObject); }
        }

        public void UpdateFromProxy()
        {
            base.TrackGalileo = SatelliteMaskParameterTrackGalileoProxy.getTrackGalileo();
        }
    }


    /// <summary>
    /// Follows the same pattern, applied to the L2C tracking flag.
    /// </summary>
    internal class SatelliteMaskParameterTrackL2C : DriverCommon.Interfaces.Gnss.Satellites.SatelliteMaskParameterTrackL2C, IProxyObjectHolder<ISatelliteMaskParameterProxy>
    {
        public SatelliteMaskParameterTrackL2C(ISatelliteMaskParameterProxy proxyObject)
        {
            ProxyObject = proxyObject;
            UpdateFromProxy();
        }

        public ISatelliteMaskParameterProxy ProxyObject { get; private set; }

        private ISatelliteMaskParameterTrackL2CProxy SatelliteMaskParameterTrackL2CProxy
        {
            get { return ISatelliteMaskParameterProxy.getSatelliteMaskParameterTrackL2C(ProxyObject); }
        }

        public override bool TrackL2C
        {
            get { return base.TrackL2C; }
            set
            {
                base.TrackL2C = value;
                SatelliteMaskParameterTrackL2CProxy.setTrackL2C(value);
            }
        }

        public void UpdateFromProxy()
        {
            base.TrackL2C = SatelliteMaskParameterTrackL2CProxy.getTrackL2C();
        }
    }


    /// <summary>
    /// Follows the same pattern, applied to the L5 tracking flag.
    /// </summary>
    internal class SatelliteMaskParameterTrackL5 : DriverCommon.Interfaces.Gnss.Satellites.SatelliteMaskParameterTrackL5, IProxyObjectHolder<ISatelliteMaskParameterProxy>
    {
        public SatelliteMaskParameterTrackL5(ISatelliteMaskParameterProxy proxyObject)
        {
            ProxyObject = proxyObject;
            UpdateFromProxy();
        }

        public ISatelliteMaskParameterProxy ProxyObject { get; private set; }

        private ISatelliteMaskParameterTrackL5Proxy SatelliteMaskParameterTrackL5Proxy
        {
            get { return ISatelliteMaskParameterProxy.getSatelliteMaskParameterTrackL5(ProxyObject); }
        }

        public override bool TrackL5
        {
            get { return base.TrackL5; }
            set
            {
                base.TrackL5 = value;
                SatelliteMaskParameterTrackL5Proxy.setTrackL5(value);
            }
        }

        public void UpdateFromProxy()
        {
            // Writes through base so that a refresh reads from the proxy without writing to it.
            base.TrackL5 = SatelliteMaskParameterTrackL5Proxy.getTrackL5();
        }
    }
}
