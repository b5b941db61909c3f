namespace Brimeto.Brasatec
{
    /// <summary>
    /// A sensor of the second interface generation.
    /// </summary>
    public interface ISensor2 : ISensor
    {
    }
}
