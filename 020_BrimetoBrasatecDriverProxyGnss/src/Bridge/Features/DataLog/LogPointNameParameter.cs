/*
 * Keeps the driver-side point name parameter in step with a wrapper parameter. Construction reads
 * the proxy's name into the base, and setting Name stores the value locally and writes it through
 * to the proxy.
 */
using System;
using Brimeto.Brasatec.DriverCommon.Interfaces.Gnss.DataLog;
using Brimeto.Brasatec.DriverProxy.Common.Bridge;
using Brimeto.Brasatec.DriverProxy.Gnss.Wrapper;

namespace Brimeto.Brasatec.DriverProxy.Gnss.Bridge.Features.DataLog
{
	internal class LogPointNameParameter
		: DriverCommon.Interfaces.Gnss.DataLog.LogPointNameParameter,
		  IProxyObjectHolder<ILogParameterProxy>
	{
		public LogPointNameParameter(ILogParameterProxy proxyObject)
		{
			ProxyObject = proxyObject;
			UpdateFromProxy();
		}

		public override string Name
		{
			get { return base.Name; }
			set
			{
				base.Name = value;
				// Null stays null in the base property, while the proxy receives an empty string
				// instead.
				AsLogPointNameParameterProxy.setName(value ?? String.Empty);
			}
		}

		public ILogParameterProxy ProxyObject { get; private set; }

		private ILogPointNameParameterProxy AsLogPointNameParameterProxy
		{
			get { return ILogParameterProxy.getLogPointNameParameter(ProxyObject); }
		}

		public void UpdateFromProxy()
		{
			base.Name = AsLogPointNameParameterProxy.getName();
		}
	}
}
