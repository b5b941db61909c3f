namespace Brimeto.Brasatec.Interfaces.Gnss.DataLog
{
    /// <summary>
    /// Session state.
    /// </summary>
    public enum SessionState
    {
        Ready,
        Waiting,
        Active,
        Valid
    }
}
