namespace Brimeto.Brasatec.DriverProxy.Gnss.Wrapper
{
    /// <summary>
    /// The numbers must match the native values; do not renumber.
    /// </summary>
    public enum SurveyModeProxy
    {
        SurveyMode_NoSurvey = 0,
        SurveyMode_Manual = 1,
        SurveyMode_Auto = 2,
        SurveyMode_Scheduled = 3
    }
}
