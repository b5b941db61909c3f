using Brimeto.Brasatec.Interfaces.Gnss.DataLog;

namespace Brimeto.Brasatec.DriverCommon.Interfaces.Gnss.DataLog
{
    /// <summary>
    /// Class StaticSingleSurveyLogSessionBase
    /// </summary>
    public abstract class StaticSingleSurveyLogSessionBase : 
        SurveyLogSessionBase,
        IStaticSingleSurveyLogSession
    {
        #region

        /// <summary>
        /// Gets the type of the survey log session.
        /// </summary>
        /// <value>The type of the survey log session.</value>
        public override SurveyLogSessionType SurveyLogSessionType => SurveyLogSessionType.SingleStaticSurvey;

        #endregion
    }
}
