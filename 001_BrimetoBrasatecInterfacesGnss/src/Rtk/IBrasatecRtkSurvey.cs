namespace Brimeto.Brasatec.Interfaces.Gnss.Rtk
{
    /// <summary>
    /// RTK survey: runs a survey with corrections from a correction data source.
    /// </summary>
    public interface IBrasatecRtkSurvey : IBrasatecInterface
    {
        /// <summary>
        /// Gets the settings of the running survey, or null.
        /// </summary>
        SurveySettings SurveySettings { get; }
    }
}
