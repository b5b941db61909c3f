/*
 * Adapts the RTK survey feature of a connected GNSS sensor to the public RTK interface by
 * forwarding each call to a proxy object and translating every enum between the public and proxy
 * forms through nested mapping tables. Device callbacks reach nested listener classes, which turn
 * proxy updates into public event-args objects and put them on an event queue. The public events
 * only register handlers with listener containers, which attach or detach those listeners on the
 * proxy. StartSurvey turns the caller's wrapper objects into a proxy settings object and keeps
 * both, so SurveySettings can return the caller's objects until EndSurvey clears them. Almost
 * every member first requires the sensor to be connected and throws NotConnectedException
 * otherwise.
 */
using System;
using System.Collections.Generic;
using Brimeto.Brasatec.Connection;
using Brimeto.Brasatec.DriverCommon;
using Brimeto.Brasatec.DriverCommon.Interfaces.Gnss;
using Brimeto.Brasatec.DriverCommon.Interfaces.Gnss.Rtk;
using Brimeto.Brasatec.DriverManagement.Android;
using Brimeto.Brasatec.DriverProxy.Common.Bridge;
using Brimeto.Brasatec.DriverProxy.Common.Wrapper;
using Brimeto.Brasatec.DriverProxy.Gnss.Wrapper;
using Brimeto.Brasatec.Interfaces.Gnss;
using Brimeto.Brasatec.Interfaces.Gnss.Rtk;

namespace Brimeto.Brasatec.DriverProxy.Gnss.Bridge.Features.Rtk
{
    /// <summary>
    /// Holds the proxy survey interface taken when the object is built, while the sensor is
    /// connected, and uses it for every later call; state queries go to the device each time
    /// instead of being cached here.
    /// </summary>
    class BrasatecRtkSurvey : BrasatecRtkBase
    {
        /// <summary>
        /// In each mapping table the first argument of Add is the public enum value and the second
        /// is its proxy counterpart; MapKeyToValue converts public to proxy and MapValueToKey
        /// converts proxy to public, so a value added to only one enum must also get a row here
        /// before it can cross the bridge.
        /// </summary>
        private class LinkParameterTypeMap : MappingTable<LinkParameterTypeMap, LinkParameterType, LinkParameterTypeProxy>
        {
            protected override void Fill()
            {
                Add(LinkParameterType.BluetoothModem, LinkParameterTypeProxy.LinkParameterType_BluetoothModem);
                Add(LinkParameterType.ControllerInternet, LinkParameterTypeProxy.LinkParameterType_ControllerInternet);
                Add(LinkParameterType.ExternalRadio, LinkParameterTypeProxy.LinkParameterType_ExternalRadio);
                Add(LinkParameterType.InternalInternet, LinkParameterTypeProxy.LinkParameterType_InternalInternet);
                Add(LinkParameterType.InternalModem, LinkParameterTypeProxy.LinkParameterType_InternalModem);
                Add(LinkParameterType.InternalRadio, LinkParameterTypeProxy.LinkParameterType_InternalRadio);
                Add(LinkParameterType.InternalBluetooth, LinkParameterTypeProxy.LinkParameterType_InternalBluetooth);
                Add(LinkParameterType.RTXSatellite, LinkParameterTypeProxy.LinkParameterType_RTXSatellite);
                Add(LinkParameterType.Satellite, LinkParameterTypeProxy.LinkParameterType_Satellite);
                Add(LinkParameterType.ExternalCorrectionData, LinkParameterTypeProxy.LinkParameterType_ExternalCorrectionData);
            }
        }

        /// <summary>
        /// Only three RTK feature types are paired here, and CreateRtkFeature has a case for
        /// exactly these three.
        /// </summary>
        private class RtkFeatureTypeMap : MappingTable<RtkFeatureTypeMap, RtkFeatureType, RTKFeatureTypeProxy>
        {
            protected override void Fill()
            {
                Add(RtkFeatureType.XFill, RTKFeatureTypeProxy.RTKFeatureType_XFill);
                Add(RtkFeatureType.UserIdentification, RTKFeatureTypeProxy.RTKFeatureType_UserIdentification);
                Add(RtkFeatureType.PPP_Service, RTKFeatureTypeProxy.RTKFeatureType_PPP_Service);
            }
        }

        /// <summary>
        /// Some pairs carry different names on each side, so the proxy name cannot be derived from
        /// the public name.
        /// </summary>
        private class SurveyStateMap : MappingTable<SurveyStateMap, SurveyState, SurveyStateProxy>
        {
            protected override void Fill()
            {
                // The public Stopping state corresponds to the proxy Ending state.
                Add(SurveyState.Stopping, SurveyStateProxy.SurveyState_Ending);
                Add(SurveyState.LinkDown, SurveyStateProxy.SurveyState_LinkDown);
                // The public NotStarted state corresponds to the proxy NotRunning state; the
                // SurveyState getter and the state listener both rely on this row.
                Add(SurveyState.NotStarted, SurveyStateProxy.SurveyState_NotRunning);
                Add(SurveyState.Running, SurveyStateProxy.SurveyState_Running);
                Add(SurveyState.Starting, SurveyStateProxy.SurveyState_Starting);
            }
        }

        /// <summary>
        /// Used by the XFillState getter and by XFillStateListener to turn proxy fill states back
        /// into public ones.
        /// </summary>
        private class XFillStateMap : MappingTable<XFillStateMap, XFillState, XFillStateProxy>
        {
            protected override void Fill()
            {
                Add(XFillState.NotReady, XFillStateProxy.XFillState_NotReady);
                Add(XFillState.Ready, XFillStateProxy.XFillState_Ready);
                Add(XFillState.Running, XFillStateProxy.XFillState_Running);
            }
        }

        /// <summary>
        /// Same three states as the X-fill table, kept as a separate enum pair for the RTX variant.
        /// </summary>
        private class XFillRTXStateMap : MappingTable<XFillRTXStateMap, XFillRTXState, XFillRTXStateProxy>
        {
            protected override void Fill()
            {
                Add(XFillRTXState.NotReady, XFillRTXStateProxy.XFillRTXState_NotReady);
                Add(XFillRTXState.Ready, XFillRTXStateProxy.XFillRTXState_Ready);
                Add(XFillRTXState.Running, XFillRTXStateProxy.XFillRTXState_Running);
            }
        }

        /// <summary>
        /// Maps every correction source type that CreateCorrectionDataSource can build a wrapper
        /// for; the switch there and this table list the same sixteen public values.
        /// </summary>
        private class CorrectionDataSourceTypeMap : MappingTable<CorrectionDataSourceTypeMap, CorrectionDataSourceType, CorrectionDataSourceTypeProxy>
        {
            protected override void Fill()
            {
                Add(CorrectionDataSourceType.GSM, CorrectionDataSourceTypeProxy.CorrectionDataSourceType_GSM);
                Add(CorrectionDataSourceType.GSMInternal, CorrectionDataSourceTypeProxy.CorrectionDataSourceType_GSMInternal);
                Add(CorrectionDataSourceType.NTRIP, CorrectionDataSourceTypeProxy.CorrectionDataSourceType_NTRIP);
                Add(CorrectionDataSourceType.SecureNTRIP, CorrectionDataSourceTypeProxy.CorrectionDataSourceType_SecureNTRIP);
                Add(CorrectionDataSourceType.RadioBase, CorrectionDataSourceTypeProxy.CorrectionDataSourceType_RadioBase);
                Add(CorrectionDataSourceType.RadioRover, CorrectionDataSourceTypeProxy.CorrectionDataSourceType_RadioRover);
                Add(CorrectionDataSourceType.BluetoothBase, CorrectionDataSourceTypeProxy.CorrectionDataSourceType_BluetoothBase);
                Add(CorrectionDataSourceType.BluetoothRover, CorrectionDataSourceTypeProxy.CorrectionDataSourceType_BluetoothRover);
                Add(CorrectionDataSourceType.RTXViaSatellite, CorrectionDataSourceTypeProxy.CorrectionDataSourceType_RTXViaSatellite);
                Add(CorrectionDataSourceType.RTXViaIP, CorrectionDataSourceTypeProxy.CorrectionDataSourceType_RTXViaIP);
                Add(CorrectionDataSourceType.PPP_Service, CorrectionDataSourceTypeProxy.CorrectionDataSourceType_PPP_Service);
                Add(CorrectionDataSourceType.NTRIPWithVRSPosition, CorrectionDataSourceTypeProxy.CorrectionDataSourceType_NTRIPWithVRSPosition);
                // The public ExternalCorrectionProviderViaTcp value travels to the proxy as the
                // DirectIP value, and CreateCorrectionDataSource wraps it in the DirectIP settings
                // class.
                Add(CorrectionDataSourceType.ExternalCorrectionProviderViaTcp, CorrectionDataSourceTypeProxy.CorrectionDataSourceType_DirectIP);
                Add(CorrectionDataSourceType.DirectIPBase, CorrectionDataSourceTypeProxy.CorrectionDataSourceType_DirectIPBase);
                Add(CorrectionDataSourceType.BrimetoHub, CorrectionDataSourceTypeProxy.CorrectionDataSourceType_BrimetoHub);
                Add(CorrectionDataSourceType.ExternalCorrectionData, CorrectionDataSourceTypeProxy.CorrectionDataSourceType_ExternalCorrectionData);
            }
        }

        /// <summary>
        /// Used only when translating the height indicator of incoming RTCM transformation
        /// parameters.
        /// </summary>
        private class RtcmHeightIndicationTypeMap : MappingTable<RtcmHeightIndicationTypeMap, RtcmHeightIndicationType, RtcmHeightIndicationTypeProxy>
        {
            protected override void Fill()
            {
                Add(RtcmHeightIndicationType.Geometric, RtcmHeightIndicationTypeProxy.RHIT_Geometric);
                Add(RtcmHeightIndicationType.LocalPhysical, RtcmHeightIndicationTypeProxy.RHIT_LocalPhysical);
                Add(RtcmHeightIndicationType.WGS84Physical, RtcmHeightIndicationTypeProxy.RHIT_WGS84Physical);
                Add(RtcmHeightIndicationType.UnknownGeoid, RtcmHeightIndicationTypeProxy.RHIT_UnknownGeoid);
            }
        }

        /// <summary>
        /// Used only when translating the computation indicator of incoming RTCM transformation
        /// parameters.
        /// </summary>
        private class RtcmDatumCalculationTypeMap : MappingTable<RtcmDatumCalculationTypeMap, RtcmDatumCalculationType, RtcmDatumCalculationTypeProxy>
        {
            protected override void Fill()
            {
                Add(RtcmDatumCalculationType.ApproxSevenparam, RtcmDatumCalculationTypeProxy.RDCT_ApproxSevenparam);
                Add(RtcmDatumCalculationType.ExactSevenparam, RtcmDatumCalculationTypeProxy.RDCT_ExactSevenparam);
                Add(RtcmDatumCalculationType.AbridgedMolo, RtcmDatumCalculationTypeProxy.RDCT_AbridgedMolo);
                Add(RtcmDatumCalculationType.BadekasMolo, RtcmDatumCalculationTypeProxy.RDCT_BadekasMolo);
                Add(RtcmDatumCalculationType.DatumUnknown, RtcmDatumCalculationTypeProxy.RDCT_DatumUnknown);
            }
        }

        /// <summary>
        /// Receives survey state callbacks from the proxy; the same object also exposes the queue
        /// and handler properties that its listener container works with.
        /// </summary>
        private class RtkSurveyStateListener : ISurveyStateListenerProxy, IListenerBridge<SurveyStateChangedEventArgs>
        {
            public IEventInvokeQueue<SurveyStateChangedEventArgs> EventInvokeQueue { get; set; }
            public EventHandler<SurveyStateChangedEventArgs> EventHandler { get; set; }

            public override void onSurveyStateChanged(SurveyStateUpdateProxy surveyStateUpdate)
            {
                // The proxy state is mapped to the public SurveyState before the event is queued;
                // when no queue is attached the update is dropped without error.
                EventInvokeQueue?.Enqueue(new SurveyStateChangedEventArgs(SurveyStateMap.Map.MapValueToKey(surveyStateUpdate.getSurveyState())));
            }
        }

        /// <summary>
        /// Turns a proxy reference station into the public ReferenceStation model, including
        /// optional advanced base data.
        /// </summary>
        private class ReferenceStationUpdateListener : IReferenceStationListenerProxy, IListenerBridge<ReferenceStationUpdateEventArgs>
        {
            public IEventInvokeQueue<ReferenceStationUpdateEventArgs> EventInvokeQueue { get; set; }
            public EventHandler<ReferenceStationUpdateEventArgs> EventHandler { get; set; }

            public override void onReferenceStationUpdate(ReferenceStationUpdateProxy referenceStationUpdate)
            {
                // All values are read out of the proxy during the callback, so the queued event
                // args do not depend on the proxy update object afterwards.
                var referenceStation = referenceStationUpdate.getReferenceStation();
                var coordinates = referenceStation.getCoordinates();
                // The advanced base data is fetched here but only used when hasAdvancedBaseData
                // reports true; otherwise the station gets null for that part.
                var advancedBaseData = referenceStation.getAdvancedBaseData();
                // The public Coordinates constructor takes longitude first, then latitude, then
                // height, which is the reverse of the usual latitude-longitude order.
                EventInvokeQueue?.Enqueue(
                    new ReferenceStationUpdateEventArgs(new ReferenceStation(
                        new Brimeto.Brasatec.Interfaces.Gnss.Coordinates(coordinates.getLongitude(), coordinates.getLatitude(), coordinates.getHeight()),
                        referenceStation.getName(), referenceStation.getID(), referenceStation.getAntennaHeight(), referenceStation.hasAdvancedBaseData() ? new AdvancedBaseData(advancedBaseData.getCode(), advancedBaseData.getAntennaId()) : null)));
            }
        }

        /// <summary>
        /// Forwards X-fill state changes, mapped to the public XFillState, onto the event queue.
        /// </summary>
        private class XFillStateListener : IXFillStateListenerProxy, IListenerBridge<XFillStateChangedEventArgs>
        {
            public IEventInvokeQueue<XFillStateChangedEventArgs> EventInvokeQueue { get; set; }
            public EventHandler<XFillStateChangedEventArgs> EventHandler { get; set; }

            /// <summary>
            /// Like the other listeners, nothing is raised directly here; the queue decides when
            /// the event handlers run.
            /// </summary>
            public override void onXFillStateChanged(XFillStateUpdateProxy xfillStateUpdate)
            {
                EventInvokeQueue?.Enqueue(new XFillStateChangedEventArgs(XFillStateMap.Map.MapValueToKey(xfillStateUpdate.getState())));
            }
        }

        /// <summary>
        /// RTX variant of the X-fill listener, using XFillRTXStateMap instead of XFillStateMap.
        /// </summary>
        private class XFillRTXStateListener : IXFillRTXStateListenerProxy, IListenerBridge<XFillRTXStateChangedEventArgs>
        {
            public IEventInvokeQueue<XFillRTXStateChangedEventArgs> EventInvokeQueue { get; set; }
            public EventHandler<XFillRTXStateChangedEventArgs> EventHandler { get; set; }

            /// <summary>
            /// Drops the update when no queue is attached, because of the null-conditional call.
            /// </summary>
            public override void onXFillRTXStateChanged(XFillRTXStateUpdateProxy xfillRTXStateUpdate)
            {
                EventInvokeQueue?.Enqueue(new XFillRTXStateChangedEventArgs(XFillRTXStateMap.Map.MapValueToKey(xfillRTXStateUpdate.getState())));
            }
        }

        /// <summary>
        /// One listener serves two events, datum parameters and grid residuals, so it uses the
        /// two-type bridge and queue interfaces and keeps a handler for each event.
        /// </summary>
        private class RTCMOnlineTransformationUpdateListener : IRTCMOnlineTransformationListenerProxy, IListenerBridge2<DatumRtcmParametersEventArgs, DatumRtcmGridResidualsEventArgs>
        {
            /// <summary>
            /// The two-type queue accepts both event-args types, so both callbacks below enqueue
            /// through the same property.
            /// </summary>
            public IEventInvokeQueue2<DatumRtcmParametersEventArgs, DatumRtcmGridResidualsEventArgs> EventInvokeQueue { get; set; }
            public EventHandler<DatumRtcmParametersEventArgs> EventHandler1 { get; set; }
            public EventHandler<DatumRtcmGridResidualsEventArgs> EventHandler2 { get; set; }

            /// <summary>
            /// Copies every datum transformation field from the proxy one by one; the two indicator
            /// fields are the only ones converted through the mapping tables, all others are
            /// assigned as read.
            /// </summary>
            public override void onDatumRtcmParametersUpdate(DatumRtcmParametersUpdateProxy parametersProxy)
            {
                // A new field in the proxy parameters is not picked up automatically; it needs its
                // own line in the initializer below.
                var parameters = parametersProxy.getDatumRTCMParameters();
                EventInvokeQueue?.Enqueue(new DatumRtcmParametersEventArgs(new DatumRtcmParameters
                {
                    MessageNumber = parameters.getMessageNumber(),
                    SourceNameCounter = parameters.getSourceNameCounter(),
                    SourceName = parameters.getSourceName(),
                    SourceKey = parameters.getSourceKey(),
                    TargetNameCounter = parameters.getTargetNameCounter(),
                    TargetName = parameters.getTargetName(),
                    TargetKey = parameters.getTargetKey(),
                    SystemIDNumber = parameters.getSystemIDNumber(),
                    InvolvedTransformationMessages = parameters.getInvolvedTransformationMessages(),
                    PlateNumber = parameters.getPlateNumber(),
                    ComputationIndicator = RtcmDatumCalculationTypeMap.Map.MapValueToKey(parameters.getComputationIndicator()),
                    HeightIndicator = RtcmHeightIndicationTypeMap.Map.MapValueToKey(parameters.getHeightIndicator()),
                    ValidAreaLatOrigin = parameters.getValidAreaLatOrigin(),
                    ValidAreaLongOrigin = parameters.getValidAreaLongOrigin(),
                    ValidAreaLatExtents = parameters.getValidAreaLatExtents(),
                    ValidAreaLongExtents = parameters.getValidAreaLongExtents(),
                    DX = parameters.getDX(),
                    DY = parameters.getDY(),
                    DZ = parameters.getDZ(),
                    RX = parameters.getRX(),
                    RY = parameters.getRY(),
                    RZ = parameters.getRZ(),
                    SF = parameters.getSF(),
                    MoloBadekasX = parameters.getMoloBadekasX(),
                    MoloBadekasY = parameters.getMoloBadekasY(),
                    MoloBadekasZ = parameters.getMoloBadekasZ(),
                    SourceSemiMajorAxis = parameters.getSourceSemiMajorAxis(),
                    SourceSemiMinorAxis = parameters.getSourceSemiMinorAxis(),
                    TargetSemiMajorAxis = parameters.getTargetSemiMajorAxis(),
                    TargetSemiMinorAxis = parameters.getTargetSemiMinorAxis(),
                    Horz7PQualityIndicator = parameters.getHorz7PQualityIndicator(),
                    Vert7PQualityIndicator = parameters.getVert7PQualityIndicator()
                }));
            }

            /// <summary>
            /// Copies the enumerable into a new List so the event args hold their own values
            /// instead of a sequence owned by the proxy; an empty input yields an empty list.
            /// </summary>
            private static IEnumerable<double> MapDoubleVector(IEnumerable<double> v)
            {
                // The list is filled by a single pass, so a sequence that can only be enumerated
                // once still works.
                var list = new List<double>();
                foreach (var t in v)
                {
                    list.Add(t);
                }

                return list;
            }

            /// <summary>
            /// Builds grid residual event args from the proxy; the three offset arrays go through
            /// MapDoubleVector while the scalar fields are assigned directly.
            /// </summary>
            public override void onDatumRtcmGridResidualsUpdate(DatumRtcmGridResidualsUpdateProxy residualsProxy)
            {
                // As with the parameters, the residuals are read completely inside the callback
                // before the event is queued.
                var residuals = residualsProxy.getDatumRTCMGridResiduals();
                EventInvokeQueue?.Enqueue(new DatumRtcmGridResidualsEventArgs(new DatumRtcmGridResiduals
                {
                    MessageNumber = residuals.getMessageNumber(),
                    SystemIDNumber = residuals.getSystemIDNumber(),
                    HorizontalShiftIndicator = residuals.getHorizontalShiftIndicator(),
                    VerticalShiftIndicator = residuals.getVerticalShiftIndicator(),
                    GridAreaLatOrigin = residuals.getGridAreaLatOrigin(),
                    GridAreaLongOrigin = residuals.getGridAreaLongOrigin(),
                    GridAreaLatSpacing = residuals.getGridAreaLatSpacing(),
                    GridAreaLongSpacing = residuals.getGridAreaLongSpacing(),
                    MeanLatOffset = residuals.getMeanLatOffset(),
                    MeanLongOffset = residuals.getMeanLongOffset(),
                    MeanAltOffset = residuals.getMeanAltOffset(),
                    LatOffsets = MapDoubleVector(residuals.getLatOffsets()),
                    LongOffsets = MapDoubleVector(residuals.getLongOffsets()),
                    AltOffsets = MapDoubleVector(residuals.getAltOffsets()),
                    HorizontalInterpolationMethod = residuals.getHorizontalInterpolationMethod(),
                    VerticalInterpolationMethod = residuals.getVerticalInterpolationMethod(),
                    HorizontalGridQualityIndicator = residuals.getHorizontalGridQualityIndicator(),
                    VerticalGridQualityIndicator = residuals.getVerticalGridQualityIndicator(),
                    ModifiedJulianDate = residuals.getModifiedJulianDate()
                }));
            }
        }

        /// <summary>
        /// Reports counts of received correction bytes as they come from the proxy.
        /// </summary>
        private class CorrectionDataReceivedListener : ICorrectionDataReceivedListenerProxy, IListenerBridge<CorrectionDataReceivedEventArgs>
        {
            public IEventInvokeQueue<CorrectionDataReceivedEventArgs> EventInvokeQueue { get; set; }
            public EventHandler<CorrectionDataReceivedEventArgs> EventHandler { get; set; }

            /// <summary>
            /// The received byte count is passed through unchanged.
            /// </summary>
            public override void onCorrectionDataReceivedUpdate(CorrectionDataReceivedUpdateProxy byteCountUpdate)
            {
                EventInvokeQueue?.Enqueue(new CorrectionDataReceivedEventArgs(byteCountUpdate.getReceivedBytes()));
            }
        }

        /// <summary>
        /// Every connection check in this class reads this sensor; it is also passed to some
        /// settings wrappers and supplies the driver and license used for user settings.
        /// </summary>
        private readonly ProxyGnssSensor _proxySensor;
        /// <summary>
        /// The caller's settings from the last StartSurvey; null before the first start and again
        /// after EndSurvey, which the SurveySettings getter returns as null.
        /// </summary>
        private SurveySettings _surveySettings;
        /// <summary>
        /// Taken once from the interface proxy in the constructor; the listener lambdas read this
        /// field when they run, not when they are created.
        /// </summary>
        private IBrasatecRTKSurveyProxy _interface;
        /// <summary>
        /// The proxy-side counterpart of _surveySettings, built from the wrappers' proxy objects
        /// and passed to startSurvey.
        /// </summary>
        private SurveySettingsProxy _surveySettingsProxy;
        /// <summary>
        /// Each container pairs one public event with one listener type and uses the add and remove
        /// lambdas from the constructor to attach or detach that listener on the proxy.
        /// </summary>
        private readonly ListenerBridgeContainer<SurveyStateChangedEventArgs, RtkSurveyStateListener> _surveyStateListenerBridgeContainer;
        private readonly ListenerBridgeContainer<ReferenceStationUpdateEventArgs, ReferenceStationUpdateListener> _refereneStationListenerBridgeContainer;
        private readonly ListenerBridgeContainer<XFillStateChangedEventArgs, XFillStateListener> _xfillStateListenerBridgeContainer;
        private readonly ListenerBridgeContainer<XFillRTXStateChangedEventArgs, XFillRTXStateListener> _xfillRTXStateListenerBridgeContainer;
        /// <summary>
        /// Shared by the datum parameters event and the grid residuals event, because one proxy
        /// listener delivers both.
        /// </summary>
        private readonly ListenerBridgeContainer2<DatumRtcmParametersEventArgs, DatumRtcmGridResidualsEventArgs, RTCMOnlineTransformationUpdateListener> _RTCMOnlineTransformationListenerBridgeContainer;
        private readonly ListenerBridgeContainer<CorrectionDataReceivedEventArgs, CorrectionDataReceivedListener> _correctionDataReceivedListenerBridgeContainer;
        /// <summary>
        /// Serializes StartSurvey and EndSurvey so the running check, the settings fields and the
        /// device start or end are not interleaved between threads.
        /// </summary>
        private readonly object _sychronizationObject = new object();

        /// <summary>
        /// Requires a connected sensor at construction; the check runs before the proxy interface
        /// is fetched, so a disconnected sensor never reaches getBrasatecRTKSurvey.
        /// </summary>
        public BrasatecRtkSurvey(ProxyGnssSensor proxySensor, IBrasatecInterfaceProxy interfaceProxy)
        {
            _proxySensor = proxySensor;

            if (_proxySensor.ConnectionState != ConnectionState.Connected)
            {
                throw new NotConnectedException();
            }

            // Obtains the RTK survey proxy from the general interface proxy through a static
            // factory on the proxy type.
            _interface = IBrasatecRTKSurveyProxy.getBrasatecRTKSurvey(interfaceProxy);

            // Each lambda uses _interface?. so it makes no proxy call while the field is null.
            _surveyStateListenerBridgeContainer = new ListenerBridgeContainer<SurveyStateChangedEventArgs, RtkSurveyStateListener>(
                _proxySensor,
                listener => _interface?.addSurveyStateListener(listener),
                listener => _interface?.removeSurveyStateListener(listener));

            _refereneStationListenerBridgeContainer = new ListenerBridgeContainer<ReferenceStationUpdateEventArgs, ReferenceStationUpdateListener>(
                _proxySensor,
                listener => _interface?.addReferenceStationListener(listener),
                listener => _interface?.removeReferenceStationListener(listener));

            _xfillStateListenerBridgeContainer = new ListenerBridgeContainer<XFillStateChangedEventArgs, XFillStateListener>(
                _proxySensor,
                listener => _interface?.addXFillStateListener(listener),
                listener => _interface?.removeXFillStateListener(listener));

            _xfillRTXStateListenerBridgeContainer = new ListenerBridgeContainer<XFillRTXStateChangedEventArgs, XFillRTXStateListener>(
                _proxySensor,
                listener => _interface?.addXFillRTXStateListener(listener),
                listener => _interface?.removeXFillRTXStateListener(listener));

            _RTCMOnlineTransformationListenerBridgeContainer = new ListenerBridgeContainer2<DatumRtcmParametersEventArgs, DatumRtcmGridResidualsEventArgs, RTCMOnlineTransformationUpdateListener>(
                _proxySensor,
                listener => _interface?.addRTCMOnlineTransformationListener(listener),
                listener => _interface?.removeRTCMOnlineTransformationListener(listener));

            // Uses the constructor argument rather than the field; both refer to the same sensor
            // object.
            _correctionDataReceivedListenerBridgeContainer = new ListenerBridgeContainer<CorrectionDataReceivedEventArgs, CorrectionDataReceivedListener>(
                proxySensor,
                listener => _interface?.addCorrectionDataReceivedListener(listener),
                listener => _interface?.removeCorrectionDataReceivedListener(listener));
        }

        /// <summary>
        /// Read from the device on every access and mapped to the public enum; nothing is cached.
        /// </summary>
        public override SurveyState SurveyState
        {
            get
            {
                if (_proxySensor.ConnectionState != ConnectionState.Connected)
                {
                    throw new NotConnectedException();
                }

                // A proxy state with no row in SurveyStateMap would fail in the mapping step
                // below; the table lists five states.
                var surveyStateProxy = _interface.getSurveyState();
                return SurveyStateMap.Map.MapValueToKey(surveyStateProxy);
            }

            // Empty setter: assignments through it are ignored and reads always come from the
            // device.
            protected set
            {
            }
        }

        /// <summary>
        /// Same pattern as SurveyState: connection check, live query, then mapping through
        /// XFillStateMap.
        /// </summary>
        public override XFillState XFillState
        {
            get
            {
                if (_proxySensor.ConnectionState != ConnectionState.Connected)
                {
                    throw new NotConnectedException();
                }

                var xfillStateProxy = _interface.getXFillState();
                return XFillStateMap.Map.MapValueToKey(xfillStateProxy);
            }

            protected set
            {
            }
        }

        /// <summary>
        /// Same pattern again, using the RTX fill state query and XFillRTXStateMap.
        /// </summary>
        public override XFillRTXState XFillRTXState
        {
            get
            {
                if (_proxySensor.ConnectionState != ConnectionState.Connected)
                {
                    throw new NotConnectedException();
                }

                var xfillRtxStateProxy = _interface.getXFillRTXState();
                return XFillRTXStateMap.Map.MapValueToKey(xfillRtxStateProxy);
            }

            protected set
            {
            }
        }

        /// <summary>
        /// Adding or removing a handler only updates the container; the container uses the add and
        /// remove lambdas from the constructor to manage the proxy listener.
        /// </summary>
        public sealed override event EventHandler<SurveyStateChangedEventArgs> SurveyStateChanged
        {
            add => _surveyStateListenerBridgeContainer.Add(value);
            remove => _surveyStateListenerBridgeContainer.Remove(value);
        }

        public override event EventHandler<ReferenceStationUpdateEventArgs> ReferenceStationUpdated
        {
            add => _refereneStationListenerBridgeContainer.Add(value);
            remove => _refereneStationListenerBridgeContainer.Remove(value);
        }

        public override event EventHandler<XFillStateChangedEventArgs> XFillStateChanged
        {
            add => _xfillStateListenerBridgeContainer.Add(value);
            remove => _xfillStateListenerBridgeContainer.Remove(value);
        }

        public override event EventHandler<XFillRTXStateChangedEventArgs> XFillRTXStateChanged
        {
            add => _xfillRTXStateListenerBridgeContainer.Add(value);
            remove => _xfillRTXStateListenerBridgeContainer.Remove(value);
        }

        /// <summary>
        /// This event and DatumRTCMGridResidualsUpdate share one container; the handler's
        /// event-args type tells the container which of its two handler slots is meant.
        /// </summary>
        public override event EventHandler<DatumRtcmParametersEventArgs> DatumRTCMParametersUpdate
        {
            add => _RTCMOnlineTransformationListenerBridgeContainer.Add(value);
            remove => _RTCMOnlineTransformationListenerBridgeContainer.Remove(value);
        }

        /// <summary>
        /// Uses the same container as DatumRTCMParametersUpdate, passing a handler of the residuals
        /// type.
        /// </summary>
        public override event EventHandler<DatumRtcmGridResidualsEventArgs> DatumRTCMGridResidualsUpdate
        {
            add => _RTCMOnlineTransformationListenerBridgeContainer.Add(value);
            remove => _RTCMOnlineTransformationListenerBridgeContainer.Remove(value);
        }

        /// <summary>
        /// Handlers receive the byte counts delivered by CorrectionDataReceivedListener.
        /// </summary>
        public override event EventHandler<CorrectionDataReceivedEventArgs> DataReceived
        {
            add => _correctionDataReceivedListenerBridgeContainer.Add(value);
            remove => _correctionDataReceivedListenerBridgeContainer.Remove(value);
        }

        /// <summary>
        /// Returns the very objects passed to the last StartSurvey, after refreshing the link
        /// parameter and correction source wrappers from their proxy objects, so callers see values
        /// the device may have changed.
        /// </summary>
        public override SurveySettings SurveySettings
        {
            get
            {
                if (_proxySensor.ConnectionState != ConnectionState.Connected)
                {
                    throw new NotConnectedException();
                }

                // Before any start, or after EndSurvey, there is nothing to refresh and null is
                // returned.
                if (_surveySettings == null)
                {
                    return null;
                }

                // The as casts give null for wrappers that do not hold a proxy;
                // updateFromFromProxy then does nothing for that part.
                updateFromFromProxy(_surveySettings.CorrectionDataSource as IProxyObjectHolder<ICorrectionDataSourceProxy>);
                updateFromFromProxy(_surveySettings.LinkParameter as IProxyObjectHolder<ILinkParameterProxy>);
                return _surveySettings;
            }
        }

        /// <summary>
        /// Accepts null and then does nothing, which lets the getter pass the results of as casts
        /// directly.
        /// </summary>
        private void updateFromFromProxy<T>(IProxyObjectHolder<T> proxyObjectHolder)
        {
            proxyObjectHolder?.UpdateFromProxy();
        }

        /// <summary>
        /// Written as an iterator, so the connection check and the proxy call run on the first
        /// MoveNext, not when the method is called; a NotConnectedException appears only when the
        /// result is enumerated.
        /// </summary>
        public override IEnumerable<LinkParameterType> ListSupportedLinkParameterTypes()
        {
            if (_proxySensor.ConnectionState != ConnectionState.Connected)
            {
                throw new NotConnectedException();
            }

            // Each proxy type is translated back to the public enum as it is yielded.
            var proxies = _interface.listSupportedLinkParameterTypes();
            foreach (var proxy in proxies)
            {
                yield return LinkParameterTypeMap.Map.MapValueToKey(proxy);
            }
        }

        /// <summary>
        /// Lists the correction source types the device allows for one link type; the link type is
        /// converted to its proxy value before the query.
        /// </summary>
        public override IEnumerable<CorrectionDataSourceType> ListSupportedCorrectionDataSourceTypes(LinkParameterType linkParameterType)
        {
            if (_proxySensor.ConnectionState != ConnectionState.Connected)
            {
                throw new NotConnectedException();
            }

            // As an iterator this also runs lazily, so enumerating the same result twice queries
            // the device twice.
            var proxies = _interface.listSupportedCorrectionDataSourceTypes(LinkParameterTypeMap.Map.MapKeyToValue(linkParameterType));
            foreach (var proxy in proxies)
            {
                yield return CorrectionDataSourceTypeMap.Map.MapValueToKey(proxy);
            }
        }

        /// <summary>
        /// Lists the RTK features allowed for a correction source type, lazily like the other list
        /// methods.
        /// </summary>
        public override IEnumerable<RtkFeatureType> ListSupportedRtkFeatureTypes(CorrectionDataSourceType correctionDataSourceType)
        {
            if (_proxySensor.ConnectionState != ConnectionState.Connected)
            {
                throw new NotConnectedException();
            }
           var proxies = _interface.listSupportedRTKFeatureTypes(CorrectionDataSourceTypeMap.Map.MapKeyToValue(correctionDataSourceType));
            foreach (var proxy in proxies)
            {
                yield return RtkFeatureTypeMap.Map.MapValueToKey(proxy);
            }
        }

        /// <summary>
        /// Creates a device-side link parameter and wraps it in the public settings class for that
        /// type; unsupported types are rejected before the proxy is asked to create anything.
        /// </summary>
        public override ILinkParameter CreateLinkParameter(LinkParameterType linkParameterType)
        {
            if (_proxySensor.ConnectionState != ConnectionState.Connected)
            {
                throw new NotConnectedException();
            }

            // The support check comes before the proxy call so no device object is created for a
            // rejected type.
            if (!IsSupported(linkParameterType))
            {
                throw new ArgumentException("Given link parameter type is not supported.", nameof(linkParameterType));
            }

            var proxy = _interface.createLinkParameter(LinkParameterTypeMap.Map.MapKeyToValue(linkParameterType));

            // The switch must have a case for every public link type in LinkParameterTypeMap; a
            // type that maps but has no case here ends in ArgumentOutOfRangeException after the
            // proxy object was created.
            switch (linkParameterType)
            {
                case LinkParameterType.InternalInternet:
                    return new LinkParameterInternalInternetSettings(proxy);
                case LinkParameterType.ControllerInternet:
                    // Only the controller internet wrapper also receives the sensor.
                    return new LinkParameterControllerInternetSettings(_proxySensor, proxy);
                case LinkParameterType.InternalModem:
                    return new LinkParameterInternalModemSettings(proxy);
                case LinkParameterType.BluetoothModem:
                    return new LinkParameterBluetoothModemSettings(proxy);
                case LinkParameterType.InternalRadio:
                    return new LinkParameterInternalRadioSettings(proxy);
                case LinkParameterType.ExternalRadio:
                    return new LinkParameterExternalRadioSettings(proxy);
                case LinkParameterType.InternalBluetooth:
                    return new LinkParameterInternalBluetoothSettings(proxy);
                case LinkParameterType.RTXSatellite:
                    return new LinkParameterRTXSatelliteSettings(proxy);
                case LinkParameterType.Satellite:
                    return new LinkParameterSatelliteSettings(proxy);
                case LinkParameterType.ExternalCorrectionData:
                    return new LinkParameterExternalCorrectionDataSettings(proxy);
                default:
                    throw new ArgumentOutOfRangeException(nameof(linkParameterType));
            }
        }

        /// <summary>
        /// Creates a device-side correction source and wraps it in the matching public settings
        /// class; unlike CreateLinkParameter there is no support check before the proxy call.
        /// </summary>
        public override ICorrectionDataSource CreateCorrectionDataSource(CorrectionDataSourceType correctionDataSourceType)
        {
            if (_proxySensor.ConnectionState != ConnectionState.Connected)
            {
                throw new NotConnectedException();
            }

            // The proxy object is created first and then handed to the wrapper chosen by the
            // switch below.
            var proxy = _interface.createCorrectionDataSource(CorrectionDataSourceTypeMap.Map.MapKeyToValue(correctionDataSourceType));
            switch (correctionDataSourceType)
            {
                case CorrectionDataSourceType.NTRIP:
                    return new CorrectionDataSourceNTRIPSettings(_proxySensor, proxy);
                case CorrectionDataSourceType.SecureNTRIP:
                    return new CorrectionDataSourceSecureNTRIPSettings(_proxySensor, proxy);
                case CorrectionDataSourceType.GSMInternal:
                    return new CorrectionDataSourceGSMInternalSettings(_proxySensor, proxy);
                case CorrectionDataSourceType.GSM:
                    return new CorrectionDataSourceGSMExternalSettings(_proxySensor, proxy);
                case CorrectionDataSourceType.RadioRover:
                    return new CorrectionDataSourceRadioRoverSettings(proxy);
                case CorrectionDataSourceType.RadioBase:
                    return new CorrectionDataSourceRadioBaseSettings(proxy);
                case CorrectionDataSourceType.BluetoothRover:
                    // The Bluetooth rover wrapper gets ReconnectBluetoothDevice as a callback, so
                    // it can ask the device to reconnect without holding this class.
                    return new CorrectionDataSourceBluetoothRoverSettings(proxy, ReconnectBluetoothDevice);
                case CorrectionDataSourceType.BluetoothBase:
                    return new CorrectionDataSourceBluetoothBaseSettings(proxy);
                case CorrectionDataSourceType.RTXViaSatellite:
                    return new CorrectionDataSourceRtxViaSatelliteSettings(proxy);
                case CorrectionDataSourceType.RTXViaIP:
                    return new CorrectionDataSourceRtxViaIpSettings(_proxySensor, proxy);
                case CorrectionDataSourceType.PPP_Service:
                    return new CorrectionDataSourcePPPServiceSettings(proxy);
                case CorrectionDataSourceType.NTRIPWithVRSPosition:
                    return new CorrectionDataSourceNTRIPWithVRSPositionSettings(_proxySensor, proxy);
                case CorrectionDataSourceType.ExternalCorrectionProviderViaTcp:
                    return new CorrectionDataSourceDirectIPSettings(_proxySensor, proxy);
                case CorrectionDataSourceType.DirectIPBase:
                    return new CorrectionDataSourceDirectIPBaseSettings(proxy);
                case CorrectionDataSourceType.BrimetoHub:
                    return new CorrectionDataSourceBrimetoHubSettings(_proxySensor, proxy);
                case CorrectionDataSourceType.ExternalCorrectionData:
                    return new CorrectionDataSourceExternalCorrectionDataSettings(proxy);
                default:
                    throw new ArgumentOutOfRangeException(nameof(correctionDataSourceType));
            }
        }

        /// <summary>
        /// Creates a device-side RTK feature and wraps it; the three cases match the three rows of
        /// RtkFeatureTypeMap.
        /// </summary>
        public override IRtkFeature CreateRtkFeature(RtkFeatureType rtkFeatureType)
        {
            if (_proxySensor.ConnectionState != ConnectionState.Connected)
            {
                throw new NotConnectedException();
            }

           var  proxy =  _interface.createRTKFeature(RtkFeatureTypeMap.Map.MapKeyToValue(rtkFeatureType));
            switch (rtkFeatureType)
            {
                case RtkFeatureType.XFill:
                    return new RtkFeatureXFill(proxy);
                case RtkFeatureType.UserIdentification:
                    return new RTKFeatureUserIdentification(proxy);
                case RtkFeatureType.PPP_Service:
                    return new RtkFeaturePPP(proxy);
                default:
                    throw new ArgumentOutOfRangeException(nameof(rtkFeatureType));
            }
        }

        /// <summary>
        /// Validates the caller's settings, converts them to a proxy settings object and starts the
        /// survey on the device, all under the lock that EndSurvey also takes.
        /// </summary>
        public override void StartSurvey(SurveySettings settings)
        {
            // Holding the lock keeps the running check and startSurvey together, so two concurrent
            // starts cannot both pass the check.
            lock (_sychronizationObject)
            {
                if (_proxySensor.ConnectionState != ConnectionState.Connected)
                {
                    throw new NotConnectedException();
                }

                // Only the Running state is rejected; a survey in the Starting or Stopping state
                // does not block a new start here.
                if (_interface.getSurveyState() == SurveyStateProxy.SurveyState_Running)
                {
                    throw new BrasatecException("A RTK Survey already running", -1);
                }

                // CheckSettings runs before the type checks below, so its own errors take
                // precedence over the unknown subclass errors.
                CheckSettings(settings);
                // Settings objects must be wrappers created by this bridge, because only they hold
                // the proxy object needed to build SurveySettingsProxy.
                var linkParameterProxyObjectHolder = settings.LinkParameter as IProxyObjectHolder<ILinkParameterProxy>;
                if (linkParameterProxyObjectHolder == null)
                {
                    throw new ArgumentException("Unknown LinkParameter subclass", nameof(settings));
                }

                var correctionDataSourceProxyObjectHolder = settings.CorrectionDataSource as IProxyObjectHolder<ICorrectionDataSourceProxy>;
                if (correctionDataSourceProxyObjectHolder == null)
                {
                    throw new ArgumentException("Unknown CorrectionDataSource subclass", nameof(settings));
                }

                // Only the combination of a controller internet link and the hub correction source
                // is filled from stored user settings; every other combination is sent as given.
                if (settings.LinkParameter.Type == LinkParameterType.ControllerInternet &&
                    settings.CorrectionDataSource.Type == CorrectionDataSourceType.BrimetoHub)
                {
                    var brimetoHubSettings = settings.CorrectionDataSource as CorrectionDataSourceBrimetoHubSettings;
                    // User settings are loaded from the driver's license each time a survey starts
                    // in this mode, so changes in storage take effect on the next start.
                    var newSettings = CorrectionUserSettings.Load(_proxySensor.Driver.License as IApplicationLicenseV2);
                    // The SBAS flag is copied for every correction user type, including ones that
                    // have no case in the switch below.
                    brimetoHubSettings.UseSBAS = newSettings.IsSbasEnabled;

                    // Each case copies only the fields that correction type uses; a value with no
                    // case leaves all other hub settings as the caller set them.
                    switch (newSettings.CorrectionType)
                    {
                        // These two types carry only the type itself; server, format and
                        // credentials stay untouched.
                        case CorrectionUserType.NoneOrInvalid:
                        case CorrectionUserType.BaseRover:
                            brimetoHubSettings.CorrectionUserType = newSettings.CorrectionType;
                            break;
                        // NTRIP needs a mount point, so an empty one stops the start before
                        // anything is sent to the device; the other fields are copied only after
                        // this check.
                        case CorrectionUserType.NetworkNtrip:
                            if (string.IsNullOrEmpty(newSettings.MountPoint))
                            {
                                throw new NTRIPSetupException(false, false, true, false);
                            }
                            brimetoHubSettings.CorrectionUserType = newSettings.CorrectionType;
                            brimetoHubSettings.DataFormat = newSettings.DataFormat;
                            brimetoHubSettings.MountPoint = newSettings.MountPoint;
                            brimetoHubSettings.ServerAddress = newSettings.ServerAddress;
                            brimetoHubSettings.ServerPort = newSettings.ServerPort;
                            brimetoHubSettings.User = newSettings.User;
                            brimetoHubSettings.Password = newSettings.Password;
                            break;
                        // The network type copies format, server address and port but no mount
                        // point, user or password.
                        case CorrectionUserType.Network:
                            brimetoHubSettings.CorrectionUserType = newSettings.CorrectionType;
                            brimetoHubSettings.DataFormat = newSettings.DataFormat;
                            brimetoHubSettings.ServerAddress = newSettings.ServerAddress;
                            brimetoHubSettings.ServerPort = newSettings.ServerPort;
                            break;
                    }
                }

                // The proxy settings are built from the proxy objects held by the caller's
                // wrappers.
                var settingsBasedOnProxies = new SurveySettingsProxy(linkParameterProxyObjectHolder.ProxyObject, correctionDataSourceProxyObjectHolder.ProxyObject);
                // Every feature must also be a proxy holder; one foreign feature stops the start
                // with an ArgumentException before the device is contacted.
                foreach (IRtkFeature feature in settings.Features)
                {
                    var rtkFeatureProxyObjectHolder = feature as IProxyObjectHolder<IRTKFeatureProxy>;
                    if (rtkFeatureProxyObjectHolder == null)
                    {
                        throw new ArgumentException("Unknown RTKFeature subclass", nameof(settings));
                    }

                    settingsBasedOnProxies.addRTKFeatures(rtkFeatureProxyObjectHolder.ProxyObject);
                }

                // Both fields are assigned before startSurvey, so they already hold the new
                // settings if the device call throws.
                _surveySettings = settings;
                _surveySettingsProxy = settingsBasedOnProxies;
                _interface.startSurvey(_surveySettingsProxy);
            }
        }

        /// <summary>
        /// Returns null when the driver offers no transformation factory or when syncing geodata
        /// files fails; with local settings, the frame values come from stored user settings.
        /// </summary>
        public override IDatumTransformationTimeDependent CreateDatumTransformation(bool useLocalSettings)
        {
            // The as cast and null-conditional turn a driver without a factory into a null result
            // instead of an exception.
            var transformationFactory = (_proxySensor.Driver as ITransformationFactoryContainer)?.TransformationFactory;
            if (transformationFactory == null)
            {
                return null;
            }
            // The frame is created before the geodata sync, so a failed sync discards an already
            // built object.
            var destinationFrame = CreateDatumTransformationInternal(useLocalSettings, transformationFactory);
            // Without local settings the frame is returned as CreateDatumTransformationInternal
            // built it.
            if (useLocalSettings)
            {
                if (!SyncGeodataFiles(_proxySensor))
                {
                    return null;
                }

                var correctionUserSettings = CorrectionUserSettings.Load(_proxySensor.Driver.License as IApplicationLicenseV2);
                // Only the two network correction types set the source frame; for other types the
                // source frame keeps its values from CreateDatumTransformationInternal.
                if (correctionUserSettings.CorrectionType == CorrectionUserType.NetworkNtrip ||
                    correctionUserSettings.CorrectionType == CorrectionUserType.Network)
                {
                    destinationFrame.SourceFrame.ReferenceFrameId = correctionUserSettings.ReferenceFrameID;
                    // A stored epoch marks the source epoch as Available and copies its value as a
                    // double; without one, the epoch is marked Unknown and Epoch is left
                    // unchanged.
                    if (correctionUserSettings.ReferenceFrameEpoch != null)
                    {
                        destinationFrame.SourceFrame.ReferenceFrameEpoch = ReferenceFrameEpoch.Available;
                        destinationFrame.SourceFrame.Epoch = (double)correctionUserSettings.ReferenceFrameEpoch.Value;
                    }
                    else
                    {
                        destinationFrame.SourceFrame.ReferenceFrameEpoch = ReferenceFrameEpoch.Unknown;
                    }
                }

                // The target frame is set from user settings for every correction type, not just
                // the network ones.
                destinationFrame.TargetFrame.ReferenceFrameId = correctionUserSettings.TargetReferenceFrameID;
                destinationFrame.TargetFrame.ReferenceFrameEpoch = correctionUserSettings.TargetReferenceFrameEpoch;
            }

            return destinationFrame;
        }

        /// <summary>
        /// Builds a vertical adjustment and, when local settings apply, points it at the stored
        /// geoid grid file.
        /// </summary>
        public override IVerticalAdjustment CreateVerticalAdjustment(bool useLocalSettings)
        {
            // useLocalSettings is passed by reference, so CreateVerticalAdjustmentInternal can
            // change it and the branch below uses the changed value; the direct cast requires the
            // driver to implement ITransformationFactoryContainer and throws InvalidCastException
            // otherwise.
            var verticalAdjustment = CreateVerticalAdjustmentInternal(ref useLocalSettings, ((ITransformationFactoryContainer)_proxySensor.Driver).TransformationFactory);
            // Here the grid file path comes from user settings loaded through the license, as in
            // StartSurvey.
            if (useLocalSettings)
            {
                var settings = CorrectionUserSettings.Load(_proxySensor.Driver.License as IApplicationLicenseV2);
                verticalAdjustment.GeoidGridFileFullPath = settings.GeoidGridfilePath;
            }

            return verticalAdjustment;
        }

        /// <summary>
        /// Takes no lock, so it is not blocked while StartSurvey holds _sychronizationObject during
        /// startSurvey.
        /// </summary>
        public override void CancelStartSurvey()
        {
            if (_proxySensor.ConnectionState != ConnectionState.Connected)
            {
                throw new NotConnectedException();
            }

            _interface.cancelStartSurvey();
        }

        /// <summary>
        /// Ends the survey on the device under the same lock as StartSurvey, then forgets the
        /// stored settings.
        /// </summary>
        public override void EndSurvey()
        {
            lock (_sychronizationObject)
            {
                if (_proxySensor.ConnectionState != ConnectionState.Connected)
                {
                    throw new NotConnectedException();
                }

                _interface.endSurvey();
                // Cleared only after endSurvey returns; if that call throws, the settings stay and
                // SurveySettings still returns them.
                _surveySettings = null;
            }
        }

        /// <summary>
        /// Maps the public link type to its proxy value and asks the device to drop that correction
        /// link; no survey state or stored settings are changed here.
        /// </summary>
        public override void DisconnectCorrectionSource(LinkParameterType linkParameterType)
        {
            if (_proxySensor.ConnectionState != ConnectionState.Connected)
            {
                throw new NotConnectedException();
            }

            var linkParameterTypeProxy = LinkParameterTypeMap.Map.MapKeyToValue(linkParameterType);
            _interface.disconnectCorrectionSource(linkParameterTypeProxy);
        }

        /// <summary>
        /// Used as the reconnect callback of the Bluetooth rover wrapper; it creates a fresh rover
        /// correction source proxy, converts it to the rover settings proxy and triggers the
        /// reconnect through that object.
        /// </summary>
        private void ReconnectBluetoothDevice()
        {
            // The rover type goes through the same mapping table as in CreateCorrectionDataSource,
            // so both use the same proxy value.
            var type = CorrectionDataSourceTypeMap.Map.MapKeyToValue(Brimeto.Brasatec.Interfaces.Gnss.Rtk.CorrectionDataSourceType.BluetoothRover);
            var rover = _interface.createCorrectionDataSource(type);
            var roverSetup = ICorrectionDataSourceProxy.getCorrectionDataSourceBluetoothRoverSettings(rover);
            roverSetup.reconnectBluetoothDevice();
        }
    }
}
