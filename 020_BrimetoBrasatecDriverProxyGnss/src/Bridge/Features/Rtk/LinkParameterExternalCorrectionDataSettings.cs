/*
 * Routes external RTK correction data to the receiver. The base class receives two delegates: one
 * feeds a data buffer and its length to the proxy, and the other resets the correction data.
 */
using Brimeto.Brasatec.DriverProxy.Common.Bridge;
using Brimeto.Brasatec.DriverProxy.Gnss.Wrapper;

namespace Brimeto.Brasatec.DriverProxy.Gnss.Bridge.Features.Rtk
{
    internal class LinkParameterExternalCorrectionDataSettings :
        Brimeto.Brasatec.DriverCommon.Interfaces.Gnss.Rtk.LinkParameterExternalCorrectionDataSettings, IProxyObjectHolder<ILinkParameterProxy>
    {
        /// <summary>
        /// Both lambdas capture the constructor argument rather than ProxyObject, and each call
        /// fetches the external correction settings sub-proxy anew.
        /// </summary>
        public LinkParameterExternalCorrectionDataSettings(ILinkParameterProxy proxyObject) :
            base((data, length) => InputCorrectionData(data, length, proxyObject),
                () => ResetCorrectionData(proxyObject))
        {
            ProxyObject = proxyObject;
        }

        private static void ResetCorrectionData(ILinkParameterProxy proxyObject)
        {
            ILinkParameterProxy.getLinkParameterExternalCorrectionDataSettings(proxyObject).resetCorrectionData();
        }

        private static void InputCorrectionData(byte[] data, uint length, ILinkParameterProxy proxyObject)
        {
            ILinkParameterProxy.getLinkParameterExternalCorrectionDataSettings(proxyObject).inputCorrectionData(data, length);
        }

        public ILinkParameterProxy ProxyObject { get; private set; }
        public void UpdateFromProxy()
        {
            // well nothing to update here
        }
    }
}
