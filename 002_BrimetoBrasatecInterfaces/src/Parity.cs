namespace Brimeto.Brasatec.Interfaces
{
    /// <summary>
    /// Parity of a serial link.
    /// </summary>
    public enum Parity
    {
        None,
        Even,
        Odd
    }
}
