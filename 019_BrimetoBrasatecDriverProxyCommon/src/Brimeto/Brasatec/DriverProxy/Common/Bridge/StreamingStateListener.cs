/*
 * Receives streaming state changes from native code, turns each native code into a StreamingState
 * with StreamingStateMap and hands the event to the queue the container set, instead of raising it
 * on the calling thread.
 */
using System;
using Brimeto.Brasatec.DriverCommon;
using Brimeto.Brasatec.DriverProxy.Common.Wrapper;
using Brimeto.Brasatec.Interfaces;

namespace Brimeto.Brasatec.DriverProxy.Common.Bridge
{
    /// <summary>
    /// Native listener of a feature's streaming state; raises StreamingStateChanged through the
    /// container's queue.
    /// </summary>
    public class StreamingStateListener : IStreamingStateChangedListenerProxy, IListenerBridge<StreamingStateChangedEventArgs>
    {
        public IEventInvokeQueue<StreamingStateChangedEventArgs> EventInvokeQueue { get; set; }

        public EventHandler<StreamingStateChangedEventArgs> EventHandler { get; set; }

        public override void onStreamingStateChanged(StreamingStateProxy state)
        {
            // With no queue set yet, the null-conditional call drops the change instead of
            // throwing.
            EventInvokeQueue?.Enqueue(new StreamingStateChangedEventArgs(StreamingStateMap.Map.MapValueToKey(state)));
        }

        /// <summary>
        /// Maps each public streaming state to the driver's state code.
        /// </summary>
        public class StreamingStateMap : MappingTable<StreamingStateMap, StreamingState, StreamingStateProxy>
        {
            protected override void Fill()
            {
                // Five states, each paired with exactly one native code in both directions.
                Add(StreamingState.NotStreaming, StreamingStateProxy.SS_NotStreaming);
                Add(StreamingState.Starting, StreamingStateProxy.SS_Starting);
                Add(StreamingState.Running, StreamingStateProxy.SS_Running);
                Add(StreamingState.Stopping, StreamingStateProxy.SS_Stopping);
                Add(StreamingState.Stopped, StreamingStateProxy.SS_Stopped);
            }
        }
    }
}
