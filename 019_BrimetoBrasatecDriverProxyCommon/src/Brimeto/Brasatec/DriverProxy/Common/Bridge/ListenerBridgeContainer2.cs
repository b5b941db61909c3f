/*
 * Holds two kinds of event bridge. ListenerBridgeContainer2 serves a listener with two event
 * types. Its single lazily built listener feeds two separate queues, and each queue has pool
 * workers that invoke the matching handler delegate. The listener is unregistered and both queues
 * completed only when neither type has a handler left. The reverse containers work the other way.
 * For each distinct proxy listener they subscribe one bridge handler to an event through the add
 * action and count repeated Adds. Each raised event is forwarded to the listener action until the
 * count falls back to zero.
 */
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Threading;

namespace Brimeto.Brasatec.DriverProxy.Common.Bridge
{
    public class ListenerBridgeContainer2<TEventArgs1, TEventArgs2, TListener> :
        IEventInvokeQueue2<TEventArgs1, TEventArgs2>, IDisposable
        where TEventArgs1 : EventArgs
        where TEventArgs2 : EventArgs
        where TListener : class, IListenerBridge2<TEventArgs1, TEventArgs2>
    {
        private readonly DriverCommon.SensorBase _sensorBase;
        private readonly Action<TListener> _addAction;
        private readonly Action<TListener> _removeAction;
        private bool _disposed;
        /// <summary>
        /// Each queue is created lazily by its property and reset to null at teardown.
        /// </summary>
        private BlockingCollection<TEventArgs1> _eventArgsQueue1;
        private BlockingCollection<TEventArgs2> _eventArgsQueue2;
        private readonly List<TListener> _listeners = new List<TListener>();
        /// <summary>
        /// Each event type has its own lock. Type-1 handlers run one at a time in queue order, and
        /// so do type-2 handlers, but a type-1 and a type-2 handler may run at the same time.
        /// </summary>
        private object _eventHandler1Lock = new object();
        private object _eventHandler2Lock = new object();

        public ListenerBridgeContainer2(
            DriverCommon.SensorBase sensorBase,
            Action<TListener> addAction,
            Action<TListener> removeAction)
        {
            _addAction = addAction;
            _removeAction = removeAction;
            _sensorBase = sensorBase;
        }

        private BlockingCollection<TEventArgs1> EventArgsQueue1
        {
            get { return _eventArgsQueue1 ?? (_eventArgsQueue1 = new BlockingCollection<TEventArgs1>(new ConcurrentQueue<TEventArgs1>())); }
            set { _eventArgsQueue1 = value; }
        }

        private BlockingCollection<TEventArgs2> EventArgsQueue2
        {
            get { return _eventArgsQueue2 ?? (_eventArgsQueue2 = new BlockingCollection<TEventArgs2>(new ConcurrentQueue<TEventArgs2>())); }
            set { _eventArgsQueue2 = value; }
        }

        public void Enqueue(TEventArgs1 item)
        {
            BlockingCollection<TEventArgs1> eventArgsQueue1;
            try
            {
                eventArgsQueue1 = EventArgsQueue1;
                eventArgsQueue1.Add(item);

                // One worker runs per successful Add and takes one item under the type-1 lock,
                // which keeps calls in queue order. A failure in the worker is only logged,
                // whereas a failed Add below is also passed to the exception notifier.
                ThreadPool.QueueUserWorkItem(state =>
                {
                    // IsCompleted is true only after CompleteAdding and once the queue is empty,
                    // so items left at teardown are still taken.
                    if (!eventArgsQueue1.IsCompleted)
                    {
                        try
                        {
                            lock (_eventHandler1Lock)
                            {
                                var eventArgs = eventArgsQueue1.Take();
                                InvokeEvent(eventArgs);
                            }
                        }
                        catch (Exception ex)
                        {
                            // A Take that throws because the queue just completed is passed over;
                            // other failures are logged.
                            if (!eventArgsQueue1.IsCompleted)
                            {
                                _sensorBase.ErrorLog(
                                        $"ListenerBridgeContainer<{typeof(TEventArgs1).FullName}, {typeof(TListener).FullName}>",
                                        ex, "Error Accessing EventArgs Queue");
                            }
                        }
                    }
                });
            }
            catch (Exception ex)
            {
                _sensorBase.ErrorLog(
                $"EventHandler<{typeof(TEventArgs1).FullName}>",
                ex, $"Adding {typeof(TEventArgs1).FullName} to Queue");
                EventHandlerExceptionNotifier.Instance.OnExceptionOccured(this, ex);
            }
        }

        public void InvokeEvent(TEventArgs1 args)
        {
            try
            {
                // If no listener exists, GetListener throws, and the exception is only logged
                // here.
                GetListener()?.EventHandler1?.Invoke(this, args);
            }
            catch (Exception ex)
            {
                _sensorBase.ErrorLog(
                $"EventHandler<{typeof(TEventArgs1).FullName}>",
                ex, $"Triggering Event handler with {typeof(TEventArgs1).FullName}");
            }
        }

        public void Enqueue(TEventArgs2 item)
        {
            BlockingCollection<TEventArgs2> eventArgsQueue2;
            try
            {
                eventArgsQueue2 = EventArgsQueue2;
                eventArgsQueue2.Add(item);

                // This path mirrors the type-1 path with its own queue and lock, so a slow type-1
                // handler does not hold up type-2 events.
                ThreadPool.QueueUserWorkItem(state =>
                {
                    if (!eventArgsQueue2.IsCompleted)
                    {
                        try
                        {
                            lock (_eventHandler2Lock)
                            {
                                var eventArgs = eventArgsQueue2.Take();
                                InvokeEvent(eventArgs);
                            }
                        }
                        catch (Exception ex)
                        {
                            if (!eventArgsQueue2.IsCompleted)
                            {
                                _sensorBase.ErrorLog(
                                        $"ListenerBridgeContainer<{typeof(TEventArgs2).FullName}, {typeof(TListener).FullName}>",
                                        ex, "Error Accessing EventArgs Queue");
                            }
                        }
                    }
                });
            }
            catch (Exception ex)
            {
                _sensorBase.ErrorLog(
                $"EventHandler<{typeof(TEventArgs2).FullName}>",
                ex, $"Adding {typeof(TEventArgs2).FullName} to Queue");
                EventHandlerExceptionNotifier.Instance.OnExceptionOccured(this, ex);
            }
        }

        public void InvokeEvent(TEventArgs2 args)
        {
            try
            {
                GetListener()?.EventHandler2?.Invoke(this, args);
            }
            catch (Exception ex)
            {
                _sensorBase.ErrorLog(
                $"EventHandler<{typeof(TEventArgs2).FullName}>",
                ex, $"Triggering Event handler with {typeof(TEventArgs2).FullName}");
            }
        }

        public DriverCommon.SensorBase Sensor
        {
            get { return _sensorBase; }
        }

        private void AddListener()
        {
            // Both event types share one listener, and the first Add of either type creates it.
            // Callers hold the _listeners lock.
            if (_listeners.Count == 0)
            {
                // TListener needs a public parameterless constructor; otherwise Add throws
                // ArgumentException.
                var constructor = typeof(TListener).GetConstructor(Type.EmptyTypes);
                if (constructor == null)
                {
                    throw new ArgumentException("Invalid Listener");
                }

                var listener = (TListener)constructor.Invoke(new object[] { });
                // The listener reports both event types back through the two Enqueue overloads.
                listener.EventInvokeQueue = this;
                _listeners.Add(listener);
                _addAction(listener);
            }
        }

        private void RemoveListener()
        {
            if (_listeners.Count > 0)
            {
                // Both delegates must be empty. Removing the last type-1 handler while a type-2
                // handler remains keeps the listener and both queues alive.
                if (_listeners[0].EventHandler1 == null && _listeners[0].EventHandler2 == null)
                {
                    _removeAction(_listeners[0]);
                    _listeners.Clear();

                    // Both queues are completed and nulled, so the next Add and Enqueue of either
                    // type build fresh ones.
                    EventArgsQueue1.CompleteAdding();
                    EventArgsQueue1 = null;
                    EventArgsQueue2.CompleteAdding();
                    EventArgsQueue2 = null;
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
        public void Add(EventHandler<TEventArgs1> eventHandler)
        {
            lock (_listeners)
            {
                AddListener();
                // Combine appends, so a handler added twice runs twice per event and needs two
                // Removes.
                _listeners[0].EventHandler1 = (EventHandler<TEventArgs1>)
                    Delegate.Combine(_listeners[0].EventHandler1, eventHandler);
            }
        }

        /// <summary>
        /// Remove a event handler from this listener
        /// </summary>
        /// <param name="eventHandler">the event handler to remove</param>
        public void Remove(EventHandler<TEventArgs1> eventHandler)
        {
            lock (_listeners)
            {
                if (_listeners.Count > 0)
                {
                    _listeners[0].EventHandler1 = (EventHandler<TEventArgs1>)
                        Delegate.Remove(_listeners[0].EventHandler1, eventHandler);
                    // Teardown is checked after every Remove of either type.
                    RemoveListener();
                }
            }
        }

        /// <summary>
        /// Add a event handler to this listener
        /// </summary>
        /// <param name="eventHandler">the event handler to add</param>
        public void Add(EventHandler<TEventArgs2> eventHandler)
        {
            lock (_listeners)
            {
                AddListener();
                _listeners[0].EventHandler2 = (EventHandler<TEventArgs2>)
                    Delegate.Combine(_listeners[0].EventHandler2, eventHandler);
            }
        }

        /// <summary>
        /// Remove a event handler from this listener
        /// </summary>
        /// <param name="eventHandler">the event handler to remove</param>
        public void Remove(EventHandler<TEventArgs2> eventHandler)
        {
            lock (_listeners)
            {
                if (_listeners.Count > 0)
                {
                    _listeners[0].EventHandler2 = (EventHandler<TEventArgs2>)
                        Delegate.Remove(_listeners[0].EventHandler2, eventHandler);
                    RemoveListener();
                }
            }
        }

        public void Dispose()
        {
            if (!_disposed)
            {
                // Both handlers are cleared and the listener is unregistered, but the queues are
                // not completed.
                foreach (var listener in _listeners)
                {
                    listener.EventHandler1 = null;
                    listener.EventHandler2 = null;
                    _removeAction(listener);
                }
                _listeners.Clear();

                _disposed = true;
            }
            GC.SuppressFinalize(this);
        }
    }

    /// <summary>
    /// Keeps a counted mapping from proxy listeners to a subscription on an event with TEventArgs.
    /// Each distinct listener gets one bridge whose HandlerMethod is subscribed once.
    /// </summary>
    internal class ReverseListenerBridgeContainer<TProxyListener, TEventArgs>
        where TEventArgs : EventArgs
    {
        private readonly Action<EventHandler<TEventArgs>> _addHandler;
        private readonly Action<EventHandler<TEventArgs>> _removeHandler;
        private readonly Action<TProxyListener, TEventArgs> _listenerAction;

        /// <summary>
        /// Keys are matched with TProxyListener's own equality. Add and Remove are serialised by
        /// locking this dictionary.
        /// </summary>
        private readonly Dictionary<TProxyListener, ListenerBridge> _dictionary =
            new Dictionary<TProxyListener, ListenerBridge>();

        public ReverseListenerBridgeContainer(
            Action<EventHandler<TEventArgs>> addHandler,
            Action<EventHandler<TEventArgs>> removeHandler,
            Action<TProxyListener, TEventArgs> listenerAction)
        {
            _addHandler = addHandler;
            _removeHandler = removeHandler;
            _listenerAction = listenerAction;
        }

        public void Add(TProxyListener listener)
        {
            lock (_dictionary)
            {
                // A repeated Add only raises the count. After Add(L), Add(L) there is one
                // subscription with Count 2.
                if (_dictionary.ContainsKey(listener))
                {
                    _dictionary[listener].Count++;
                }
                else
                {
                    var listenerBridge = new ListenerBridge(listener, OnTrigger);
                    // The handler is subscribed before the entry is stored, so if addHandler
                    // throws, nothing is recorded.
                    _addHandler(listenerBridge.HandlerMethod);
                    _dictionary.Add(listener, listenerBridge);
                    _dictionary[listener].Count++;
                }
            }
        }

        private void OnTrigger(ListenerBridge obj, TEventArgs eventArgs)
        {
            // Passes the stored proxy listener and the event args on; the event's sender is
            // dropped.
            _listenerAction.Invoke(obj.ProxyListener, eventArgs);
        }

        public void Remove(TProxyListener listener)
        {
            lock (_dictionary)
            {
                if (_dictionary.ContainsKey(listener))
                {
                    // A Remove for an unknown listener does nothing. With Count 2, one Remove
                    // leaves 1 and keeps the subscription; a second Remove reaches 0 and
                    // unsubscribes.
                    _dictionary[listener].Count--;

                    if (_dictionary[listener].Count <= 0)
                    {
                        // A newly formed HandlerMethod delegate equals the one subscribed, because
                        // delegate equality compares target and method, so the event can match it
                        // for removal.
                        _removeHandler.Invoke(_dictionary[listener].HandlerMethod);
                        _dictionary.Remove(listener);
                    }
                }
            }
        }

        private class ListenerBridge
        {
            private readonly TProxyListener _proxyListener;
            private readonly Action<ListenerBridge, TEventArgs> _trigger;

            public ListenerBridge(TProxyListener proxyListener, Action<ListenerBridge, TEventArgs> trigger)
            {
                _proxyListener = proxyListener;
                _trigger = trigger;
            }

            public TProxyListener ProxyListener
            {
                get { return _proxyListener; }
            }

            public void HandlerMethod(object sender, TEventArgs eventArgs)
            {
                _trigger(this, eventArgs);
            }

            /// <summary>
            /// Counts the Adds not yet matched by a Remove; it is changed only under the dictionary
            /// lock.
            /// </summary>
            public int Count { get; set; }
        }
    }

    /// <summary>
    /// Applies the same counted bridging to a plain EventHandler event. Sender and event args are
    /// discarded, and the listener action receives only the proxy listener.
    /// </summary>
    internal class ReverseListenerBridgeContainerSimple<TProxyListener>
    {
        private readonly Action<EventHandler> _addHandler;
        private readonly Action<EventHandler> _removeHandler;
        private readonly Action<TProxyListener> _listenerAction;

        private readonly Dictionary<TProxyListener, ListenerBridge> _dictionary =
            new Dictionary<TProxyListener, ListenerBridge>();

        public ReverseListenerBridgeContainerSimple(
            Action<EventHandler> addHandler,
            Action<EventHandler> removeHandler,
            Action<TProxyListener> listenerAction)
        {
            _addHandler = addHandler;
            _removeHandler = removeHandler;
            _listenerAction = listenerAction;
        }

        public void Add(TProxyListener listener)
        {
            lock (_dictionary)
            {
                if (_dictionary.ContainsKey(listener))
                {
                    _dictionary[listener].Count++;
                }
                else
                {
                    var listenerBridge = new ListenerBridge(listener, OnTrigger);
                    _addHandler(listenerBridge.HandlerMethod);
                    _dictionary.Add(listener, listenerBridge);
                    _dictionary[listener].Count++;
                }
            }
        }

        private void OnTrigger(ListenerBridge obj)
        {
            _listenerAction.Invoke(obj.ProxyListener);
        }

        public void Remove(TProxyListener listener)
        {
            lock (_dictionary)
            {
                if (_dictionary.ContainsKey(listener))
                {
                    // A Remove for an unknown listener does nothing; the handler is unsubscribed
                    // when the count reaches 0.
                    _dictionary[listener].Count--;

                    if (_dictionary[listener].Count <= 0)
                    {
                        _removeHandler.Invoke(_dictionary[listener].HandlerMethod);
                        _dictionary.Remove(listener);
                    }
                }
            }
        }

        private class ListenerBridge
        {
            private readonly TProxyListener _proxyListener;
            private readonly Action<ListenerBridge> _trigger;

            public ListenerBridge(TProxyListener proxyListener, Action<ListenerBridge> trigger)
            {
                _proxyListener = proxyListener;
                _trigger = trigger;
            }

            public TProxyListener ProxyListener
            {
                get { return _proxyListener; }
            }

            public void HandlerMethod(object sender, EventArgs eventArgs)
            {
                _trigger(this);
            }

            public int Count { get; set; }
        }
    }
}
