/*
 * Keeps the diagnostic log settings (the Corrections and Diagnostics flags and the
 * PositionInterval) in step between this object and the driver's log parameter proxy. The
 * constructor stores the proxy and then pulls its current values in. Each setter updates the local
 * value and then forwards it to the driver's diagnostic view, and UpdateFromProxy reloads all
 * three values from that view.
 */
using Brimeto.Brasatec.DriverProxy.Common.Bridge;
using Brimeto.Brasatec.DriverProxy.Gnss.Wrapper;
using BRASATEC=Brimeto.Brasatec.DriverCommon.Interfaces.Gnss.DataLog;

namespace Brimeto.Brasatec.DriverProxy.Gnss.Bridge.Features.DataLog
{
    /// <summary>
    /// The diagnostic logging parameter.
    /// </summary>
    internal class LogDiagnosticParameter : BRASATEC.LogDiagnosticParameter, IProxyObjectHolder<ILogParameterProxy>
    {
        /// <summary>
        /// Create a new <see cref="LogDiagnosticParameter"/> instance.
        /// </summary>
        /// <param name="proxyObject">the parameters object to use in the bridge</param>
        public LogDiagnosticParameter(ILogParameterProxy proxyObject)
        {
            ProxyObject = proxyObject;
            // ProxyObject has to be assigned before this call, because
            // AsLogDiagnosticParameterProxy reads it to reach the driver values.
            UpdateFromProxy();
        }

        public override bool Corrections
        {
            get => base.Corrections;
            set
            {
                base.Corrections = value;
                AsLogDiagnosticParameterProxy.setCorrections(value);
            }
        }

        public override bool Diagnostics
        {
            get => base.Diagnostics;
            set
            {
                base.Diagnostics = value;
                AsLogDiagnosticParameterProxy.setDiagnostics(value);
            }
        }

        public override double PositionInterval
        {
            get => base.PositionInterval;
            set
            {
                base.PositionInterval = value;
                AsLogDiagnosticParameterProxy.setPositionInterval(value);
            }
        }

        /// <summary>
        /// This is expression-bodied, so the diagnostic view is fetched from ProxyObject again on
        /// each access rather than cached.
        /// </summary>
        private ILogDiagnosticParameterProxy AsLogDiagnosticParameterProxy => ILogParameterProxy.getLogDiagnosticParameter(ProxyObject);

        /// <summary>
        /// Get the BridgeObject.
        /// </summary>
        public ILogParameterProxy ProxyObject { get; private set; }

        /// <summary>
        /// Update the local C# object from the proxy object.
        /// </summary>
        public void UpdateFromProxy()
        {
            // Assigning the base properties instead of the overrides loads the driver values
            // without running the setters, which would write each value straight back to the
            // driver.
            base.Corrections = AsLogDiagnosticParameterProxy.getCorrections();
            base.Diagnostics = AsLogDiagnosticParameterProxy.getDiagnostics();
            base.PositionInterval = AsLogDiagnosticParameterProxy.getPositionInterval();
        }
    }
}
