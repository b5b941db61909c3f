/*
 * Carries one RtxInitializationState to RtxInitializationStateChanged handlers; the private setter
 * keeps State as the constructor's value.
 */
using System;

namespace Brimeto.Brasatec.Interfaces.Gnss.RtxQuickStart
{
    /// <summary>
    /// The new RTX initialization state.
    /// </summary>
    public class RtxInitializationStateChangedEventArgs : EventArgs
    {
        public RtxInitializationStateChangedEventArgs(RtxInitializationState state)
        {
            State = state;
        }

        public RtxInitializationState State { get; private set; }
    }
}
