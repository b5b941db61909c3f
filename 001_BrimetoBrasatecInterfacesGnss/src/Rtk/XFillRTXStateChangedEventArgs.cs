using System;

namespace Brimeto.Brasatec.Interfaces.Gnss.Rtk
{
    /// <summary>
    /// The new xFill RTX state.
    /// </summary>
    public class XFillRTXStateChangedEventArgs : EventArgs
    {
        public XFillRTXStateChangedEventArgs(XFillRTXState state)
        {
            State = state;
        }

        public XFillRTXState State { get; private set; }
    }
}
