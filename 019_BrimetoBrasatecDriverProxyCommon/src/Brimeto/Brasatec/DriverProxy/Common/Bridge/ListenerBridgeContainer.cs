/*
 * Routes events of one argument type from a single, lazily created listener object to any number
 * of subscribed handlers, and dispatches each event on the thread pool. The first Add builds the
 * listener and registers it through the add action. The listener then calls Enqueue, whose pool
 * worker takes the oldest queued item under a lock and passes it to InvokeEvent, which runs the
 * combined handler delegate. When the last handler is removed, the listener is unregistered and
 * the queue completed. A later Add and Enqueue then start again with a fresh listener and queue.
 */
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Threading;

namespace Brimeto.Brasatec.DriverProxy.Common.Bridge
{
    public class ListenerBridgeContainer<TEventArgs, TListener> :
        IEventInvokeQueue<TEventArgs>, IDisposable
        where TEventArgs : EventArgs
        where TListener : class, IListenerBridge<TEventArgs>
    {
        private readonly DriverCommon.SensorBase _sensorBase;
        private readonly Action<TListener> _addAction;
        private readonly Action<TListener> _removeAction;

        /// <summary>
        /// Built on first read through EventArgsQueue and set to null at teardown, so each
        /// subscription period gets its own queue.
        /// </summary>
        private BlockingCollection<TEventArgs> _eventArgsQueue;

        private BlockingCollection<TEventArgs> EventArgsQueue
        {
            get { return _eventArgsQueue ?? (_eventArgsQueue = new BlockingCollection<TEventArgs>(new ConcurrentQueue<TEventArgs>())); }
            set { _eventArgsQueue = value; }
        }

        public DriverCommon.SensorBase Sensor
        {
            get { return _sensorBase; }
        }

        private readonly List<TListener> _listeners = new List<TListener>();
        /// <summary>
        /// Only one pool worker can take and invoke at a time, so handlers never run concurrently.
        /// </summary>
        private object _eventHandlerLock = new object();

        public ListenerBridgeContainer(
            DriverCommon.SensorBase sensorBase,
            Action<TListener> addAction,
            Action<TListener> removeAction)
        {
            _addAction = addAction;
            _removeAction = removeAction;
            _sensorBase = sensorBase;
        }

        public void Enqueue(TEventArgs item)
        {
            BlockingCollection<TEventArgs> eventArgsQueue;
            try
            {
                // The queue is captured before the Add so the item and the worker use the same
                // instance even if a Remove swaps the field to null meanwhile.
                eventArgsQueue = EventArgsQueue;
                eventArgsQueue.Add(item);

                // Each successful Add schedules exactly one worker, which takes one item. The Take
                // runs under the same lock as the call, so the worker that gets the lock always
                // handles the oldest item. If A and B are queued and B's worker runs first, it
                // still handles A.
                ThreadPool.QueueUserWorkItem(state =>
                {
                    // IsCompleted becomes true only once adding is completed and the queue is
                    // empty. Items left behind at teardown are therefore still taken.
                    if (!eventArgsQueue.IsCompleted)
                    {
                        try
                        {
                            lock (_eventHandlerLock)
                            {
                                var eventArgs = eventArgsQueue.Take();
                                InvokeEvent(eventArgs);
                            }
                        }
                        catch (Exception ex)
                        {
                            // A Take that throws because the queue completed after the check above
                            // is ignored here. Only other failures are logged and reported.
                            if (!eventArgsQueue.IsCompleted)
                            {
                                _sensorBase.ErrorLog(
                                    $"ListenerBridgeContainer<{typeof(TEventArgs).FullName}, {typeof(TListener).FullName}>",
                                    ex, "Error Accessing EventArgs Queue");
                                EventHandlerExceptionNotifier.Instance.OnExceptionOccured(this, ex);
                            }
                        }
                    }
                });
            }
            catch (Exception ex)
            {
                _sensorBase.ErrorLog(
                $"EventHandler<{typeof(TEventArgs).FullName}>",
                ex, $"Adding {typeof(TEventArgs).FullName} to Queue");
                EventHandlerExceptionNotifier.Instance.OnExceptionOccured(this, ex);
            }
        }

        public void InvokeEvent(TEventArgs args)
        {
            try
            {
                // When no listener exists, GetListener throws, for example after the last handler
                // was removed while items were still queued. The catch below logs and reports that
                // case.
                GetListener()?.EventHandler?.Invoke(this, args);
            }
            catch (Exception ex)
            {
                _sensorBase.ErrorLog(
                $"EventHandler<{typeof(TEventArgs).FullName}>",
                ex, $"Triggering Event handler with {typeof(TEventArgs).FullName}");
                EventHandlerExceptionNotifier.Instance.OnExceptionOccured(this, ex);
            }
        }

        private bool _disposed;

        public void Dispose()
        {
            if (!_disposed)
            {
                // Each listener has its handlers dropped and is unregistered through the remove
                // action; the event queue is left untouched.
                foreach (var listener in _listeners)
                {
                    listener.EventHandler = null;
                    _removeAction(listener);
                }
                _listeners.Clear();

                _disposed = true;
            }
            GC.SuppressFinalize(this);
        }

        private void AddListener()
        {
            // At most one listener exists; later calls reuse it. Callers hold the _listeners lock.
            if (_listeners.Count == 0)
            {
                // TListener needs a public parameterless constructor; otherwise the
                // ArgumentException propagates out of Add.
                var constructor = typeof(TListener).GetConstructor(Type.EmptyTypes);
                if (constructor == null)
                {
                    throw new ArgumentException("Invalid Listener");
                }

                var listener = (TListener)constructor.Invoke(new object[] { });
                listener.EventInvokeQueue = this;
                _listeners.Add(listener);
                _addAction(listener);
            }
        }

        private void RemoveListener()
        {
            if (_listeners.Count > 0)
            {
                // Teardown runs only once the combined delegate is null. After Add(h1), Add(h2),
                // Remove(h1), the listener stays for h2; a following Remove(h2) unregisters it and
                // completes the queue.
                if (_listeners[0].EventHandler == null)
                {
                    _removeAction(_listeners[0]);
                    _listeners.Clear();

                    EventArgsQueue.CompleteAdding();
                    EventArgsQueue = null;
                }
            }
        }

        public TListener GetListener()
        {
            lock (_listeners)
            {
                if (_listeners.Count > 0)
                {
                    return _listeners[0];
                }
            }
            throw new ArgumentException("Invalid Listener");
        }

        /// <summary>
        /// Add a event handler to this listener
        /// </summary>
        /// <param name="eventHandler">the event handler to add</param>
        public void Add(EventHandler<TEventArgs> eventHandler)
        {
            lock (_listeners)
            {
                AddListener();
                // Combine appends, so a handler added twice runs twice per event and needs two
                // Removes.
                _listeners[0].EventHandler = (EventHandler<TEventArgs>)Delegate.Combine(_listeners[0].EventHandler, eventHandler);
            }
        }

        /// <summary>
        /// Remove a event handler from this listener
        /// </summary>
        /// <param name="eventHandler">the event handler to remove</param>
        public void Remove(EventHandler<TEventArgs> eventHandler)
        {
            lock (_listeners)
            {
                if (_listeners.Count > 0)
                {
                    _listeners[0].EventHandler = (EventHandler<TEventArgs>)Delegate.Remove(_listeners[0].EventHandler, eventHandler);
                    RemoveListener();
                }
            }
        }
    }
}
