namespace Brimeto.Brasatec.Interfaces.Gnss.DataLog
{
    /// <summary>
    /// One piece of logging information.
    /// </summary>
    public interface ILogInfo
    {
        /// <summary>
        /// Gets the kind of logging information.
        /// </summary>
        LoggingInfoType LoggingInfoType { get; }
    }
}
