/*
 * Bridges the driver-side log start time to a wrapper parameter that stores seconds since
 * 1970-01-01 00:00:00. Setting StartTime converts the value and writes it through, and
 * UpdateFromProxy converts back. The constructor does not read from the proxy.
 */
using System;
using Brimeto.Brasatec.DriverCommon.Interfaces.Gnss.DataLog;
using Brimeto.Brasatec.DriverProxy.Common.Bridge;
using Brimeto.Brasatec.DriverProxy.Gnss.Wrapper;

namespace Brimeto.Brasatec.DriverProxy.Gnss.Bridge.Features.DataLog
{
	internal class LogStartTimeParameter
		: DriverCommon.Interfaces.Gnss.DataLog.LogStartTimeParameter,
		  IProxyObjectHolder<ILogParameterProxy>
	{
		public LogStartTimeParameter(ILogParameterProxy proxyObject)
		{
			ProxyObject = proxyObject;
		}

		public override DateTime StartTime
		{
			get { return base.StartTime; }
			set
			{
				base.StartTime = value;

				TimeSpan ts = value - new DateTime(1970, 1, 1, 0, 0, 0);
				// The cast drops fractional seconds; for example, 1970-01-01 00:01:30.7 is sent as
				// 90.
				AsLogStartTimeParameterProxy.setStartTime((uint)ts.TotalSeconds);
			}
		}

		private ILogStartTimeParameterProxy AsLogStartTimeParameterProxy
		{
			get { return ILogParameterProxy.getLogStartTimeParameter(ProxyObject); }
		}

		public ILogParameterProxy ProxyObject { get; private set; }

		public void UpdateFromProxy()
		{
			base.StartTime = new DateTime(1970, 1, 1, 0, 0, 0).AddSeconds(AsLogStartTimeParameterProxy.getStartTime());
		}
	}
}
