/*
 * Keeps the driver-side point code parameter in step with a wrapper parameter. Construction copies
 * the proxy's code into the base, and setting Code stores the value locally and then writes it to
 * the proxy.
 */
using Brimeto.Brasatec.DriverCommon.Interfaces.Gnss.DataLog;
using Brimeto.Brasatec.DriverProxy.Common.Bridge;
using Brimeto.Brasatec.DriverProxy.Gnss.Wrapper;

namespace Brimeto.Brasatec.DriverProxy.Gnss.Bridge.Features.DataLog
{
	internal class LogPointCodeParameter
		: DriverCommon.Interfaces.Gnss.DataLog.LogPointCodeParameter,
		  IProxyObjectHolder<ILogParameterProxy>
	{
		public LogPointCodeParameter(ILogParameterProxy proxyObject)
		{
			ProxyObject = proxyObject;
			UpdateFromProxy();
		}

		public override string Code
		{
			get { return base.Code; }
			set
			{
				base.Code = value;
				// A null code stays null locally but is sent to the proxy as an empty string.
				AsLogPointCodeParameterProxy.setCode(value ?? string.Empty);
			}
		}

		private ILogPointCodeParameterProxy AsLogPointCodeParameterProxy
		{
			get { return ILogParameterProxy.getLogPointCodeParameter(ProxyObject); }
		}

		public ILogParameterProxy ProxyObject { get; private set; }

		public void UpdateFromProxy()
		{
			base.Code = AsLogPointCodeParameterProxy.getCode();
		}
	}
}
