/*
 * Mirrors the internal modem PIN between a link parameter proxy and the managed base class. The
 * setter stores the PIN in the base and then forwards it, and UpdateFromProxy, which the
 * constructor runs once, reads it back into the base.
 */
namespace Brimeto.Brasatec.DriverProxy.Gnss.Bridge.Features.Rtk
{
    using Brimeto.Brasatec.DriverCommon;
    using Brimeto.Brasatec.DriverCommon.Interfaces.Gnss;
    using Brimeto.Brasatec.DriverCommon.Interfaces.Gnss.Rtk;
    using Brimeto.Brasatec.DriverProxy.Common.Bridge;
    using Brimeto.Brasatec.DriverProxy.Gnss.Wrapper;
    using Brimeto.Brasatec.Interfaces;
    using Brimeto.Brasatec.Interfaces.Gnss.Rtk;

    using RadioChannel = DriverCommon.Interfaces.Gnss.Rtk.RadioChannel;

    internal class LinkParameterInternalModemSettings :
		Brimeto.Brasatec.DriverCommon.Interfaces.Gnss.Rtk.LinkParameterInternalModemSettings, IProxyObjectHolder<ILinkParameterProxy>
	{
        public LinkParameterInternalModemSettings(ILinkParameterProxy proxyObject)
		{
            this.ProxyObject = proxyObject;

            this.UpdateFromProxy();
        }
        
		public override string Pin
		{
			get { return base.Pin; }
			set
			{
				base.Pin = value;
				// The base keeps null as given, but the proxy receives an empty string in its
				// place.
				ILinkParameterProxy.getLinkParameterInternalModemSettings(this.ProxyObject).setPin(value ?? string.Empty);
			}
		}

		public ILinkParameterProxy ProxyObject { get; private set; }

        public void UpdateFromProxy()
		{
			// Writes the base member directly so the overridden setter does not push the value
			// back.
			base.Pin = ILinkParameterProxy.getLinkParameterInternalModemSettings(this.ProxyObject).getPin();
		}
	}
}
