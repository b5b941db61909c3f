namespace Brimeto.Brasatec.Interfaces.Gnss.RtxQuickStart
{
    /// <summary>
    /// State of the RTX quick start initialization.
    /// </summary>
    public enum RtxInitializationState
    {
        NonInitializable,
        Initializable,
        Initializing,
        Initialized
    }
}
