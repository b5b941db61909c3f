/*
 * Keeps a correction source name in step with the PPP service settings view of a proxy. The
 * constructor stores the proxy and copies its name into the base through UpdateFromProxy. The Name
 * setter stores the value in the base, then forwards it.
 */
using Brimeto.Brasatec.DriverCommon;
using Brimeto.Brasatec.DriverCommon.Interfaces.Gnss.Rtk;
using Brimeto.Brasatec.DriverProxy.Common.Bridge;
using Brimeto.Brasatec.DriverProxy.Gnss.Wrapper;
using Brimeto.Brasatec.Interfaces.Gnss.Rtk;

namespace Brimeto.Brasatec.DriverProxy.Gnss.Bridge.Features.Rtk
{
    internal class CorrectionDataSourcePPPServiceSettings :  DriverCommon.Interfaces.Gnss.Rtk.CorrectionDataSourcePPPServiceSettings,
        IProxyObjectHolder<ICorrectionDataSourceProxy>
    {
        public CorrectionDataSourcePPPServiceSettings(ICorrectionDataSourceProxy proxyObject)
        {
            ProxyObject = proxyObject;
            UpdateFromProxy();

        }
        public override string Name
        {
            get => base.Name;
            set
            {
                base.Name = value;
                // Sends the Name property, which is the base value just stored, rather than the
                // raw setter argument.
                AsCorrectionDataSourceBaseSettingsProxy.setName(Name);
            }
        }

        private ICorrectionDataSourcePPPServiceSettingsProxy AsCorrectionDataSourceBaseSettingsProxy => ICorrectionDataSourceProxy.getCorrectionDataSourcePPPServiceSettings(ProxyObject);

        public ICorrectionDataSourceProxy ProxyObject { get; private set; }
        public virtual void UpdateFromProxy()
        {
            // Writes to base.Name directly so that a refresh does not call back into the proxy
            // setter.
            base.Name = AsCorrectionDataSourceBaseSettingsProxy.getName();
        }
    }
}
