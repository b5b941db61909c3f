using System;

namespace Brimeto.Brasatec.Connection
{
    /// <summary>
    /// A TCP link that pushes bytes and reports what arrives.
    /// </summary>
    public interface ITCPCommunicator : ICommunicator
    {
        /// <summary>
        /// Gets or sets the handler of received bytes.
        /// </summary>
        EventHandler<MessageReceivedArgs> MessageReceived { get; set; }

        /// <summary>
        /// Raised when the connection state changes.
        /// </summary>
        event EventHandler<ConnectionStateChangedEventArgs> ConnectionStateChanged;

        /// <summary>
        /// Gets the connection state.
        /// </summary>
        ConnectionState ConnectionState { get; }

        /// <summary>
        /// Gets or sets whether the link uses SSL.
        /// </summary>
        bool UseSSL { get; set; }

        /// <summary>
        /// Connects; returns whether the link is up.
        /// </summary>
        bool Connect();

        /// <summary>
        /// Disconnects; returns whether the link was closed.
        /// </summary>
        bool Disconnect();

        /// <summary>
        /// Sends bytes.
        /// </summary>
        void PushMessage(byte[] message);
    }
}
