/*
 * Holds the link-parameter proxy for the internal Bluetooth link. No Bluetooth settings are read
 * from or written to the device here, so UpdateFromProxy has nothing to load.
 */
using Brimeto.Brasatec.DriverProxy.Common.Bridge;
using Brimeto.Brasatec.DriverProxy.Gnss.Wrapper;

namespace Brimeto.Brasatec.DriverProxy.Gnss.Bridge.Features.Rtk
{
    internal class LinkParameterInternalBluetoothSettings :
        Brimeto.Brasatec.DriverCommon.Interfaces.Gnss.Rtk.LinkParameterInternalBluetoothSettings, IProxyObjectHolder<ILinkParameterProxy>
    {
        public LinkParameterInternalBluetoothSettings(ILinkParameterProxy proxyObject)
        {
            ProxyObject = proxyObject;
        }

        public ILinkParameterProxy ProxyObject { get; private set; }
        public void UpdateFromProxy()
        {
            // well nothing to update here
        }
    }
}
