using System;

namespace Brimeto.Brasatec.Connection
{
    /// <summary>
    /// Event payload carrying received bytes; only the first Length bytes of Bytes are valid.
    /// </summary>
    public class MessageReceivedArgs : EventArgs
    {
        /// <summary>
        /// Creates the event payload.
        /// </summary>
        /// <param name="bytes">Receive buffer.</param>
        /// <param name="length">Number of valid bytes in the buffer.</param>
        public MessageReceivedArgs(byte[] bytes, int length)
        {
            Bytes = bytes;
            Length = length;
        }

        /// <summary>
        /// Gets the receive buffer.
        /// </summary>
        public byte[] Bytes { get; private set; }

        /// <summary>
        /// Gets the number of valid bytes in the buffer.
        /// </summary>
        public int Length { get; private set; }
    }
}
