using Brimeto.Brasatec.Connection;
using Brimeto.Brasatec.DriverProxy.Common.Wrapper;

namespace Brimeto.Brasatec.DriverProxy.Common.Bridge
{
    /// <summary>
    /// Lets the native driver open and close its internet link through the controller's TCP
    /// communicator.
    /// </summary>
    public class TCPCommunicatorProxy : ITCPCommunicatorProxy
    {
        private readonly ITCPCommunicator _communicator;

        public TCPCommunicatorProxy(ITCPCommunicator communicator)
        {
            _communicator = communicator;
        }

        public override bool connect()
        {
            return _communicator.Connect();
        }

        public override bool disconnect()
        {
            return _communicator.Disconnect();
        }
    }
}
