/*
 * Mirrors the internal internet link settings (APN, password, PIN and user) between a link
 * parameter proxy and the managed base class. Each setter stores the value in the base and then
 * forwards it through the internal internet interface, which is fetched from ProxyObject on every
 * access. UpdateFromProxy copies all four values from the proxy into base members and is run once
 * by the constructor.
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
    using Brimeto.Brasatec.Connection;

    using RadioChannel = DriverCommon.Interfaces.Gnss.Rtk.RadioChannel;

    internal class LinkParameterInternalInternetSettings :
        Brimeto.Brasatec.DriverCommon.Interfaces.Gnss.Rtk.LinkParameterInternalInternetSettings, IProxyObjectHolder<ILinkParameterProxy>
	{
        public LinkParameterInternalInternetSettings(ILinkParameterProxy proxyObject)
		{
            this.ProxyObject = proxyObject;

            this.UpdateFromProxy();
        }

		public override string APN
		{
			get { return base.APN; }
			set
			{
				base.APN = value;
				// The APN is forwarded exactly as given, without the empty string substitution
				// used by the other setters.
				AsLinkParameterInternalInternetSettingsProxy.setAPN(value);
			}
		}

		public override string Password
		{
			get { return base.Password; }
			set
			{
				base.Password = value;
				// A null value is kept in the base but sent to the proxy as an empty string; Pin
				// and User do the same.
				AsLinkParameterInternalInternetSettingsProxy.setPassword(value ?? string.Empty);
			}
		}

		public override string Pin
		{
			get { return base.Pin; }
			set
			{
				base.Pin = value;
				AsLinkParameterInternalInternetSettingsProxy.setPIN(value ?? string.Empty);
			}
		}

		public override string User
		{
			get { return base.User; }
			set
			{
				base.User = value;
				AsLinkParameterInternalInternetSettingsProxy.setUser(value ?? string.Empty);
			}
		}

		private ILinkParameterInternalInternetSettingsProxy AsLinkParameterInternalInternetSettingsProxy
		{
            get { return ILinkParameterProxy.getLinkParameterInternalInternetSettings(ProxyObject); }
		}

		public ILinkParameterProxy ProxyObject { get; private set; }

		/// <summary>
		/// Assigning base members avoids the overrides, so reading from the proxy does not write
		/// back to it.
		/// </summary>
		public void UpdateFromProxy()
		{
			base.APN = AsLinkParameterInternalInternetSettingsProxy.getAPN();
			base.Password = AsLinkParameterInternalInternetSettingsProxy.getPassword();
			base.Pin = AsLinkParameterInternalInternetSettingsProxy.getPIN();
			base.User = AsLinkParameterInternalInternetSettingsProxy.getUser();
        }
	}
}
