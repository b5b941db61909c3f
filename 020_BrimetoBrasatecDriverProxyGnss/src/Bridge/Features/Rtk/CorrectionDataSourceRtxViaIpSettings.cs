/*
 * Exposes RTX-over-IP correction settings backed by a proxy. Stream and the list of supported
 * streams go through the RTX-via-IP view of ProxyObject and are translated by RTXDataStreamMap.
 * Connection status events are bridged through the TCP settings view, which is fetched once in the
 * constructor. ServerAddress and ServerPort are plain auto-properties held only in this object.
 */
using System;
using System.Collections.Generic;
using Brimeto.Brasatec.DriverCommon;
using Brimeto.Brasatec.DriverProxy.Common.Bridge;
using Brimeto.Brasatec.DriverProxy.Gnss.Wrapper;
using Brimeto.Brasatec.Interfaces.Gnss.Rtk;

namespace Brimeto.Brasatec.DriverProxy.Gnss.Bridge.Features.Rtk
{
    internal class CorrectionDataSourceRtxViaIpSettings : ICorrectionDataSourceRtxViaIpSettings,
        IProxyObjectHolder<ICorrectionDataSourceProxy>
    {
        public ICorrectionDataSourceProxy ProxyObject { get; private set; }

        private readonly ListenerBridgeContainer<NtripConnectionStatusChangedEventArgs, RTKConnectionStatusListener> _rtkConnectionStateListenerBridgeContainer;
        /// <summary>
        /// Pairs the four RTX data streams with their proxy values, in both directions.
        /// </summary>
        private class RTXDataStreamMap : MappingTable<RTXDataStreamMap, RTXDataStream, RTXDataStreamProxy>
        {
            protected override void Fill()
            {
                Add(RTXDataStream.RTXAUTO, RTXDataStreamProxy.RTXDataStream_RTXAUTO);
                Add(RTXDataStream.RTXIP, RTXDataStreamProxy.RTXDataStream_RTXIP);
                Add(RTXDataStream.RTXEU, RTXDataStreamProxy.RTXDataStream_RTXEU);
                Add(RTXDataStream.RTXNA, RTXDataStreamProxy.RTXDataStream_RTXNA);
            }
        }
        public CorrectionDataSourceRtxViaIpSettings(ProxySensor proxySensor, ICorrectionDataSourceProxy proxyObject)
        {
            ProxyObject = proxyObject;

            // The TCP view is fetched once, and the container stays bound to this instance's add
            // and remove functions.
            var proxyObjectTcpSettings = ICorrectionDataSourceProxy.getCorrectionDataSourceTCPSettings(proxyObject);

            _rtkConnectionStateListenerBridgeContainer = new ListenerBridgeContainer<NtripConnectionStatusChangedEventArgs, RTKConnectionStatusListener>(
                proxySensor,
                proxyObjectTcpSettings.addConnectionStateListener,
                proxyObjectTcpSettings.removeConnectionStateListener);

            UpdateFromProxy();
        }

        public event EventHandler<NtripConnectionStatusChangedEventArgs> ConnectionStatusChanged
        {
            add => _rtkConnectionStateListenerBridgeContainer.Add(value);
            remove => _rtkConnectionStateListenerBridgeContainer.Remove(value);
        }

        public string ServerAddress { get; set; }

        public int ServerPort { get; set; }

        /// <summary>
        /// This is a lazy iterator: the proxy list is not fetched until enumeration starts, and it
        /// is fetched again on each new enumeration.
        /// </summary>
        public IEnumerable<RTXDataStream> ListSupportedRTXDataStreams()
        {
            var proxyStreams = ICorrectionDataSourceProxy.getCorrectionDataSourceRTXViaIpSettings(ProxyObject).listSupportedRTXDataStreams();
            foreach (var proxyStream in proxyStreams)
                yield return RTXDataStreamMap.Map.MapValueToKey(proxyStream);
        }

        public RTXDataStream Stream {
            // For example, a proxy value of RTXDataStream_RTXEU is returned as RTXEU.
            get => RTXDataStreamMap.Map.MapValueToKey(ICorrectionDataSourceProxy.getCorrectionDataSourceRTXViaIpSettings(ProxyObject).getStream());
            set =>  ICorrectionDataSourceProxy.getCorrectionDataSourceRTXViaIpSettings(ProxyObject).setStream(RTXDataStreamMap.Map.MapKeyToValue(value));
        }

        public CorrectionDataSourceType Type => CorrectionDataSourceType.RTXViaIP;

        public virtual void UpdateFromProxy()
        {
        }
    }
}
