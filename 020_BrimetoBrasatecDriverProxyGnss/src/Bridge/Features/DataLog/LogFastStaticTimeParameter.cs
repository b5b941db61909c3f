/*
 * Keeps the Time4SV, Time5SV and Time6SV log settings in step between this object and the driver's
 * log parameter proxy. The constructor stores the proxy and then loads the three current values
 * from it. Each setter stores its value locally and then passes it to the driver's fast-static
 * time view, and UpdateFromProxy reads all three back.
 */
using Brimeto.Brasatec.DriverProxy.Common.Bridge;
using Brimeto.Brasatec.DriverProxy.Gnss.Wrapper;
using BRASATEC=Brimeto.Brasatec.DriverCommon.Interfaces.Gnss.DataLog;

namespace Brimeto.Brasatec.DriverProxy.Gnss.Bridge.Features.DataLog
{
    /// <summary>
    /// The <see cref="LogFastStaticTimeParameter"/> model.
    /// </summary>
    internal class LogFastStaticTimeParameter : BRASATEC.LogFastStaticTimeParameter, IProxyObjectHolder<ILogParameterProxy>
    {
        /// <summary>
        /// Create a new <see cref="LogFastStaticTimeParameter"/> instance.
        /// </summary>
        /// <param name="proxyObject">the parameters object to use in the bridge</param>
        public LogFastStaticTimeParameter(ILogParameterProxy proxyObject)
        {
            ProxyObject = proxyObject;
            // ProxyObject must be set first, since UpdateFromProxy reaches the driver through
            // AsLogFastStaticTimeParameterProxy, which reads it.
            UpdateFromProxy();
        }

        public override uint Time4SV
        {
            get => base.Time4SV;
            set
            {
                // No range check is made here, so any uint, including 0, is stored and passed to
                // the driver as given.
                base.Time4SV = value;
                AsLogFastStaticTimeParameterProxy.setTime4SV(value);
            }
        }

        public override uint Time5SV
        {
            get => base.Time5SV;
            set
            {
                base.Time5SV = value;
                AsLogFastStaticTimeParameterProxy.setTime5SV(value);
            }
        }

        public override uint Time6SV
        {
            get => base.Time6SV;
            set
            {
                base.Time6SV = value;
                AsLogFastStaticTimeParameterProxy.setTime6SV(value);
            }
        }

        /// <summary>
        /// This is evaluated on every access, so each setter and getter call asks ProxyObject for
        /// the fast-static view again.
        /// </summary>
        private ILogFastStaticTimeParameterProxy AsLogFastStaticTimeParameterProxy => ILogParameterProxy.getLogFastStaticTimeParameter(ProxyObject);

        /// <summary>
        /// Get the BridgeObject.
        /// </summary>
        public ILogParameterProxy ProxyObject { get; private set; }

        /// <summary>
        /// Update the local C# object from the proxy object.
        /// </summary>
        public void UpdateFromProxy()
        {
            // Writing to base skips the override setters, so a reload does not send the values it
            // has just read back to the driver.
            base.Time4SV = AsLogFastStaticTimeParameterProxy.getTime4SV();
            base.Time5SV = AsLogFastStaticTimeParameterProxy.getTime5SV();
            base.Time6SV = AsLogFastStaticTimeParameterProxy.getTime6SV();
        }
    }
}
