using System;

namespace Brimeto.Brasatec.Interfaces.CommunicationQuality
{
    /// <summary>This iBRASATEC interface is used to check the communication quality.
    /// The ISimpleSerialInterface will always start out by calling this and give feedback in form
    /// of the LinkQualityChanged event.</summary>
    public interface IBrasatecCommunicationQualityBeta : IBrasatecInterface
    {
        /// <summary>Evaluated communication quality of communications with server for x amount of seconds.</summary>
        /// <param name="timeout">time in seconds</param>
        void CheckCommunicationQuality(double timeout);
        /// <summary>Evaluated communication quality of communications with server for x amount of seconds.</summary>
        /// <param name="timeout">time in seconds</param>
        /// <param name="callback">Callback that is triggered once the link quality has been decided</param>
        /// <param name="state">Object that is accessible from callback and ensures that the calling thread can be distinguished</param>
        /// <returns>IAsyncResult instance that allows querying of timeout prior to EndCheckCommunicationQuality call</returns>
        IAsyncResult BeginCheckCommunicationQuality(double timeout, AsyncCallback callback, object state);
        /// <summary>Evaluated communication quality of communications with server for x amount of seconds.</summary>
        /// <param name="timeout">time in seconds</param>
        /// <param name="callback">Callback that is triggered once the link quality has been decided</param>
        /// <returns>IAsyncResult instance that allows querying of timeout prior to EndCheckCommunicationQuality call</returns>
        IAsyncResult BeginCheckCommunicationQuality(double timeout, AsyncCallback callback);
        /// <summary>Evaluated communication quality of communications with server for x amount of seconds.</summary>
        /// <param name="asyncResult">IAsyncResult instance as returned by BeginCheckCommunicationQuality call. This allows EndCheckCommunicationQuality to evaluate the link quality</param>
        void EndCheckCommunicationQuality(IAsyncResult asyncResult);

        /// <summary>This is raised when the link quality is periodically updated on the internal processes of the interface itself. This is often initiated by external changes</summary>
        event EventHandler<LinkQualityChangedEventArgs> LinkQualityChanged;
    }
}
