/*
 * Carries one XFillState to event handlers; the private setter keeps State as the value given at
 * construction.
 */
using System;

namespace Brimeto.Brasatec.Interfaces.Gnss.Rtk
{
    /// <summary>
    /// The new xFill state.
    /// </summary>
    public class XFillStateChangedEventArgs : EventArgs
    {
        public XFillStateChangedEventArgs(XFillState state)
        {
            State = state;
        }

        public XFillState State { get; private set; }
    }
}
