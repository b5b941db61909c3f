/*
 * Bridges RTK initialization reset requests from the public interface to the wrapped proxy. The
 * sensor's connection state is checked both when the object is built and on every reset, and
 * NotConnectedException is thrown when the sensor is not connected.
 */
using Brimeto.Brasatec.Connection;
using Brimeto.Brasatec.Interfaces.Gnss.RtkInitialization;
using Brimeto.Brasatec.DriverCommon;
using Brimeto.Brasatec.DriverCommon.Interfaces.Gnss.RtkInitialization;
using Brimeto.Brasatec.DriverProxy.Common.Wrapper;
using Brimeto.Brasatec.DriverProxy.Gnss.Wrapper;

namespace Brimeto.Brasatec.DriverProxy.Gnss.Bridge.Features.RtkInitialization
{
    /// <summary>
    ///  Implementation the IBrasatecRTKInitialization interface that can be used
    ///  to control the RTK initialization in certian environments
    /// </summary>
    internal class BrasatecRtkInitialization : BrasatecRtkInitializationBase
    {
        /// <summary>
        /// Only its connection state is read, once during construction and again before each reset.
        /// </summary>
        private readonly ProxyGnssSensor _proxySensor;
        /// <summary>
        /// Obtained once in the constructor from the interface proxy and reused by every Reset
        /// call.
        /// </summary>
        private readonly IBrasatecRTKInitializationProxy _interfaceProxy;

        public BrasatecRtkInitialization(ProxyGnssSensor proxySensor, IBrasatecInterfaceProxy interfaceProxy)
        {
            _proxySensor = proxySensor;
            // Checked before the proxy lookup, so a disconnected sensor fails with
            // NotConnectedException and no helper is fetched.
            if (_proxySensor.ConnectionState != ConnectionState.Connected)
            {
                throw new NotConnectedException();
            }
            _interfaceProxy = IBrasatecRTKInitializationProxy.getBrasatecRTKInitialization(interfaceProxy);
        }

        /// <summary>
        /// Requests a restart of the current RTK initialization.
        /// </summary>
        public override void Reset()
        {
            // Checked again on each call because the connection state can change after this object
            // was built.
            if (_proxySensor.ConnectionState != ConnectionState.Connected)
            {
                throw new NotConnectedException();
            }
            _interfaceProxy.reset();
        }
    }
}
