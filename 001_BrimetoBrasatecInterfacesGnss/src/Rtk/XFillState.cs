namespace Brimeto.Brasatec.Interfaces.Gnss.Rtk
{
    /// <summary>
    /// State of xFill.
    /// </summary>
    public enum XFillState
    {
        NotReady,
        Ready,
        Running
    }
}
