namespace Brimeto.Brasatec.DriverProxy.Gnss.Wrapper
{
    /// <summary>
    /// The numbers must match the native values; do not renumber.
    /// </summary>
    public enum XFillStateProxy
    {
        XFillState_NotReady = 0,
        XFillState_Ready = 1,
        XFillState_Running = 2
    }
}
