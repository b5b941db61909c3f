/*
 * Integer codes for RTK error states, matched one to one with the native values and converted by
 * plain cast.
 */
namespace Brimeto.Brasatec.DriverProxy.Gnss.Wrapper
{
    /// <summary>
    /// The numbers must match the native values; do not renumber.
    /// </summary>
    public enum RTKErrorStatusProxy
    {
        /// <summary>
        /// Zero is NoBaseStation, so a default-initialized variable of this type reads as that
        /// state.
        /// </summary>
        RTKES_NoBaseStation = 0,
        RTKES_RadioLinkDown = 1,
        RTKES_LessThan5SVs = 2,
        RTKES_PDOPExceedsMask = 3,
        RTKES_RMSExceedsLimit = 4,
        RTKES_RTKUnableToInitialize = 5,
        RTKES_WaitingForL2BaseData = 6,
        RTKES_WaitingForL2SVsAtRover = 7,
        RTKES_InsufficientL2Measurement = 8,
        RTKES_LowRefStationSVSignalStrength = 9,
        RTKES_LowRoverSVSignalStrength = 10,
        RTKES_NewBaseStationDetectedWait = 11,
        RTKES_DataNotSynced = 12,
        RTKES_InsufficientAveraging = 13,
        RTKES_ImuError = 14,
        RTKES_ImuExcessiveBias = 15,
        RTKES_NoRTXOffshore = 16
    }
}
