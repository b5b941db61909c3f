using System;

namespace Brimeto.Licensing.V2
{
    /// <summary>
    /// A network operation of the licensing library was attempted on the main thread.
    /// </summary>
    public class NetworkOnMainThreadException : Exception
    {
        public NetworkOnMainThreadException(string message) : base(message)
        {
        }
    }
}
