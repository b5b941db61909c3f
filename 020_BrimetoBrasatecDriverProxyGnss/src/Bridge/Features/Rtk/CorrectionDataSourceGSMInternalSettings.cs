/*
 * Mirrors a receiver's internal GSM modem correction-source settings: the dial command, dial-in
 * number, init command and data format are cached in the base class and written through to the
 * wrapper proxy. The constructor fills the cache from the device with UpdateFromProxy. It also
 * wires DialInStatusChanged to the proxy's listener add and remove calls through a
 * ListenerBridgeContainer. Status callbacks from the device reach the nested DialInStatusListener,
 * which translates the status with GSMModemDialStatusMap and queues the event.
 */
using System;
using Brimeto.Brasatec.DriverCommon;
using Brimeto.Brasatec.DriverProxy.Common.Bridge;
using Brimeto.Brasatec.DriverProxy.Gnss.Wrapper;
using Brimeto.Brasatec.Interfaces.Gnss.Rtk;

namespace Brimeto.Brasatec.DriverProxy.Gnss.Bridge.Features.Rtk
{
    internal class CorrectionDataSourceGSMInternalSettings : Brimeto.Brasatec.DriverCommon.Interfaces.Gnss.Rtk.CorrectionDataSourceGSMInternalSettings, IProxyObjectHolder<ICorrectionDataSourceProxy>
    {
        private readonly ListenerBridgeContainer<DialInStatusChangedEventArgs, DialInStatusListener> _dialInStatusListenerBridgeContainer; 

        public CorrectionDataSourceGSMInternalSettings(SensorBase proxySensor, ICorrectionDataSourceProxy proxyObject) :
            base(CorrectionDataFormatMap.GetCorrectionDataFormats(ICorrectionDataSourceProxy.getCorrectionDataSourceAdvanced(proxyObject)))
        {
            // ProxyObject must be set before UpdateFromProxy and before the listener container is
            // built, since both reach the device through
            // AsCorrectionDataSourceGsmInternalSettingsProxy, which reads it.
            ProxyObject = proxyObject;
            UpdateFromProxy();
            // The add and remove method groups bind to the GSM settings proxy fetched at this
            // point, so the container keeps calling that same instance.
            _dialInStatusListenerBridgeContainer
                = new ListenerBridgeContainer<DialInStatusChangedEventArgs, DialInStatusListener>(proxySensor,
                    AsCorrectionDataSourceGsmInternalSettingsProxy.addDialInStatusListener,
                    AsCorrectionDataSourceGsmInternalSettingsProxy.removeDialInStatusListener
                    );
        }

        public override event EventHandler<DialInStatusChangedEventArgs> DialInStatusChanged
        {
            add => _dialInStatusListenerBridgeContainer.Add(value);
            remove => _dialInStatusListenerBridgeContainer.Remove(value);
        }

        public override string DialCommand
        {
            get => base.DialCommand;
            // The base keeps the value as given, including null, while the device receives an
            // empty string in place of null. DialInNumber and DialInitCommand follow the same
            // rule.
            set
            {
                base.DialCommand = value;
                AsCorrectionDataSourceGsmInternalSettingsProxy.setDialCommand(value ?? string.Empty);
            }
        }

        public override string DialInNumber
        {
            get => base.DialInNumber;
            set
            {
                base.DialInNumber = value;
                AsCorrectionDataSourceGsmInternalSettingsProxy.setDialInNumber(value ?? string.Empty);
            }
        }

        public override string DialInitCommand
        {
            get => base.DialInitCommand;
            set
            {
                base.DialInitCommand = value;
                AsCorrectionDataSourceGsmInternalSettingsProxy.setDialInitCommand(value ?? string.Empty);
            }
        }

        public override CorrectionDataFormat DataFormat
        {
            get => base.DataFormat;
            // The interface value is translated to the proxy enumeration through the shared format
            // table before it is sent.
            set
            {
                base.DataFormat = value;
                AsCorrectionDataSourceGsmInternalSettingsProxy.setDataFormat(
                    CorrectionDataFormatMap.Map.MapKeyToValue(value));
            }
        }

        /// <summary>
        /// Fetched anew from ProxyObject on every access instead of being kept in a field.
        /// </summary>
        private ICorrectionDataSourceGSMInternalSettingsProxy AsCorrectionDataSourceGsmInternalSettingsProxy =>
            ICorrectionDataSourceProxy.getCorrectionDataSourceGSMInternalSettings(ProxyObject);

        private static ICorrectionDataSourceGSMInternalSettingsProxy GetCorrectionDataSourceGsmInternalSettingsProxy(
            ICorrectionDataSourceProxy proxyObject)
        {
            return ICorrectionDataSourceProxy.getCorrectionDataSourceGSMInternalSettings(proxyObject);
        }

        public ICorrectionDataSourceProxy ProxyObject { get; private set; }

        /// <summary>
        /// Assigns the base properties directly, not through the overrides, so refreshing the cache
        /// does not send the same values back to the device.
        /// </summary>
        public void UpdateFromProxy()
        {
            base.DataFormat =
                CorrectionDataFormatMap.Map.MapValueToKey(
                    AsCorrectionDataSourceGsmInternalSettingsProxy.getDataFormat());
            base.DialCommand = AsCorrectionDataSourceGsmInternalSettingsProxy.getDialCommand();
            base.DialInNumber = AsCorrectionDataSourceGsmInternalSettingsProxy.getDialInNumber();
            base.DialInitCommand = AsCorrectionDataSourceGsmInternalSettingsProxy.getDialInitCommand();
        }

        /// <summary>
        /// Translates the proxy's modem dial states into the interface enumeration for status
        /// events. Within this class only the proxy-to-interface direction is used.
        /// </summary>
        private class GSMModemDialStatusMap :
            MappingTable<GSMModemDialStatusMap, GSMModemDialStatus, GSMModemDialStatusProxy>
        {
            protected override void Fill()
            {
                Add(GSMModemDialStatus.GSMModem_CheckNetWork, GSMModemDialStatusProxy.GSMModem_CheckNetWork);
                Add(GSMModemDialStatus.GSMModem_CheckPin, GSMModemDialStatusProxy.GSMModem_CheckPin);
                Add(GSMModemDialStatus.GSMModem_Connected, GSMModemDialStatusProxy.GSMModem_Connected);
                Add(GSMModemDialStatus.GSMModem_Dialing, GSMModemDialStatusProxy.GSMModem_Dialing);
                Add(GSMModemDialStatus.GSMModem_HangingUp, GSMModemDialStatusProxy.GSMModem_HangingUp);
                Add(GSMModemDialStatus.GSMModem_Init, GSMModemDialStatusProxy.GSMModem_Init);
                Add(GSMModemDialStatus.GSMModem_Prepare, GSMModemDialStatusProxy.GSMModem_Prepare);
            }
        }

        private class DialInStatusListener : IDialInStatusListenerProxy, IListenerBridge<DialInStatusChangedEventArgs>
        {
            public IEventInvokeQueue<DialInStatusChangedEventArgs>? EventInvokeQueue { get; set; }
            public EventHandler<DialInStatusChangedEventArgs>? EventHandler { get; set; }

            /// <summary>
            /// Called from the proxy side on each status change. If no EventInvokeQueue has been
            /// assigned the update is dropped; otherwise the translated status is queued rather
            /// than raised inline.
            /// </summary>
            public override void onDialInStatusChanged(DialInStatusUpdateProxy dialInStatusUpdate)
            {
                EventInvokeQueue?.Enqueue(new DialInStatusChangedEventArgs(GSMModemDialStatusMap.Map.MapValueToKey(dialInStatusUpdate.getStatus())));
            }
        }
    }
}
