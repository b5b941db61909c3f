namespace Brimeto.Brasatec
{
    /// <summary>
    /// A feature interface a sensor hands out.
    /// </summary>
    public interface IBrasatecInterface
    {
        /// <summary>
        /// Gets the interface type.
        /// </summary>
        InterfaceType InterfaceType { get; }
    }
}
