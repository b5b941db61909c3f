namespace Brimeto.Brasatec.Interfaces.Gnss.Rtk
{
    /// <summary>
    /// State of xFill RTX.
    /// </summary>
    public enum XFillRTXState
    {
        NotReady,
        Ready,
        Running
    }
}
