namespace Brimeto.Brasatec.DriverProxy.Gnss.Wrapper
{
    /// <summary>
    /// The numbers must match the native values; do not renumber.
    /// </summary>
    public enum SurveyLogSessionTypeProxy
    {
        SurveyLogSessionType_StaticSingle = 0,
        SurveyLogSessionType_StaticSingleOnController = 1,
        SurveyLogSessionType_FastStatic = 2,
        SurveyLogSessionType_FastStaticOnController = 3,
        SurveyLogSessionType_ScheduledStaticSingle = 4,
        SurveyLogSessionType_Continue = 5,
        SurveyLogSessionType_Check = 6
    }
}
