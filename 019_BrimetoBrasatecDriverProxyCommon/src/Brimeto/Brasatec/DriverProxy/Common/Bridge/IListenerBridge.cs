using System;

namespace Brimeto.Brasatec.DriverProxy.Common.Bridge
{
    /// <summary>
    /// A native listener proxy that hands its events to a queue; the container sets both members.
    /// </summary>
    public interface IListenerBridge<TEventArgs> where TEventArgs : EventArgs
    {
        IEventInvokeQueue<TEventArgs> EventInvokeQueue { get; set; }

        EventHandler<TEventArgs> EventHandler { get; set; }
    }

    /// <summary>
    /// A native listener proxy that raises two kinds of events.
    /// </summary>
    public interface IListenerBridge2<TEventArgs1, TEventArgs2>
        where TEventArgs1 : EventArgs
        where TEventArgs2 : EventArgs
    {
        IEventInvokeQueue2<TEventArgs1, TEventArgs2> EventInvokeQueue { get; set; }

        EventHandler<TEventArgs1> EventHandler1 { get; set; }

        EventHandler<TEventArgs2> EventHandler2 { get; set; }
    }
}
