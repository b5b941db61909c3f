/*
 * Names the kinds of logging information as fixed integers from 0 to 19, so an integer from native
 * code can be cast directly to a member.
 */
namespace Brimeto.Brasatec.DriverProxy.Gnss.Wrapper
{
    /// <summary>
    /// The numbers must match the native values; do not renumber.
    /// </summary>
    public enum LoggingInfoTypeProxy
    {
        /// <summary>
        /// Every value is written explicitly with no gaps, so reordering lines changes nothing
        /// while editing a number breaks the match.
        /// </summary>
        LogInfo_LogState = 0,
        LogInfo_SessionState = 1,
        LogInfo_SessionName = 2,
        LogInfo_LogStartTime = 3,
        LogInfo_LoggingTime = 4,
        LogInfo_LoggingTimeFastStatic = 5,
        LogInfo_LogTimeToGo = 6,
        LogInfo_AvailableMemory = 7,
        LogInfo_LogFileInfo = 8,
        LogInfo_SurveyMode = 9,
        LogInfo_SurveyMotionState = 10,
        LogInfo_SurveyType = 11,
        LogInfo_AntennaHeight = 12,
        LogInfo_Antenna = 13,
        LogInfo_PointName = 14,
        LogInfo_ElevationMask = 15,
        LogInfo_EpochInterval = 16,
        LogInfo_StaticEpochs = 17,
        LogInfo_PostProcessingAssessment = 18,
        LogInfo_AchievedBaselineLength = 19
    }
}
