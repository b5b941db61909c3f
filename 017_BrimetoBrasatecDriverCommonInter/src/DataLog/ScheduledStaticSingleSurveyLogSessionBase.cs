using Brimeto.Brasatec.Interfaces.Gnss.DataLog;

namespace Brimeto.Brasatec.DriverCommon.Interfaces.Gnss.DataLog
{
    /// <summary>
    /// Class ScheduledStaticSingleSurveyLogSessionBase
    /// </summary>
    public abstract class ScheduledStaticSingleSurveyLogSessionBase :
        StaticSingleSurveyLogSessionBase,
        IScheduledStaticSingleSurveyLogSession
    {
        #region

        /// <summary>
        /// Gets the type of the survey log session.
        /// </summary>
        /// <value>The type of the survey log session.</value>
        public override SurveyLogSessionType SurveyLogSessionType => SurveyLogSessionType.ScheduledStaticSingleSurvey;

        #endregion
    }
}
