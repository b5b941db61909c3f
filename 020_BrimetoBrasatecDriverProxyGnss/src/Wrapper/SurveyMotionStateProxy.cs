namespace Brimeto.Brasatec.DriverProxy.Gnss.Wrapper
{
    /// <summary>
    /// The numbers must match the native values; do not renumber.
    /// </summary>
    public enum SurveyMotionStateProxy
    {
        SurveyMotionState_Undefined = 0,
        SurveyMotionState_Roving = 1,
        SurveyMotionState_Static = 2,
        SurveyMotionState_FastStatic = 3,
        SurveyMotionState_StaticKBI = 4,
        SurveyMotionState_ForceRoving = 5
    }
}
