namespace Brimeto.Brasatec.DriverProxy.Gnss.Wrapper
{
    /// <summary>
    /// The numbers must match the native values; do not renumber.
    /// </summary>
    public enum SurveyStateProxy
    {
        SurveyState_NotRunning = 0,
        SurveyState_Starting = 1,
        SurveyState_Running = 2,
        SurveyState_LinkDown = 3,
        SurveyState_Ending = 4
    }
}
