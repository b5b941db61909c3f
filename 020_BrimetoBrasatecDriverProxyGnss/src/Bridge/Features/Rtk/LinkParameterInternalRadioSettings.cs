/*
 * Mirrors the internal radio channel between a link parameter proxy and the managed base class,
 * and gives the base a function that scans the proxy for available channels. The scan converts
 * each IRadioChannelProxy into a RadioChannel holding its id, frequency and in-use flag. ChannelId
 * is forwarded on set and is read back by UpdateFromProxy, which the constructor runs once.
 */
namespace Brimeto.Brasatec.DriverProxy.Gnss.Bridge.Features.Rtk
{
    using System.Collections.Generic;

    using Brimeto.Brasatec.DriverCommon;
    using Brimeto.Brasatec.DriverCommon.Interfaces.Gnss;
    using Brimeto.Brasatec.DriverCommon.Interfaces.Gnss.Rtk;
    using Brimeto.Brasatec.DriverProxy.Common.Bridge;
    using Brimeto.Brasatec.DriverProxy.Gnss.Wrapper;
    using Brimeto.Brasatec.Interfaces;
    using Brimeto.Brasatec.Interfaces.Gnss.Rtk;

    using RadioChannel = DriverCommon.Interfaces.Gnss.Rtk.RadioChannel;

    internal class LinkParameterInternalRadioSettings :
		Brimeto.Brasatec.DriverCommon.Interfaces.Gnss.Rtk.LinkParameterInternalRadioSettings, IProxyObjectHolder<ILinkParameterProxy>
	{
        /// <summary>
        /// The lambda captures the constructor parameter rather than ProxyObject, and it calls
        /// scanForChannels afresh each time it runs. An empty vector produces an empty list.
        /// </summary>
        public LinkParameterInternalRadioSettings(ILinkParameterProxy proxyObject) :
            base(() =>
                {
                    IRadioChannelVector vector = ILinkParameterProxy.getLinkParameterInternalRadioSettings(proxyObject).scanForChannels();
                    List<IRadioChannel> channelList = new List<IRadioChannel>();
                    foreach (IRadioChannelProxy channelProxy in vector)
                    {
                        channelList.Add(new RadioChannel(channelProxy.getId(), channelProxy.getFrequency(), channelProxy.getInUse()));
                    }

                    return channelList;
                })
        {
            this.ProxyObject = proxyObject;
            this.UpdateFromProxy();
        }

		public override int ChannelId
		{
			get { return base.ChannelId; }
			set
			{
				base.ChannelId = value;
				// After storing the value in the base, the setter forwards it to the proxy through
				// setChannelID.
				ILinkParameterProxy.getLinkParameterInternalRadioSettings(this.ProxyObject).setChannelID(value);
			}
		}

		public ILinkParameterProxy ProxyObject { get; private set; }

		public void UpdateFromProxy()
		{
			// Writes the base member so the override does not send the value back to the proxy.
			base.ChannelId = ILinkParameterProxy.getLinkParameterInternalRadioSettings(this.ProxyObject).getChannelID();
        }
	}
}
