/*
 * Mirrors a receiver's NTRIP correction-source settings: server address, port, mount point, user,
 * password and data format are cached in the base class, and each change is written through to the
 * wrapper proxy. The data format goes through the advanced correction-source proxy; the other
 * settings go through the NTRIP settings proxy. Two ListenerBridgeContainers connect the
 * ConnectionStatusChanged and MountPointRequested events to the proxy. UpdateFromProxy loads the
 * device's current values once both containers exist.
 */
using System;
using Brimeto.Brasatec.DriverProxy.Common.Bridge;
using Brimeto.Brasatec.DriverProxy.Gnss.Wrapper;
using Brimeto.Brasatec.Interfaces.Gnss.Rtk;

namespace Brimeto.Brasatec.DriverProxy.Gnss.Bridge.Features.Rtk
{
    internal class CorrectionDataSourceNTRIPSettings : Brimeto.Brasatec.DriverCommon.Interfaces.Gnss.Rtk.CorrectionDataSourceNTRIPSettings,
        IProxyObjectHolder<ICorrectionDataSourceProxy>
    {
        private readonly ListenerBridgeContainer<NtripConnectionStatusChangedEventArgs, RTKConnectionStatusListener> _rtkConnectionStateListenerBridgeContainer;
        private readonly ListenerBridgeContainer<MountPointRequestedEventArgs, MountPointRequestListener> _mountPointRequestListenerBridgeContainer;

        public CorrectionDataSourceNTRIPSettings(ProxySensor proxySensor, ICorrectionDataSourceProxy proxyObject) :
            base(
                CorrectionDataFormatMap.GetCorrectionDataFormats(
                    ICorrectionDataSourceProxy.getCorrectionDataSourceAdvanced(proxyObject)))
        {
            ProxyObject = proxyObject;
            
            // The mount point request side holds a single callback: registering sets it, and
            // removing clears it without looking at which callback was passed. Both lambdas fetch
            // the NTRIP settings proxy at the time they run.
            _mountPointRequestListenerBridgeContainer =
                new ListenerBridgeContainer<MountPointRequestedEventArgs, MountPointRequestListener>(proxySensor,
                callback => { AsCorrectionDataSourceNtripSettingsProxy.setMountPointRequestCallback(callback); },
                callback => { AsCorrectionDataSourceNtripSettingsProxy.removeMountPointRequestCallback(); }
                );

            // Unlike the lambdas above, these method groups bind the NTRIP settings proxy fetched
            // once, here in the constructor.
            _rtkConnectionStateListenerBridgeContainer =
                new ListenerBridgeContainer<NtripConnectionStatusChangedEventArgs, RTKConnectionStatusListener>(proxySensor,
                    AsCorrectionDataSourceNtripSettingsProxy.addConnectionStateListener,
                    AsCorrectionDataSourceNtripSettingsProxy.removeConnectionStateListener
                );
            // Reads every cached value from the device and relies on ProxyObject already being
            // assigned.
            UpdateFromProxy();
        }

        public override event EventHandler<NtripConnectionStatusChangedEventArgs>? ConnectionStatusChanged
        {
            add => _rtkConnectionStateListenerBridgeContainer.Add(value);
            remove => _rtkConnectionStateListenerBridgeContainer.Remove(value);
        }

        public override event EventHandler<MountPointRequestedEventArgs>? MountPointRequested
        {
            add => _mountPointRequestListenerBridgeContainer.Add(value);
            remove => _mountPointRequestListenerBridgeContainer.Remove(value);
        }

        public override CorrectionDataFormat DataFormat
        {
            get => base.DataFormat;
            // Writes to the advanced correction-source proxy after translating through the shared
            // format table. UpdateFromProxy reads the value back from the same place.
            set
            {
                base.DataFormat = value;
                ICorrectionDataSourceProxy.getCorrectionDataSourceAdvanced(ProxyObject).setDataFormat(CorrectionDataFormatMap.Map.MapKeyToValue(value));
            }
        }

        public override string MountPoint
        {
            get => base.MountPoint;
            // The base keeps null as given while the device gets an empty string. Password,
            // ServerAddress and User follow the same rule.
            set
            {
                base.MountPoint = value;
                AsCorrectionDataSourceNtripSettingsProxy.setMountPoint(value ?? string.Empty);
            }
        }

        public override string Password
        {
            get => base.Password;
            set
            {
                base.Password = value;
                AsCorrectionDataSourceNtripSettingsProxy.setPassword(value ?? string.Empty);
            }
        }

        public override string ServerAddress
        {
            get => base.ServerAddress;
            set
            {
                base.ServerAddress = value;
                AsCorrectionDataSourceNtripSettingsProxy.setServerAddress(value ?? string.Empty);
            }
        }

        public override int ServerPort
        {
            get => base.ServerPort;
            // No range check happens here; the int goes to the device as is.
            set
            {
                base.ServerPort = value;
                AsCorrectionDataSourceNtripSettingsProxy.setServerPort(value);
            }
        }

        public override string User
        {
            get => base.User;
            set
            {
                base.User = value;
                AsCorrectionDataSourceNtripSettingsProxy.setUser(value ?? string.Empty);
            }
        }

        /// <summary>
        /// Re-fetched from ProxyObject on every access.
        /// </summary>
        private ICorrectionDataSourceNTRIPSettingsProxy AsCorrectionDataSourceNtripSettingsProxy
            => ICorrectionDataSourceProxy.getCorrectionDataSourceNTRIPSettings(ProxyObject);

        private static ICorrectionDataSourceNTRIPSettingsProxy GetCorrectionDataSourceNtripSettingsProxy(
            ICorrectionDataSourceProxy proxyObject)
        {
            return ICorrectionDataSourceProxy.getCorrectionDataSourceNTRIPSettings(proxyObject);
        }

        public ICorrectionDataSourceProxy ProxyObject { get; private set; }
        /// <summary>
        /// Assigns the base properties directly, so loading from the device does not go through the
        /// overrides and write the same values back.
        /// </summary>
        public void UpdateFromProxy()
        {
            base.DataFormat = CorrectionDataFormatMap.Map.MapValueToKey(
                ICorrectionDataSourceProxy.getCorrectionDataSourceAdvanced(ProxyObject).getDataFormat());
            base.MountPoint = AsCorrectionDataSourceNtripSettingsProxy.getMountPoint();
            base.Password = AsCorrectionDataSourceNtripSettingsProxy.getPassword();
            base.ServerAddress = AsCorrectionDataSourceNtripSettingsProxy.getServerAddress();
            base.ServerPort = AsCorrectionDataSourceNtripSettingsProxy.getServerPort();
            base.User = AsCorrectionDataSourceNtripSettingsProxy.getUser();
        }
    }
}
