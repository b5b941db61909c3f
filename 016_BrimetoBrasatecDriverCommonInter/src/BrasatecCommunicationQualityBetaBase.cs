using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using Brimeto.Brasatec;
using Brimeto.Brasatec.Interfaces;
using Brimeto.Brasatec.Interfaces.CommunicationQuality;

namespace Brimeto.Brasatec.DriverCommon.Interfaces
{
    /// <summary>
    /// Abstract base class for the Communication Quality interface
    /// </summary>
    public abstract class BrasatecCommunicationQualityBetaBase : IBrasatecCommunicationQualityBeta
    {
        /// <summary>
        /// Start async call to check the communication quality between the device and radio.
        /// </summary>
        /// <param name="timeout">Number of seconds before timeout on the check.</param> 
        /// <param name="callback">The callback.</param>
        /// <param name="state">The state.</param>
        /// <returns></returns>
        public virtual IAsyncResult BeginCheckCommunicationQuality(double timeout, AsyncCallback callback, object state)
        {
            // The check runs through AsyncHelper with the timeout passed as its argument;
            // EndCheckCommunicationQuality must be given the returned result to finish the call.
            return AsyncHelper.BeginMethod((arg) => CheckCommunicationQuality(arg), timeout, callback, state);
        }

        /// <summary>
        /// Start async call to check the communication quality between the device and radio.
        /// </summary>
        /// <param name="timeout">Number of seconds before timeout on the check.</param> 
        /// <param name="callback">The callback.</param>
        /// <returns></returns>
        public virtual IAsyncResult BeginCheckCommunicationQuality(double timeout, AsyncCallback callback)
        {
            // Forwards with a null state, so the caller gets no state object back on the async
            // result.
            return this.BeginCheckCommunicationQuality(timeout, callback, null);
        }

        /// <summary>
        /// The method that is called when the asynchronous execution of the function is complete
        /// to process any returned values from the function.
        /// </summary>
        /// <param name="asyncResult">The async result.</param>
        public virtual void EndCheckCommunicationQuality(IAsyncResult asyncResult)
        {
            // Completes the call started by BeginCheckCommunicationQuality using the same
            // IAsyncResult.
            AsyncHelper.EndMethod(asyncResult);
        }

        /// <summary>
        /// Communication Quality Interface Implementation
        /// </summary>
        /// <param name="timeout">Number of seconds before timeout on the check.</param>
        public abstract void CheckCommunicationQuality(double timeout);

        /// <summary>
        /// Gets the type of the interface.
        /// </summary>
        /// <value>The type of the interface.</value>
        public Brimeto.Brasatec.InterfaceType InterfaceType
        {
            // Fixed value, so every derived driver reports this as a communication quality
            // interface.
            get { return Brimeto.Brasatec.Interfaces.InterfaceType.CommunicationQuality; }
        }

        /// <summary>
        /// Backing delegate for LinkQualityChanged; it is null while no handler is attached.
        /// </summary>
        private EventHandler<LinkQualityChangedEventArgs> m_LinkQualityChanged;
        /// <summary>
        /// Notifies user of change in link quality suitable for performing differential corrections.
        /// </summary>
        public virtual event EventHandler<LinkQualityChangedEventArgs> LinkQualityChanged
        {
            // Lock-free subscribe: if another thread changes the delegate between the read and the
            // swap, CompareExchange fails and the loop retries, so no handler is lost.
            add
            {
                EventHandler<LinkQualityChangedEventArgs> originalHandler, newHandler;
                do
                {
                    originalHandler = m_LinkQualityChanged;
                    newHandler = (EventHandler<LinkQualityChangedEventArgs>)Delegate.Combine(originalHandler, value);
                } while (Interlocked.CompareExchange(ref m_LinkQualityChanged, newHandler, originalHandler) != originalHandler);
            }
            // Same retry loop as add; removing a handler that was never added leaves the delegate
            // unchanged.
            remove
            {
                EventHandler<LinkQualityChangedEventArgs> originalHandler, newHandler;
                do
                {
                    originalHandler = m_LinkQualityChanged;
                    newHandler = (EventHandler<LinkQualityChangedEventArgs>)Delegate.Remove(originalHandler, value);
                } while (Interlocked.CompareExchange(ref m_LinkQualityChanged, newHandler, originalHandler) != originalHandler);
            }
        }

        /// <summary>
        /// Raises the link quality changed event.
        /// </summary>
        /// <param name="eventArgs">The event args.</param>
        protected void OnLinkQualityChanged(LinkQualityChangedEventArgs eventArgs)
        {
            // Copying to a local first means a handler removed on another thread after the null
            // check cannot cause a null call.
            var handler = m_LinkQualityChanged;

            if (handler != null)
            {
                // Handlers run on the calling thread, and an exception thrown by a handler reaches
                // the caller.
                handler(this, eventArgs);
            }
        }
    }
}
