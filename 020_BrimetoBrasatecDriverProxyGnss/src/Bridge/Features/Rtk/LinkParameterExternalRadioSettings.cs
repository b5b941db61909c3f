/*
 * Mirrors the serial settings of an external radio link (baud rate, data bits, parity, port and
 * stop bits) between a link parameter proxy and the managed base class. Setters store the value in
 * the base and then forward it, parity goes through ParityMap in both directions, and
 * UpdateFromProxy runs once in the constructor to seed the base from the proxy.
 */
namespace Brimeto.Brasatec.DriverProxy.Gnss.Bridge.Features.Rtk
{
    using System;

    using Brimeto.Brasatec.DriverCommon;
    using Brimeto.Brasatec.DriverCommon.Interfaces.Gnss.Rtk;
    using Brimeto.Brasatec.DriverProxy.Common.Bridge;
    using Brimeto.Brasatec.DriverProxy.Gnss.Wrapper;
    using Brimeto.Brasatec.Interfaces;
    using Brimeto.Brasatec.Interfaces.Gnss;
    using Brimeto.Brasatec.Interfaces.Gnss.Rtk;

    using ParityMap = Converter.ParityMap;

    internal class LinkParameterExternalRadioSettings :
		Brimeto.Brasatec.DriverCommon.Interfaces.Gnss.Rtk.LinkParameterExternalRadioSettings, IProxyObjectHolder<ILinkParameterProxy>
	{
		/// <summary>
		/// The function handed to the base ignores its port, baud rate, data bits, stop bits and
		/// parity arguments and returns a new empty list of IRadioChannel on every call.
		/// </summary>
		public LinkParameterExternalRadioSettings(ILinkParameterProxy proxyObject) :
            base((port, baudRate, dataBits, stopBits, parity) => new System.Collections.Generic.List<IRadioChannel>())
        {
            this.ProxyObject = proxyObject;

            this.UpdateFromProxy();
        }
        
        public override int BaudRate
		{
			get { return base.BaudRate; }
			set
			{
				base.BaudRate = value;
				this.AsLinkParameterExternalRadioSettingsProxy.setBaudRate(value);
			}
        }

        public override int ChannelId
        {
	        get { return base.ChannelId; }
			set { base.ChannelId = value ; }
        }

        public override int DataBits
		{
			get { return base.DataBits; }
			set
			{
				base.DataBits = value;
				this.AsLinkParameterExternalRadioSettingsProxy.setDataBits(value);
			}
		}

		public override Parity Parity
		{
			get { return base.Parity; }
			set
			{
				base.Parity = value;
                // Converts the managed parity to the proxy's value through ParityMap before
                // sending it.
                this.AsLinkParameterExternalRadioSettingsProxy.setParity(ParityMap.Map.MapKeyToValue(value));
            }
		}
        
		public override int Port
		{
			get { return base.Port; }
			set
			{
				base.Port = value;
                this.AsLinkParameterExternalRadioSettingsProxy.setPort(value);
			}
		}

		public override int StopBits
		{
			get { return base.StopBits; }
			set
			{
				base.StopBits = value;
				this.AsLinkParameterExternalRadioSettingsProxy.setStopBits(value);
            }
		}
        
        /// <summary>
        /// Resolves the external radio interface of ProxyObject on each access.
        /// </summary>
        private ILinkParameterExternalRadioSettingsProxy AsLinkParameterExternalRadioSettingsProxy
        {
            get { return ILinkParameterProxy.getLinkParameterExternalRadioSettings(ProxyObject); }
        }

        public ILinkParameterProxy ProxyObject { get; private set; }

        /// <summary>
        /// Fills base members directly so the overridden setters do not write the values back to
        /// the proxy.
        /// </summary>
        public void UpdateFromProxy()
		{
			base.BaudRate = AsLinkParameterExternalRadioSettingsProxy.getBaudRate();
			base.DataBits = AsLinkParameterExternalRadioSettingsProxy.getDataBits();
            // The proxy parity value is translated back with MapValueToKey.
            base.Parity = ParityMap.Map.MapValueToKey(AsLinkParameterExternalRadioSettingsProxy.getParity());
            base.Port = AsLinkParameterExternalRadioSettingsProxy.getPort();
            base.StopBits = AsLinkParameterExternalRadioSettingsProxy.getStopBits();
		}
	}
}
