namespace Brimeto.Brasatec.Interfaces.Debug
{
    /// <summary>
    /// Receives the output of debug procedures.
    /// </summary>
    public interface IDebugOutputWriter
    {
    }
}
