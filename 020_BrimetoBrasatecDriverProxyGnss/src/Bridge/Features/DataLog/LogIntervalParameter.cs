/*
 * Bridges the driver-side log interval parameter to a wrapper parameter object. The constructor
 * stores the proxy and copies its interval into the base, and each set of Interval stores the
 * value locally and then writes it straight through to the proxy.
 */
using Brimeto.Brasatec.DriverCommon.Interfaces.Gnss.DataLog;
using Brimeto.Brasatec.DriverProxy.Common.Bridge;
using Brimeto.Brasatec.DriverProxy.Gnss.Wrapper;

namespace Brimeto.Brasatec.DriverProxy.Gnss.Bridge.Features.DataLog
{
	internal class LogIntervalParameter
		: DriverCommon.Interfaces.Gnss.DataLog.LogIntervalParameter,
		  IProxyObjectHolder<ILogParameterProxy>
	{
		public LogIntervalParameter(ILogParameterProxy proxyObject)
		{
			ProxyObject = proxyObject;
			UpdateFromProxy();
		}

		public override double Interval
		{
			get { return base.Interval; }
			set
			{
				base.Interval = value;
				AsLogIntervalParameterProxy.setInterval(value);
			}
		}

		private ILogIntervalParameterProxy AsLogIntervalParameterProxy
		{
			get { return ILogParameterProxy.getLogIntervalParameter(ProxyObject); }
		}

		public ILogParameterProxy ProxyObject { get; private set; }

		public void UpdateFromProxy()
		{
			base.Interval = AsLogIntervalParameterProxy.getInterval();
		}
	}
}
