namespace Brimeto.Brasatec.DriverProxy.Gnss.Wrapper
{
    /// <summary>
    /// The numbers must match the native values; do not renumber.
    /// </summary>
    public enum XFillRTXStateProxy
    {
        XFillRTXState_NotReady = 0,
        XFillRTXState_Ready = 1,
        XFillRTXState_Running = 2
    }
}
