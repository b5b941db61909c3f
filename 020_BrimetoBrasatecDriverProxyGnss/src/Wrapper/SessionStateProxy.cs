namespace Brimeto.Brasatec.DriverProxy.Gnss.Wrapper
{
    /// <summary>
    /// The numbers must match the native values; do not renumber.
    /// </summary>
    public enum SessionStateProxy
    {
        SessionState_Ready = 0,
        SessionState_Waiting = 1,
        SessionState_Active = 2
    }
}
