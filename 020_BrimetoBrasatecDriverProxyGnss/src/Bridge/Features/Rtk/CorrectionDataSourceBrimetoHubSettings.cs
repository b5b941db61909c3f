/*
 * Adapts hub correction settings to a correction data source proxy without caching them. Every
 * getter reads live from the hub settings view of ProxyObject, and every setter writes to that
 * view. The four boolean setters also store the value in the base class first. Enum values are
 * translated in both directions by CorrectionUserTypeMap and CorrectionDataFormatMap.
 * Subscriptions to ConnectionStatusChanged go to a listener container that the constructor builds
 * from the view's add and remove listener functions.
 */
using System;
using Brimeto.Brasatec.DriverCommon;
using Brimeto.Brasatec.DriverCommon.Interfaces.Gnss.Rtk;
using Brimeto.Brasatec.DriverProxy.Common.Bridge;
using Brimeto.Brasatec.DriverProxy.Gnss.Wrapper;
using Brimeto.Brasatec.Interfaces.Gnss.Rtk;

namespace Brimeto.Brasatec.DriverProxy.Gnss.Bridge.Features.Rtk
{
    internal class CorrectionDataSourceBrimetoHubSettings : DriverCommon.Interfaces.Gnss.Rtk.CorrectionDataSourceBrimetoHubSettings,
        IProxyObjectHolder<ICorrectionDataSourceProxy>
    {
        /// <summary>
        /// Set once in the constructor and never replaced; each property below finds its hub
        /// settings view through this object.
        /// </summary>
        public ICorrectionDataSourceProxy ProxyObject { get; }

        /// <summary>
        /// Holds the subscribed ConnectionStatusChanged handlers and the add and remove functions
        /// that attach them to the proxy.
        /// </summary>
        private readonly ListenerBridgeContainer<NtripConnectionStatusChangedEventArgs, RTKConnectionStatusListener> _rtkConnectionStateListenerBridgeContainer;

        /// <summary>
        /// Pairs each user-facing correction type with one proxy value, in both directions; for
        /// example, RtxInternet pairs with LocalCorrectionType_InActive, so reading InActive back
        /// from the proxy yields RtxInternet.
        /// </summary>
        public class CorrectionUserTypeMap: MappingTable<CorrectionUserTypeMap, CorrectionUserType, ICorrectionDataSourceBrimetoHubSettingsProxy.LocalCorrectionTypeProxy>
        {
            protected override void Fill()
            {
                Add(CorrectionUserType.Unknown, 
                    ICorrectionDataSourceBrimetoHubSettingsProxy.LocalCorrectionTypeProxy.LocalCorrectionType_Unknown);
                
                Add(CorrectionUserType.RtxInternet,
                    ICorrectionDataSourceBrimetoHubSettingsProxy.LocalCorrectionTypeProxy.LocalCorrectionType_InActive);

                Add(CorrectionUserType.NTRIP,
                    ICorrectionDataSourceBrimetoHubSettingsProxy.LocalCorrectionTypeProxy.LocalCorrectionType_NTRIP);

                Add(CorrectionUserType.RtxDirectIp,
                    ICorrectionDataSourceBrimetoHubSettingsProxy.LocalCorrectionTypeProxy.LocalCorrectionType_DirectIP);
            }
        }

        /// <summary>
        /// The base class receives only the sensor's BrimetoId; all other state lives behind the
        /// proxy.
        /// </summary>
        public CorrectionDataSourceBrimetoHubSettings(ProxySensor proxySensor, ICorrectionDataSourceProxy proxyObject) :
            base(proxySensor.BrimetoId)
        {
            // Must come before the container is built, because
            // AsCorrectionDataSourceBrimetoHubSettingsProxy, used in the next statement, reads
            // ProxyObject.
            ProxyObject = proxyObject;

            // AsCorrectionDataSourceBrimetoHubSettingsProxy fetches a fresh view on each access.
            // These delegates bind to the view fetched here.
            _rtkConnectionStateListenerBridgeContainer = new ListenerBridgeContainer<NtripConnectionStatusChangedEventArgs, RTKConnectionStatusListener>(
                proxySensor,
                AsCorrectionDataSourceBrimetoHubSettingsProxy.addConnectionStateListener,
                AsCorrectionDataSourceBrimetoHubSettingsProxy.removeConnectionStateListener);

            UpdateFromProxy();
        }

        /// <summary>
        /// The event has no backing delegate here; add and remove forward straight to the listener
        /// container.
        /// </summary>
        public override event EventHandler<NtripConnectionStatusChangedEventArgs> ConnectionStatusChanged
        {
            add => _rtkConnectionStateListenerBridgeContainer.Add(value);
            remove => _rtkConnectionStateListenerBridgeContainer.Remove(value);
        }

        public CorrectionUserType CorrectionUserType
        {
            // Converts the proxy's value back to the enum; for example,
            // LocalCorrectionType_DirectIP is read as RtxDirectIp.
            get => CorrectionUserTypeMap.Map.MapValueToKey(AsCorrectionDataSourceBrimetoHubSettingsProxy.getLocalCorrectionType());
            set => AsCorrectionDataSourceBrimetoHubSettingsProxy.setLocalCorrectionType(CorrectionUserTypeMap.Map.MapKeyToValue(value));
        }

        public override bool UseLocalSettings 
        {
            // The getter ignores the base copy and always asks the proxy, so the value stored by
            // the setter in base is never returned from here.
            get => AsCorrectionDataSourceBrimetoHubSettingsProxy.getUseLocalSettings();
            set
            {
                // Base is updated before the proxy; UseRTXFallBack, UseSBAS and UseSurveyMonitor
                // follow the same order.
                base.UseLocalSettings = value;
                AsCorrectionDataSourceBrimetoHubSettingsProxy.setUseLocalSettings(value);
            }
        }

        public override bool UseRTXFallBack 
        {
            get => AsCorrectionDataSourceBrimetoHubSettingsProxy.getUseRTXFallBack();
            set
            {
                base.UseRTXFallBack = value;
                AsCorrectionDataSourceBrimetoHubSettingsProxy.setUseRTXFallBack(value);
            }
        }
        public override bool UseSBAS
        {
            get => AsCorrectionDataSourceBrimetoHubSettingsProxy.getUseSBAS();
            set
            {
                base.UseSBAS = value;
                AsCorrectionDataSourceBrimetoHubSettingsProxy.setUseSBAS(value);
            }
        }
        public override bool UseSurveyMonitor
        {
            get => AsCorrectionDataSourceBrimetoHubSettingsProxy.getUseSurveyMonitor();
            set
            {
                base.UseSurveyMonitor = value;
                AsCorrectionDataSourceBrimetoHubSettingsProxy.setUseSurveyMonitor(value);
            }
        }


        public CorrectionDataFormat DataFormat
        {
            // Translated through CorrectionDataFormatMap in each direction, with no local copy
            // kept.
            get => CorrectionDataFormatMap.Map.MapValueToKey(AsCorrectionDataSourceBrimetoHubSettingsProxy.getLocalCorrectionDataFormat());
            set => AsCorrectionDataSourceBrimetoHubSettingsProxy.setLocalCorrectionDataFormat(CorrectionDataFormatMap.Map.MapKeyToValue(value));
        }

        public string MountPoint 
        {
            // This string property and the other string properties below pass values to and from
            // the proxy unchanged, with no substitution of empty for null.
            get => AsCorrectionDataSourceBrimetoHubSettingsProxy.getLocalMountPoint();
            set => AsCorrectionDataSourceBrimetoHubSettingsProxy.setLocalMountPoint(value);
        }

        public string ServerAddress
        {
            get => AsCorrectionDataSourceBrimetoHubSettingsProxy.getLocalServerAddress();
            set => AsCorrectionDataSourceBrimetoHubSettingsProxy.setLocalServerAddress(value);
        }

        public int ServerPort
        {
            // The port is handed over as a plain int, with no range check in this class.
            get => AsCorrectionDataSourceBrimetoHubSettingsProxy.getLocalServerPort();
            set => AsCorrectionDataSourceBrimetoHubSettingsProxy.setLocalServerPort(value);
        }

        public string User 
        { 
            get => AsCorrectionDataSourceBrimetoHubSettingsProxy.getLocalUser();
            set => AsCorrectionDataSourceBrimetoHubSettingsProxy.setLocalUser(value);
        }

        public string Password
        {
            get => AsCorrectionDataSourceBrimetoHubSettingsProxy.getLocalPassword();
            set => AsCorrectionDataSourceBrimetoHubSettingsProxy.setLocalPassword(value);
        }

        /// <summary>
        /// Every property above reaches its target through this getter, which uses the static
        /// lookup on ProxyObject.
        /// </summary>
        private ICorrectionDataSourceBrimetoHubSettingsProxy AsCorrectionDataSourceBrimetoHubSettingsProxy => ICorrectionDataSourceProxy.getCorrectionDataSourceBrimetoHubSettings(ProxyObject);

        public void UpdateFromProxy()
        {
        }
    }
}
