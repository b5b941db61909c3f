using Brimeto.Brasatec.DriverProxy.Common.Bridge;
using Brimeto.Brasatec.DriverProxy.Gnss.Wrapper;
using BRASATEC=Brimeto.Brasatec.DriverCommon.Interfaces.Gnss.DataLog;

namespace Brimeto.Brasatec.DriverProxy.Gnss.Bridge.Features.DataLog
{
    /// <summary>
    /// The <see cref="LogFileParameter"/> model.
    /// </summary>
    internal class LogFileParameter : BRASATEC.LogFileParameter, IProxyObjectHolder<ILogParameterProxy>
    {
        /// <summary>
        /// Create a new <see cref="LogFileParameter"/> instance.
        /// </summary>
        /// <param name="proxyObject">the parameter object to use in the bridge</param>
        public LogFileParameter(ILogParameterProxy proxyObject)
        {
            // ProxyObject has to be assigned first because UpdateFromProxy reads the file settings
            // through it.
            ProxyObject = proxyObject;
            UpdateFromProxy();
        }

        public override string FilePath
        {
            get => base.FilePath;
            set
            {
                base.FilePath = value;
                // Null is kept locally but sent to the driver as an empty string, so after a
                // reload FilePath may read empty instead of null.
                AsLogFileParameterProxy.setFilePath(value ?? string.Empty);
            }
        }

        public override string FileName
        {
            get => base.FileName;
            set
            {
                base.FileName = value;
                // As with FilePath, null becomes an empty string for the driver while the local
                // value stays null.
                AsLogFileParameterProxy.setFileName(value ?? string.Empty);
            }
        }

        private ILogFileParameterProxy AsLogFileParameterProxy => ILogParameterProxy.getLogFileParameter(ProxyObject);

        /// <summary>
        /// Get the BridgeObject.
        /// </summary>
        public ILogParameterProxy ProxyObject { get; private set; }

        /// <summary>
        /// Update the local C# object from the proxy object.
        /// </summary>
        public void UpdateFromProxy()
        {
            // Values are assigned through base so loading from the driver does not write them
            // back.
            base.FilePath = AsLogFileParameterProxy.getFilePath();
            base.FileName = AsLogFileParameterProxy.getFileName();
        }
    }
}
