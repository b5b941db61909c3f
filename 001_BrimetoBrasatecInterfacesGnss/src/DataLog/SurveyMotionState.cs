/*
 * Lists the survey motion states; Unknown has value 0, so an unset field of this type reads as
 * Unknown.
 */
namespace Brimeto.Brasatec.Interfaces.Gnss.DataLog
{
    /// <summary>
    /// Survey motion state.
    /// </summary>
    public enum SurveyMotionState
    {
        Unknown,
        Undefined,
        Static,
        StaticKBI,
        Kinematic,
        Roving,
        ForceRoving,
        FastStatic,
        Rapid
    }
}
