/*
 * Lists the kinds of survey log session. Members take the values 0 to 9 in declaration order, so
 * inserting or reordering members renumbers them.
 */
namespace Brimeto.Brasatec.Interfaces.Gnss.DataLog
{
    /// <summary>
    /// Survey log session type.
    /// </summary>
    public enum SurveyLogSessionType
    {
        Check,
        Continue,
        FastStatic,
        FastStaticOnController,
        FastStaticSession,
        RealTimeSession,
        ScheduledStaticSingleSurvey,
        SingleStaticSurvey,
        StaticPostProcessedSession,
        StaticSingleOnController
    }
}
