/*
 * Wraps the native option-code interface of a GNSS sensor. Construction and each InstallOptionCode
 * call both require the sensor to be connected and throw NotConnectedException otherwise.
 */
using Brimeto.Brasatec.Connection;
using Brimeto.Brasatec.DriverCommon.Interfaces.Gnss;
using Brimeto.Brasatec.DriverProxy.Gnss.Wrapper;
using Brimeto.Brasatec.Interfaces;

namespace Brimeto.Brasatec.DriverProxy.Gnss.Bridge.Features.OptionCode
{
    internal class BrasatecOptionCode : BrasatecOptionCodeBase
    {
        private readonly ProxyGnssSensor _proxySensor;
        private readonly IBrasatecOptionCodeProxy _interfaceProxy;

        public BrasatecOptionCode(ProxyGnssSensor proxySensor, Common.Wrapper.IBrasatecInterfaceProxy interfaceProxy)
        {
            _proxySensor = proxySensor;
            // Checked before the native interface lookup, so a disconnected sensor never reaches
            // getBrasatecOptionCode.
            if (_proxySensor.ConnectionState != ConnectionState.Connected)
                throw new NotConnectedException();
            _interfaceProxy =
                IBrasatecOptionCodeProxy.getBrasatecOptionCode(interfaceProxy);
        }

        public override void InstallOptionCode(string code)
        {
            // The connection is checked again on every call because it may have dropped since
            // construction. The code string is passed to the native interface unchanged.
            if (_proxySensor.ConnectionState != ConnectionState.Connected)
                throw new NotConnectedException();
            _interfaceProxy.installOptionCode(code);
        }
    }
}
