using System;

namespace Brimeto.Brasatec.DriverProxy.Common.Bridge
{
    /// <summary>
    /// Reports exceptions thrown by application event handlers, which the listener bridges catch
    /// so they never reach the native callback thread.
    /// </summary>
    public class EventHandlerExceptionNotifier
    {
        public static readonly EventHandlerExceptionNotifier Instance = new EventHandlerExceptionNotifier();

        public event EventHandler<Exception> ExceptionOccured;

        public void OnExceptionOccured(object sender, Exception exception)
        {
            ExceptionOccured?.Invoke(sender, exception);
        }
    }
}
