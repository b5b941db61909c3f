/*
 * Lists the survey types; NoSurvey has value 0 and is the type's default.
 */
namespace Brimeto.Brasatec.Interfaces.Gnss.DataLog
{
    /// <summary>
    /// Survey type.
    /// </summary>
    public enum SurveyType
    {
        NoSurvey,
        Static,
        FastStatic,
        Rapid,
        ContinuousKinematic
    }
}
