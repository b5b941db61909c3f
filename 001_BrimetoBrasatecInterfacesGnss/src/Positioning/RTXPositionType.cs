/*
 * Implicitly numbered 0 (PT_CenterPoint) to 4 (PT_ViewPoint), so reordering members changes their
 * numeric values.
 */
namespace Brimeto.Brasatec.Interfaces.Gnss.Positioning
{
    /// <summary>
    /// Rtxposition type.
    /// </summary>
    public enum RTXPositionType
    {
        PT_CenterPoint,
        PT_CenterPointFastInit,
        PT_FieldPoint,
        PT_RangePoint,
        PT_ViewPoint
    }
}
