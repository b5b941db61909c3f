/*
 * Names each driver interface kind with a fixed integer. The values run from 0 to 20 with no gaps
 * or repeats, so each number maps to exactly one name.
 */
namespace Brimeto.Brasatec.DriverProxy.Common.Wrapper
{
    /// <summary>
    /// The numbers must match the native values; do not renumber.
    /// </summary>
    public enum BrasatecInterfaceTypeProxy
    {
        BridgeInterface = 0,
        RadioConfigurationBetaInterface = 1,
        SensorPropertiesInterface = 2,
        SubscriptionsInterface = 3,
        CalibrationInterface = 4,
        CorrectionValuesInterface = 5,
        PositioningInterface = 6,
        SatellitesInterface = 7,
        DataLogInterface = 8,
        ReceiverFilesInterface = 9,
        RtkSurveyInterface = 10,
        AntennaInterface = 11,
        ElectronicBubbleInterface = 12,
        RtxQuickStartInterface = 13,
        TiltedMeasurementInterface = 14,
        NmeaOutputInterface = 15,
        OptionCodesInterface = 16,
        RtkInitializationInterface = 17,
        SessionInfoInterface = 18,
        RadioConfigurationGnssInterface = 19,
        /// <summary>
        /// A new kind would take a number after 20, since the existing values must keep their
        /// numbers.
        /// </summary>
        InertialNavigationInterface = 20
    }
}
