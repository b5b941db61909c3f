/*
 * Connects a link parameter proxy for controller internet links to a managed TCP communicator, the
 * SSL flag and a connection lost event. The constructor creates a TCPCommunicator, wraps it in a
 * TCPCommunicatorProxy and hands the wrapper to the proxy; replacing Communicator repeats the wrap
 * and hand-over for the new instance. UseSSL is read live from the proxy and copied to the current
 * communicator on every set, which leaves UpdateFromProxy with nothing to copy. Connection lost
 * notifications arrive through a nested listener that queues them for a ListenerBridgeContainer.
 */
namespace Brimeto.Brasatec.DriverProxy.Gnss.Bridge.Features.Rtk
{
    using System;

    using Brimeto.Brasatec.Connection;
    using Brimeto.Brasatec.DriverCommon;
    using Brimeto.Brasatec.DriverCommon.Connection;
    using Brimeto.Brasatec.DriverCommon.Interfaces.Gnss;
    using Brimeto.Brasatec.DriverCommon.Interfaces.Gnss.Rtk;
    using Brimeto.Brasatec.DriverProxy.Common.Bridge;
    using Brimeto.Brasatec.DriverProxy.Common.Wrapper;
    using Brimeto.Brasatec.DriverProxy.Gnss.Wrapper;
    using Brimeto.Brasatec.Interfaces.Gnss.Rtk;

    using Coordinates = Brimeto.Brasatec.Interfaces.Gnss.Coordinates;

    internal class LinkParameterControllerInternetSettings : Brimeto.Brasatec.DriverCommon.Interfaces.Gnss.Rtk.LinkParameterControllerInternetSettings,
	    IProxyObjectHolder<ILinkParameterProxy>
    {
        /// <summary>
        /// The communicator currently given to the proxy; it is replaced only by a non-null
        /// assignment to Communicator.
        /// </summary>
        private ITCPCommunicator _communicator;
        /// <summary>
        /// Holds the wrapper that was last passed to the proxy's setCommunicator, alongside the
        /// communicator it wraps.
        /// </summary>
        private ITCPCommunicatorProxy _tcpCommunicatorProxy;

        public LinkParameterControllerInternetSettings(ProxySensor proxySensor, ILinkParameterProxy proxyObject) : base(true)
        {
            this.ProxyObject = proxyObject;

            // The add and remove method groups are bound to the internet settings interface at
            // construction, so ProxyObject has to be assigned first.
            this._linkErrorListenerBridgeContainer = new ListenerBridgeContainer<EventArgs, LinkErrorListenerProxy>(proxySensor,
                ILinkParameterProxy.getLinkParameterControllerInternetSettings(this.ProxyObject).addLinkErrorListener, ILinkParameterProxy.getLinkParameterControllerInternetSettings(this.ProxyObject).removeLinkErrorListener);
          
            this._communicator = new TCPCommunicator(proxySensor);
            this._tcpCommunicatorProxy = new TCPCommunicatorProxy(this._communicator);
            ILinkParameterProxy.getLinkParameterControllerInternetSettings(this.ProxyObject).setCommunicator(this._tcpCommunicatorProxy);
        }

        private readonly ListenerBridgeContainer<EventArgs, LinkErrorListenerProxy>
            _linkErrorListenerBridgeContainer;

        public override ITCPCommunicator Communicator
        {
            get
            {
                return this._communicator;
            }

            set
            {
                // A null assignment is ignored and the current communicator stays in place.
                if (value != null)
                {
                    this._communicator = value;
                    // Copies the proxy's current SSL flag onto the new communicator before it is
                    // wrapped and registered.
                    this._communicator.UseSSL = this.UseSSL;
                       
                    this._tcpCommunicatorProxy = new TCPCommunicatorProxy(value);
                    ILinkParameterProxy.getLinkParameterControllerInternetSettings(this.ProxyObject).setCommunicator(this._tcpCommunicatorProxy);
                }
            }
        }

        public override bool UseSSL
        {
            get
            {
                // The flag is read from the proxy on each call; no local copy is kept.
                return ILinkParameterProxy.getLinkParameterControllerInternetSettings(this.ProxyObject).getUseSSL();
            }
            
            set
            {
                ILinkParameterProxy.getLinkParameterControllerInternetSettings(this.ProxyObject).setUseSSL(value);
                if (this._communicator != null)
                {
                    // Keeps the communicator's SSL flag in step with the proxy's.
                    this._communicator.UseSSL = value;
                }
            }
        }

        public override void ReconnectLink()
        {
            ILinkParameterProxy.getLinkParameterControllerInternetSettings(this.ProxyObject).reconnectLink();
        }

        public override event EventHandler<EventArgs> ConnectionLost
        {
            add { this._linkErrorListenerBridgeContainer.Add(value); }

            remove { this._linkErrorListenerBridgeContainer.Remove(value); }
        }

        public ILinkParameterProxy ProxyObject { get; private set; }
        
        public void UpdateFromProxy()
        {
        }

        /// <summary>
        /// Converts the proxy's connection lost callback into an EventArgs item on the queue
        /// supplied by the listener bridge.
        /// </summary>
        private class LinkErrorListenerProxy : ILinkErrorListenerProxy, IListenerBridge<EventArgs>
        {
            public override void onConnectionLost()
            {
                // If no queue has been assigned yet, the notification is dropped.
                EventInvokeQueue?.Enqueue(EventArgs.Empty);
            }

            public IEventInvokeQueue<EventArgs> EventInvokeQueue { get; set; }

            public EventHandler<EventArgs> EventHandler { get; set; }
        }
	}

}
