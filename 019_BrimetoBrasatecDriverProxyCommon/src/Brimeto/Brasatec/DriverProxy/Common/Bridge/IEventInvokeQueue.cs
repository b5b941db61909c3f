using System;

namespace Brimeto.Brasatec.DriverProxy.Common.Bridge
{
    /// <summary>
    /// Queue that raises listener events off the native callback thread.
    /// </summary>
    public interface IEventInvokeQueue<TEventArgs> where TEventArgs : EventArgs
    {
        DriverCommon.SensorBase Sensor { get; }

        void Enqueue(TEventArgs item);
    }

    /// <summary>
    /// Queue for listeners that raise two kinds of events.
    /// </summary>
    public interface IEventInvokeQueue2<TEventArgs1, TEventArgs2>
        where TEventArgs1 : EventArgs
        where TEventArgs2 : EventArgs
    {
        DriverCommon.SensorBase Sensor { get; }

        void Enqueue(TEventArgs1 item);

        void Enqueue(TEventArgs2 item);
    }
}
