using System;

namespace Brimeto.Brasatec.Interfaces
{
    /// <summary>
    /// Event payload for a changed streaming state.
    /// </summary>
    public class StreamingStateChangedEventArgs : EventArgs
    {
        /// <summary>
        /// Creates the event payload.
        /// </summary>
        public StreamingStateChangedEventArgs(StreamingState streamingState)
        {
            StreamingState = streamingState;
        }

        /// <summary>
        /// Gets the new value.
        /// </summary>
        public StreamingState StreamingState { get; private set; }
    }
}
