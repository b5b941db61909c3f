/*
 * Base for the radio configuration (Beta) feature. Drivers supply the supported modes and the
 * synchronous create, get and set calls, and the base builds the support check and the Begin/End
 * pairs on top of them. Each Begin call queues its synchronous call on the thread pool and returns
 * the Task as the IAsyncResult. The matching End call waits for that Task and returns its result
 * or rethrows its exception.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Brimeto.Brasatec.Interfaces;
using Brimeto.Brasatec.Interfaces.RadioConfigurationBeta;

namespace Brimeto.Brasatec.DriverCommon.Interfaces.RadioConfigurationBeta
{
    /// <summary>
    /// Abstract base class for the radio configuration (Beta) interface: the asynchronous calls
    /// run the synchronous ones through AsyncHelper.
    /// </summary>
    public abstract class BrasatecRadioConfigurationBetaBase : IBrasatecRadioConfigurationBeta
    {
        public InterfaceType InterfaceType
        {
            get { return new InterfaceType<IBrasatecRadioConfigurationBeta>(); }
        }

        public abstract IEnumerable<RadioProtocolType> ListSupportedRadioModes();

        public virtual bool IsSupported(RadioProtocolType mode)
        {
            // Lists the modes again on each call. A mode is supported only if
            // ListSupportedRadioModes yields it, so an empty list makes every mode unsupported.
            return ListSupportedRadioModes().Contains(mode);
        }

        public abstract IRadioConfigurationBeta CreateRadioConfiguration(RadioProtocolType mode);

        public abstract IRadioConfigurationBeta GetRadioConfiguration();

        public virtual IAsyncResult BeginGetRadioConfiguration(AsyncCallback callback, object state)
        {
            // GetRadioConfiguration runs on a pool thread, so an override must work when called
            // off the caller's thread. The returned Task carries its IRadioConfigurationBeta
            // result.
            return AsyncHelper.BeginMethod(() => GetRadioConfiguration(), callback, state);
        }

        public virtual IAsyncResult BeginGetRadioConfiguration(AsyncCallback callback)
        {
            // Passes null state, so AsyncState of the returned result is null.
            return BeginGetRadioConfiguration(callback, null);
        }

        public virtual IRadioConfigurationBeta EndGetRadioConfiguration(IAsyncResult asyncResult)
        {
            // Blocks until the call is done. asyncResult must come from
            // BeginGetRadioConfiguration, because it is cast to Task<IRadioConfigurationBeta>.
            return AsyncHelper.EndMethod<IRadioConfigurationBeta>(asyncResult);
        }

        public abstract void SetRadioConfiguration(IRadioConfigurationBeta radioConfiguration);

        public virtual IAsyncResult BeginSetRadioConfiguration(IRadioConfigurationBeta radioConfiguration, AsyncCallback callback, object state)
        {
            // The given configuration is captured and handed to SetRadioConfiguration on a pool
            // thread. The Task carries no value, only completion or an exception.
            return AsyncHelper.BeginMethod((arg) => SetRadioConfiguration(arg), radioConfiguration, callback, state);
        }

        public virtual IAsyncResult BeginSetRadioConfiguration(IRadioConfigurationBeta radioConfiguration, AsyncCallback callback)
        {
            return BeginSetRadioConfiguration(radioConfiguration, callback, null);
        }

        public virtual void EndSetRadioConfiguration(IAsyncResult asyncResult)
        {
            // Waits for the set call to finish and rethrows any exception SetRadioConfiguration
            // threw.
            AsyncHelper.EndMethod(asyncResult);
        }
    }
}
