namespace Brimeto.Brasatec.DriverProxy.Gnss.Wrapper
{
    /// <summary>
    /// The numbers must match the native values; do not renumber.
    /// </summary>
    public enum SurveyTypeProxy
    {
        SurveyType_NoSurvey = 0,
        SurveyType_Static = 1,
        SurveyType_FastStatic = 2,
        SurveyType_ContKinematic = 3
    }
}
