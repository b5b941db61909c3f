/*
 * Tags each ILogInfo entry through its LoggingInfoType property, so code walking an
 * ILogInfoContainer can tell entries apart; members have no explicit values, so inserting one
 * renumbers all later members.
 */
namespace Brimeto.Brasatec.Interfaces.Gnss.DataLog
{
    /// <summary>
    /// Logging info type.
    /// </summary>
    public enum LoggingInfoType
    {
        AchievedBaselineLength,
        Antenna,
        AntennaHeight,
        AvailableMemory,
        ElevationMask,
        EpochInterval,
        LogFileInfo,
        LogStartTime,
        LogState,
        LogTimeToGo,
        LoggingTime,
        LoggingTimeFastStatic,
        PointName,
        PostProcessingAssessment,
        SessionName,
        SessionState,
        StaticEpochs,
        SurveyMode,
        SurveyMotionState,
        SurveyType
    }
}
