namespace Brimeto.Brasatec.Interfaces.Gnss.DataLog
{
    /// <summary>
    /// Log activity state.
    /// </summary>
    public enum LogActivityState
    {
        Inactive,
        Active,
        LoggingInitializing,
        On
    }
}
