namespace Brimeto.Brasatec.DriverProxy.Gnss.Wrapper
{
    /// <summary>
    /// The numbers must match the native values; do not renumber.
    /// </summary>
    public enum RTXInitializationStateProxy
    {
        RIS_NotInitializable = 0,
        RIS_Initializable = 1,
        RIS_Initializing = 2,
        RIS_Initialized = 3
    }
}
