namespace Brimeto.Brasatec.Interfaces.Gnss
{
    /// <summary>
    /// Rates at which positions are streamed.
    /// </summary>
    public enum PositionRate
    {
        Hz01,
        Hz05,
        Hz10
    }
}
