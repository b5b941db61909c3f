namespace Brimeto.Brasatec.Interfaces.Gnss.Rtk
{
    /// <summary>
    /// State of an RTK survey.
    /// </summary>
    public enum SurveyState
    {
        NotStarted,
        Starting,
        Running,
        LinkDown,
        Stopping
    }
}
