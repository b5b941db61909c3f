namespace Brimeto.Brasatec.Interfaces.Gnss.Rtk
{
    /// <summary>
    /// Thrown when a correction source over the internet is used without an internet connection.
    /// </summary>
    public class InternetNotConnectedException : BrasatecException
    {
        /// <summary>
        /// Creates the exception.
        /// </summary>
        public InternetNotConnectedException()
            : base("Internet not connected", -1)
        {
        }
    }
}
