using System;
using Brimeto.Licensing.V1;

namespace DeviceIdentity
{
    /// <summary>
    /// An on-line licensing request that failed, with the licence status it leaves.
    /// </summary>
    internal class OnlineLicensingException : Exception
    {
        public OnlineLicensingException(Status status, string message) : base(message)
        {
            Status = status;
        }

        public Status Status { get; private set; }
    }
}
