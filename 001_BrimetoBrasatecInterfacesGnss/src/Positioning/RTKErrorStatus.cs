/*
 * Lists RTK error conditions, from IMU faults and too few satellites to missing base data and a
 * down radio link. There is no "none" member, and values are implicit from 0 to 16, so a default
 * or unset value reads as DataNotSynced.
 */
namespace Brimeto.Brasatec.Interfaces.Gnss.Positioning
{
    /// <summary>
    /// Rtkerror status.
    /// </summary>
    public enum RTKErrorStatus
    {
        DataNotSynced,
        ImuError,
        ImuExcessiveBias,
        InsufficientAveraging,
        InsufficientL2Measurement,
        LessThan5Satellites,
        LowRefStationSVSignalStrength,
        LowRoverSVSignalStrength,
        NewBaseStationDetectedWait,
        NoBaseStation,
        NoRTXOffshore,
        PDOPExceedsMask,
        RMSExceedsLimit,
        RTKUnableToInitialize,
        RadioLinkDown,
        WaitingForL2BaseData,
        WaitingForL2SVsAtRover
    }
}
