/*
 * Mirrors external GSM modem dial settings between a cached base object and a correction data
 * source proxy. The constructor calls UpdateFromProxy, which copies the data format and four
 * command and number strings from the proxy into the base. After that, getters return the base
 * copy. Each setter writes to the base, then sends the value to the proxy, with null replaced by
 * an empty string. Dial-in status updates arrive in the nested DialInStatusListener, which maps
 * the proxy status through GSMModemDialStatusMap and queues an event. The listener container
 * backing DialInStatusChanged is typed on that listener.
 */
using System;
using Brimeto.Brasatec.DriverCommon;
using Brimeto.Brasatec.DriverCommon.Interfaces.Gnss.Rtk;
using Brimeto.Brasatec.DriverProxy.Common.Bridge;
using Brimeto.Brasatec.DriverProxy.Gnss.Wrapper;
using Brimeto.Brasatec.Interfaces.Gnss.Rtk;


namespace Brimeto.Brasatec.DriverProxy.Gnss.Bridge.Features.Rtk
{
    internal class CorrectionDataSourceGSMExternalSettings : DriverCommon.Interfaces.Gnss.Rtk.CorrectionDataSourceGSMExternalSettings,
        IProxyObjectHolder<ICorrectionDataSourceProxy>
    {
        public ICorrectionDataSourceProxy ProxyObject { get; private set; }
      
        private readonly ListenerBridgeContainer<DialInStatusChangedEventArgs, DialInStatusListener> _dialInStatusListenerBridgeContainer;
        /// <summary>
        /// Pairs each of seven dial statuses with its same-named proxy value, used only when
        /// converting incoming status updates.
        /// </summary>
        private class GSMModemDialStatusMap: MappingTable<GSMModemDialStatusMap, GSMModemDialStatus, GSMModemDialStatusProxy>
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

        /// <summary>
        /// The base receives the formats that CorrectionDataFormatMap.GetCorrectionDataFormats
        /// returns for the proxy's advanced settings view.
        /// </summary>
        public CorrectionDataSourceGSMExternalSettings(SensorBase proxySensor, ICorrectionDataSourceProxy proxyObject): 
            base(CorrectionDataFormatMap.GetCorrectionDataFormats(ICorrectionDataSourceProxy.getCorrectionDataSourceAdvanced(proxyObject)))
        {
            // Assigned before UpdateFromProxy, because each read there goes through the view
            // lookup on ProxyObject.
            ProxyObject = proxyObject;
            UpdateFromProxy();

            // Built after the initial copy; UpdateFromProxy does not use the container, so this
            // order is not significant.
            _dialInStatusListenerBridgeContainer = new ListenerBridgeContainer<DialInStatusChangedEventArgs, DialInStatusListener>(
                proxySensor,
                AsCorrectionDataSourceGsmExternalSettingsProxy.addDialInStatusListener,
                AsCorrectionDataSourceGsmExternalSettingsProxy.removeDialInStatusListener);
        }

        public override event EventHandler<DialInStatusChangedEventArgs> DialInStatusChanged
        {
            add => _dialInStatusListenerBridgeContainer.Add(value);
            remove => _dialInStatusListenerBridgeContainer.Remove(value);
        }

        public override string DialCommand
        {
            get => base.DialCommand;
            set
            {
                base.DialCommand = value;
                // Base keeps the value as given, while the proxy gets an empty string for null;
                // after setting null, the getter returns null while the proxy holds "". The
                // setters that follow behave the same way.
                AsCorrectionDataSourceGsmExternalSettingsProxy.setDialCommand(value ?? string.Empty);
            }
        }

        public override string DialInNumber
        {
            get => base.DialInNumber;
            set
            {
                base.DialInNumber = value;
                AsCorrectionDataSourceGsmExternalSettingsProxy.setDialInNumber(value ?? string.Empty);
            }
        }

        public override string DialInitCommand
        {
            get => base.DialInitCommand;
            set
            {
                base.DialInitCommand = value;
                AsCorrectionDataSourceGsmExternalSettingsProxy.setDialInitCommand(value ?? string.Empty);
            }
        }

        public override CorrectionDataFormat DataFormat
        {
            get => base.DataFormat;
            set
            {
                base.DataFormat = value;
                // The enum is converted to the proxy format with MapKeyToValue before it is sent.
                AsCorrectionDataSourceGsmExternalSettingsProxy.setDataFormat(CorrectionDataFormatMap.Map.MapKeyToValue(value));
            }
        }

        public override string HangUpCommand
        {
            get => base.HangUpCommand;
            set
            {
                base.HangUpCommand = value;
                AsCorrectionDataSourceGsmExternalSettingsProxy.setHangUpCommand(value ?? string.Empty);
            }
        }

        private ICorrectionDataSourceGSMExternalSettingsProxy AsCorrectionDataSourceGsmExternalSettingsProxy => ICorrectionDataSourceProxy.getCorrectionDataSourceGSMExternalSettings(ProxyObject);

        private static ICorrectionDataSourceGSMInternalSettingsProxy GetCorrectionDataSourceGsmInternalSettingsProxy(ICorrectionDataSourceProxy proxyObject) => ICorrectionDataSourceProxy.getCorrectionDataSourceGSMInternalSettings(proxyObject);

        /// <summary>
        /// Writes directly to the base members rather than through the overridden setters, so
        /// refreshing from the proxy does not send the same values back to it.
        /// </summary>
        public void UpdateFromProxy()
        {
            base.DataFormat = CorrectionDataFormatMap.Map.MapValueToKey(AsCorrectionDataSourceGsmExternalSettingsProxy.getDataFormat());
            base.DialCommand = AsCorrectionDataSourceGsmExternalSettingsProxy.getDialCommand();
            base.DialInNumber = AsCorrectionDataSourceGsmExternalSettingsProxy.getDialInNumber();
            base.DialInitCommand = AsCorrectionDataSourceGsmExternalSettingsProxy.getDialInitCommand();
            base.HangUpCommand = AsCorrectionDataSourceGsmExternalSettingsProxy.getHangUpCommand();
        }

        /// <summary>
        /// Receives proxy callbacks for dial-in status; its queue and handler are assigned from
        /// outside through the public setters.
        /// </summary>
        private class DialInStatusListener : IDialInStatusListenerProxy, Common.Bridge.IListenerBridge<DialInStatusChangedEventArgs>
        {
            public Common.Bridge.IEventInvokeQueue<DialInStatusChangedEventArgs> EventInvokeQueue { get; set; }
            public EventHandler<DialInStatusChangedEventArgs> EventHandler { get; set; }

            public override void onDialInStatusChanged(DialInStatusUpdateProxy dialInStatusUpdate)
            {
                // With no queue assigned, the update is dropped. Otherwise a status of
                // GSMModem_Dialing, for example, is queued as DialInStatusChangedEventArgs
                // carrying GSMModemDialStatus.GSMModem_Dialing.
                EventInvokeQueue?.Enqueue(
                    new DialInStatusChangedEventArgs(
                        GSMModemDialStatusMap.Map.MapValueToKey(dialInStatusUpdate.getStatus())));
            }
        }
    }
}
