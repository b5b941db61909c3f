namespace Brimeto.Brasatec.Interfaces.Gnss.Rtk
{
    /// <summary>
    /// The link a correction stream comes over.
    /// </summary>
    public interface ILinkParameter
    {
        /// <summary>
        /// Gets the link type.
        /// </summary>
        LinkParameterType Type { get; }
    }
}
