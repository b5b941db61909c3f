namespace Brimeto.Brasatec.DriverProxy.Gnss.Wrapper
{
    /// <summary>
    /// The numbers must match the native values; do not renumber.
    /// </summary>
    public enum RTXPositionTypeProxy
    {
        PT_CenterPoint = 0,
        PT_CenterPointFastInit = 1,
        PT_FieldPoint = 2,
        PT_RangePoint = 3,
        PT_ViewPoint = 4
    }
}
