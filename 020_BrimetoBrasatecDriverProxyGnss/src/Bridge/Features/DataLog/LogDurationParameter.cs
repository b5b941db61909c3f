using Brimeto.Brasatec.DriverProxy.Common.Bridge;
using Brimeto.Brasatec.DriverProxy.Gnss.Wrapper;
using BRASATEC=Brimeto.Brasatec.DriverCommon.Interfaces.Gnss.DataLog;

namespace Brimeto.Brasatec.DriverProxy.Gnss.Bridge.Features.DataLog
{
    /// <summary>
    /// The <see cref="LogDurationParameter"/> model.
    /// </summary>
    internal class LogDurationParameter : BRASATEC.LogDurationParameter, IProxyObjectHolder<ILogParameterProxy>
    {
        /// <summary>
        /// Create a new <see cref="LogDurationParameter"/> instance
        /// </summary>
        /// <param name="proxyObject">the parameters object to use in the bridge</param>
        public LogDurationParameter(ILogParameterProxy proxyObject)
        {
            // No reload happens here, so Duration reads the base default until UpdateFromProxy is
            // called.
            ProxyObject = proxyObject;
        }

        public override uint Duration
        {
            get => base.Duration;
            set
            {
                // The local value is updated before the driver call; if setDuration throws, the
                // two disagree until the next reload.
                base.Duration = value;
                AsLogDurationParameterProxy.setDuration(value);
            }
        }

        /// <summary>
        /// Looked up on each use, so every read and write reaches the driver through the current
        /// ProxyObject.
        /// </summary>
        private ILogDurationParameterProxy AsLogDurationParameterProxy => ILogParameterProxy.getLogDurationParameter(ProxyObject);

        /// <summary>
        /// Get the BridgeObject.
        /// </summary>
        public ILogParameterProxy ProxyObject { get; private set; }

        /// <summary>
        /// Update the local C# object from the proxy object.
        /// </summary>
        public void UpdateFromProxy() => base.Duration = AsLogDurationParameterProxy.getDuration();
    }
}
