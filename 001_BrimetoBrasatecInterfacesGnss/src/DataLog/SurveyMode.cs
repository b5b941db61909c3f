/*
 * Lists the survey modes; Normal has value 0 and is the default of an unset field.
 */
namespace Brimeto.Brasatec.Interfaces.Gnss.DataLog
{
    /// <summary>
    /// Survey mode.
    /// </summary>
    public enum SurveyMode
    {
        Normal,
        Auto,
        Manual,
        Scheduled,
        NoSurvey
    }
}
