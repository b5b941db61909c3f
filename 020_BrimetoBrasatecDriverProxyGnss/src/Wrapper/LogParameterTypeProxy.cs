/*
 * Proxy codes for log parameters, such as file, duration, antenna height, point name and code,
 * interval, start time and diagnostics, numbered 0 to 9.
 */
namespace Brimeto.Brasatec.DriverProxy.Gnss.Wrapper
{
    public enum LogParameterTypeProxy
    {
        LogParameterType_LogFile = 0,
        LogParameterType_LogDuration = 1,
        LogParameterType_LogAntennaHeight = 2,
        LogParameterType_LogPointName = 3,
        LogParameterType_LogPointCode = 4,
        LogParameterType_LogInterval = 5,
        LogParameterType_LogStartTime = 6,
        LogParameterType_LogFastStaticTime = 7,
        LogParameterType_LogDiagnostic = 8,
        LogParameterType_PostProcessingAssessment = 9,
    }
}
