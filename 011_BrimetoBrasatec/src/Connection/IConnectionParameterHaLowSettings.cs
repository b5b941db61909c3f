namespace Brimeto.Brasatec.Connection
{
    /// <summary>
    /// Wi-Fi HaLow link.
    /// </summary>
    public interface IConnectionParameterHaLowSettings : IConnectionParameter
    {
    }
}
