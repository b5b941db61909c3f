namespace Brimeto.Brasatec.DriverCommon.Connection
{
    using System;
    using System.IO;
    using System.Net.Security;
    using System.Net.Sockets;
    using System.Security.Cryptography.X509Certificates;
    using System.Threading;

    using Android.Util;

    using Brimeto.Brasatec.Connection;

    /// <summary>
    /// TCPCommunicatorclass for sync/async tcp communications.
    /// </summary>
    public class TCPCommunicator : ITCPCommunicator
    {
        /// <summary>
        /// The sensor which spawns this instance. Is set to null when this pointer is used as Log TAG.
        /// </summary>
        private readonly SensorBase _sensorBase;

        /// <summary>
        /// This event is raised if message is received.
        /// </summary>
        public EventHandler<MessageReceivedArgs> MessageReceived { get; set; }

        /// <summary>
        /// This event is raised if the connection state is changed.
        /// </summary>
        public event EventHandler<ConnectionStateChangedEventArgs> ConnectionStateChanged;

        /// <summary>
        /// Gets the connection state of the communicator
        /// </summary>
        public ConnectionState ConnectionState
        {
            // Reads are not synchronized. The setter is called from both the caller's thread and
            // the listener thread.
            get { return _connectionState; }
            protected set
            {
                _connectionState = value;
                // The event fires on every assignment, even when the value has not changed, and it
                // runs on the thread that sets the state.
                ConnectionStateChanged?.Invoke(this, new ConnectionStateChangedEventArgs(null, value));
            }
        }

        /// <summary>
        /// The TCP socket.
        /// </summary>
        private TcpClient _tcpClient;

        /// <summary>
        /// The TCP Stream
        /// </summary>
        private Stream _stream;

        // ReSharper disable once InconsistentNaming
        private ConnectionState _connectionState = ConnectionState.Disconnected;

        /// <summary>
        /// Listener thread.
        /// </summary>
        private Thread _tcpListenerThread;

        /// <summary>
        /// Set when a connection attempt has been cancelled.
        /// </summary>
        private bool _cancelled;

        /// <summary>
        /// Set when the listener thread shall stop.
        /// </summary>
        private volatile bool _tcpListenerThreadCanceled = true;

        /// <summary>
        /// Gets Ip address of the sensor as a string.
        /// </summary>
        /// <value>Ip address of the sensor as a string.</value>
        public string IpAddress { get; set; }

        /// <summary>
        /// Gets the port of the sensor.
        /// </summary>
        /// <value>Port of the sensor.</value>
        public int Port { get; set; }

        /// <summary>
        /// Gets a value indicating whether to use SSL
        /// </summary>
        public bool UseSSL { get; set; }

        /// <summary>
        /// Gets a value indicating whether to ignore the validity of the SSL certificate
        /// </summary>
        private bool IgnoreSSLCertificateValidity => false;

        /// <summary>
        /// Logs go through the owning sensor when there is one, and otherwise straight to Android
        /// Log.
        /// </summary>
        private void ErrorLog(string tag, Exception exception, string message, params object[] parameters)
        {
            if (_sensorBase != null)
            {
                _sensorBase.ErrorLog(tag, exception, message, parameters);
            }
            else
            {
                Log.Error(tag, $"{message} : {exception}", parameters);
            }
        }

        private void DebugLog(string tag, string format, params object[] parameters)
        {
            if (_sensorBase != null)
            {
                _sensorBase.DebugLog(tag, format, parameters);
            }
            else
            {
                Log.Debug(tag, format, parameters);
            }
        }

        /// <summary>
        /// Create new TCPCommunicator
        /// </summary>
        /// <param name="sensorBase">The SensorBase-instance which owns the TCPCommunicator</param>
        public TCPCommunicator(SensorBase sensorBase)
        {
            _sensorBase = sensorBase;
            // The hash code tells instances apart in the log.
            DebugLog("TCPCommunication", "New TCPCommunicator {0}", GetHashCode());
        }

        /// <summary>
        /// Split TCP address and port number.
        /// </summary>
        /// <param name="tcpIpAddress">TCP IP address to connect to.</param>
        /// <param name="tcpIpPort">TCP IP port to connect to.</param>
        /// <param name="useSSL">True if a secure connection should be created</param>
        /// <param name="sensorBase">sensor base object that uses this communication class</param>
        public TCPCommunicator(SensorBase sensorBase, string tcpIpAddress, int tcpIpPort, bool useSSL = false)
        {
            _sensorBase = sensorBase;
            this.IpAddress = tcpIpAddress;
            this.Port = tcpIpPort;
            this.UseSSL = useSSL;

            DebugLog("TCPCommunication", "TCPCommunicator {0} - {1}:{2}:{3}", GetHashCode(), tcpIpAddress, tcpIpPort, useSSL ? "secure" : "insecure");
        }

        /// <summary>
        /// Destruction
        /// </summary>
        ~TCPCommunicator()
        {
            DebugLog("TCPCommunication", "~ Destruction");
        }

        /// <summary>
        /// Part of the ICommunicator interface.
        /// </summary>
        public virtual bool Connect()
        {
            DebugLog("TCPCommunicator", "connect()");

            try
            {
                // Connecting is raised even when the attempt returns false right away because it
                // was cancelled.
                ConnectionState = ConnectionState.Connecting;

                // Once CancelConnect has set _cancelled, it is never cleared, so every later
                // Connect on this instance fails.
                if (_cancelled)
                {
                    return false;
                }

                DebugLog("TCPCommunicator", $"TcpClient {IpAddress}:{Port}");

                if (_cancelled)
                {
                    return false;
                }

                _tcpClient = new TcpClient();

                // There is a 10-second bound on the TCP handshake. A timeout returns false and
                // sets the state to InternalError.
                if (!_tcpClient.ConnectAsync(IpAddress, Port).Wait(10000))
                {
                    ConnectionState = ConnectionState.InternalError;
                    return false;
                }

                // This catches a cancel that arrived during the handshake wait.
                if (_cancelled)
                {
                    _tcpClient.Dispose();
                    return false;
                }

                if (_tcpClient.Connected)
                {
                    // There is a 15-second bound on each blocking read and write. A read timeout
                    // ends the listener loop with InternalError.
                    _tcpClient.ReceiveTimeout = 15000;
                    _tcpClient.SendTimeout = 15000;

                    DebugLog("TCPCommunicator", "Starting ssl authentication");
                    _stream = _tcpClient.GetStream();

                    if (this.UseSSL)
                    {
                        // IgnoreSSLCertificateValidity is always false, so the null callback
                        // applies the default certificate validation.
                        var tmpSslStream = new SslStream(_stream, false, this.IgnoreSSLCertificateValidity ? IgnoreValidityOfCertificate : (RemoteCertificateValidationCallback)null, null);
                        // _stream is swapped before authentication, so Disconnect disposes the SSL
                        // stream even if the handshake throws.
                        _stream = tmpSslStream;
                        // The IP address string is passed as the expected server name, so a
                        // certificate has to match that name to be accepted.
                        tmpSslStream.AuthenticateAsClient(this.IpAddress);
                        if (tmpSslStream.IsAuthenticated)
                        {
                            DebugLog("TCPCommunicator", "Connection is ssl authenticated");
                        }
                    }

                    // The flag is set to true before the thread is created and false only right
                    // before Start, so the new loop begins live.
                    _tcpListenerThreadCanceled = true;

                    _tcpListenerThread = new Thread(this.TcpListenerThread);
                    _tcpListenerThreadCanceled = false;
                    _tcpListenerThread.Start();

                    // True means the thread has started. The Connected state is raised later, from
                    // the listener thread.
                    return true;
                }
            }
            catch (Exception e)
            {
                DebugLog("TCPCommunicator", "Exception:{0}", e.Message ?? "");
                ConnectionState = ConnectionState.InternalError;
                return false;
            }

            ConnectionState = ConnectionState.InternalError;
            return false;
        }

        /// <summary>
        /// Ignores the validity of the specified SSL certificate
        /// </summary>
        /// <param name="sender">Sender of the request</param>
        /// <param name="certificate">Certificate to ignore in validity checks</param>
        /// <param name="chain">Chain authorities</param>
        /// <param name="sslpolicyerrors">policy errors</param>
        /// <returns>True, regardless of certificate validity</returns>
        private bool IgnoreValidityOfCertificate(object sender, X509Certificate certificate, X509Chain chain, SslPolicyErrors sslpolicyerrors)
        {
            DebugLog("TCPCommunicator", "Got (and ignoring) SSL certificate: {0}", certificate?.ToString() ?? "");
            return true;
        }

        /// <summary>
        /// Cancel connection.
        /// </summary>
        public bool CancelConnect()
        {
            // The flag is set before Disconnect, so a Connect still running sees it at its next
            // check.
            _cancelled = true;
            Disconnect();
            return true;
        }

        /// <summary>
        /// Part of the ICommunicator interface.
        /// </summary>
        public virtual bool Disconnect()
        {
            DebugLog("TCPCommunication", "disconnect()");

            // The final Disconnected state is raised by the listener thread as it exits, not here.
            this.ConnectionState = ConnectionState.Disconnecting;
            bool retVal = false;

            // The loop is told to stop before the stream is disposed, so the read failure that
            // follows is taken as a requested stop and not an error.
            _tcpListenerThreadCanceled = true;
            try
            {
                _stream?.Dispose();
                _stream = null;

                _tcpClient?.Dispose();
                _tcpClient = null;
            }
            catch (Exception e)
            {
                ErrorLog("TCPCommunication", e, "TCP socket shutdown");
            }

            try
            {
                // This waits up to 3 seconds for the loop. If no thread was ever started, the null
                // throws here, it is logged, and the method returns false.
                _tcpListenerThread.Join(3000);
                _tcpListenerThread = null;
                retVal = true;
            }
            catch (Exception e)
            {
                ErrorLog("TCPCommunication", e, "TCP waiting for listener thread to end");
            }

            return retVal;
        }

        /// <summary>
        /// Part of the ICommunicator interface.
        /// </summary>
        /// <param name="message">outbound message buffer</param>
        public void PushMessage(byte[] message)
        {
            try
            {
                // Check the the TcpClient object is not null because in the 
                // Verfiy procedure it is possible that is has been disposed.
                if (_stream != null && _tcpClient.Connected)
                {
                    _stream.Write(message, 0, message.Length);
                }
            }
            catch (Exception e)
            {
                DebugLog("TCPCommunication", e.Message);
                // InternalError is raised only while the listener is meant to be running. Writes
                // that fail during shutdown are only logged.
                if (!_tcpListenerThreadCanceled)
                {
                    DebugLog("TCPCommunicator", e.StackTrace);

                    ConnectionState = ConnectionState.InternalError;
                }
            }
        }

        /// <summary>
        /// TCP listener thread.
        /// </summary>
        private void TcpListenerThread()
        {
            DebugLog("TCPCommunication", "TcpListenerThread()");

            bool postEventNotifying = true;

            // Reads are at most 4096 bytes, so one message may arrive across several events.
            byte[] buffer = new byte[4096];

            while (!_tcpListenerThreadCanceled)
            {
                if (postEventNotifying)
                {
                    DebugLog("TCPCommunication", "Listener loop started.");
                    postEventNotifying = false;
                    // Connected is raised once, from the listener thread, after Connect has
                    // returned.
                    ConnectionState = ConnectionState.Connected;
                }

                try
                {
                    if (_tcpClient.Connected)
                    {
                        int dataReceivedSize = _stream.Read(buffer, 0, buffer.Length);

                        // A read of 0 means the peer closed the connection.
                        if (dataReceivedSize > 0)
                        {
                            try
                            {
                                // The same buffer is reused on every read, so handlers must copy
                                // the data before returning. Only the first dataReceivedSize bytes
                                // are valid.
                                MessageReceived?.Invoke(this, new MessageReceivedArgs(buffer, dataReceivedSize));
                            }
                            catch (Exception e)
                            {
                                // A throwing handler is logged and the loop keeps reading.
                                Console.WriteLine(e.StackTrace);
                                DebugLog("TCPCommunication", e.Message);
                            }
                        }
                        else
                        {
                            DebugLog("TCPCommunication", $"_socket.Receive() == {dataReceivedSize}");
                            if (!_tcpListenerThreadCanceled)
                            {
                                ConnectionState = ConnectionState.InternalError;
                            }

                            break;
                        }
                    }
                    else
                    {
                        break;
                    }
                }
                catch (Exception e)
                {
                    DebugLog("TCPCommunication", "Exception:{0}", e.Message);
                    if (!_tcpListenerThreadCanceled)
                    {
                        ConnectionState = ConnectionState.InternalError;
                    }

                    break;
                }
            }

            // The exit state tells a requested stop (Disconnected) apart from an unexpected end
            // (InternalError).
            if (!_tcpListenerThreadCanceled)
            {
                this.ConnectionState = ConnectionState.InternalError;
            }
            else
            {
                this.ConnectionState = ConnectionState.Disconnected;
            }

            DebugLog("TCPCommunication", "Listener loop exited.");
        }
    }
}
