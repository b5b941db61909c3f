using Brimeto.Brasatec.DriverCommon;
using Brimeto.Brasatec.DriverProxy.Common.Bridge;
using Brimeto.Brasatec.DriverProxy.Common.Wrapper;
using Brimeto.Brasatec.Interfaces;
using Brimeto.Brasatec.Interfaces.SensorProperties;
using Brimeto.Brasatec.Interfaces.Gnss;
using Brimeto.Brasatec.Interfaces.Gnss.Positioning;
using Brimeto.Brasatec.Interfaces.Gnss.NMEAOutput;
using Brimeto.Brasatec.Interfaces.Gnss.ReceiverFiles;
using Brimeto.Brasatec.Interfaces.Gnss.RadioConfigurationGnss;
using Brimeto.Brasatec.Interfaces.Gnss.Antenna;
using Brimeto.Brasatec.Interfaces.Gnss.DataLog;
using Brimeto.Brasatec.Interfaces.Gnss.ElectronicBubble;
using Brimeto.Brasatec.Interfaces.Gnss.InertialNavigation;
using Brimeto.Brasatec.Interfaces.Gnss.Rtk;
using Brimeto.Brasatec.Interfaces.Gnss.RtkInitialization;
using Brimeto.Brasatec.Interfaces.Gnss.RtxQuickStart;
using Brimeto.Brasatec.Interfaces.Gnss.Satellites;
using Brimeto.Brasatec.Interfaces.Gnss.SessionInfo;
using Brimeto.Brasatec.Interfaces.Subscriptions;
using IBrasatecCalibration = Brimeto.Brasatec.Interfaces.Calibration.IBrasatecCalibration;
using IBrasatecCorrectionValues = Brimeto.Brasatec.Interfaces.Corrections.IBrasatecCorrectionValues;

namespace Brimeto.Brasatec.DriverProxy.Gnss.Bridge
{
    /// <summary>
    /// Maps each public interface of a GNSS sensor to the driver's interface code.
    /// </summary>
    internal class InterfaceTypeMap : MappingTable<InterfaceTypeMap, System.Type, BrasatecInterfaceTypeProxy>, IInterfaceTypeMap
    {
        protected override void Fill()
        {
            Add(typeof(Interfaces.Bridge.IBrasatecBridge), BrasatecInterfaceTypeProxy.BridgeInterface);
            Add(typeof(Interfaces.RadioConfigurationBeta.IBrasatecRadioConfigurationBeta), BrasatecInterfaceTypeProxy.RadioConfigurationBetaInterface);
            Add(typeof(IBrasatecSensorProperties), BrasatecInterfaceTypeProxy.SensorPropertiesInterface);
            Add(typeof(IBrasatecSubscriptions), BrasatecInterfaceTypeProxy.SubscriptionsInterface);
            Add(typeof(IBrasatecCalibration), BrasatecInterfaceTypeProxy.CalibrationInterface);
            Add(typeof(IBrasatecCorrectionValues), BrasatecInterfaceTypeProxy.CorrectionValuesInterface);
            Add(typeof(IBrasatecPositioning), BrasatecInterfaceTypeProxy.PositioningInterface);
            Add(typeof(IBrasatecSatellites), BrasatecInterfaceTypeProxy.SatellitesInterface);
            Add(typeof(IBrasatecDataLogSurvey), BrasatecInterfaceTypeProxy.DataLogInterface);
            Add(typeof(IBrasatecReceiverFiles), BrasatecInterfaceTypeProxy.ReceiverFilesInterface);
            Add(typeof(IBrasatecRtkSurvey), BrasatecInterfaceTypeProxy.RtkSurveyInterface);
            Add(typeof(IBrasatecAntenna), BrasatecInterfaceTypeProxy.AntennaInterface);
            Add(typeof(IBrasatecElectronicBubble), BrasatecInterfaceTypeProxy.ElectronicBubbleInterface);
            Add(typeof(IBrasatecRtxQuickStartBeta), BrasatecInterfaceTypeProxy.RtxQuickStartInterface);
            Add(typeof(IBrasatecTiltedMeasurementBeta), BrasatecInterfaceTypeProxy.TiltedMeasurementInterface);
            Add(typeof(IBrasatecNmeaOutputBeta), BrasatecInterfaceTypeProxy.NmeaOutputInterface);
            Add(typeof(IBrasatecOptionCode), BrasatecInterfaceTypeProxy.OptionCodesInterface);
            Add(typeof(IBrasatecRtkInitialization), BrasatecInterfaceTypeProxy.RtkInitializationInterface);
            Add(typeof(IBrasatecSessionInfo), BrasatecInterfaceTypeProxy.SessionInfoInterface);
            Add(typeof(IBrasatecRadioConfigurationGnss), BrasatecInterfaceTypeProxy.RadioConfigurationGnssInterface);
            Add(typeof(IBrasatecInertialNavigation), BrasatecInterfaceTypeProxy.InertialNavigationInterface);
        }
    }
}
