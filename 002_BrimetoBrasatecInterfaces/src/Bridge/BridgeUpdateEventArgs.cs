using System;

namespace Brimeto.Brasatec.Interfaces.Bridge
{
    /// <summary>EventArgs class used to specify the event when the server gets a notification that a client has connected to a bridge, or has shut down a bridge</summary>
    public class BridgeUpdateEventArgs : EventArgs
    {
        /// <summary>Constructor</summary>
        /// <param name="ssid">BT SSID</param>
        /// <param name="isBridge"><c>true</c> if this is to enable a bridge, <c>false</c> if this is to shut down a bridge</param>
        public BridgeUpdateEventArgs(string ssid, bool isBridge)
        {
            // The SSID is kept exactly as passed, with no check for null or empty, so handlers
            // must cope with whatever the sender supplies.
            SSID = ssid;
            // When this is false, the event reports a bridge being shut down rather than enabled,
            // so handlers must branch on it before using the SSID.
            IsBridge = isBridge;
        }

        /// <summary>BT SSID</summary>
        public string SSID { get; private set; }
        /// <summary><c>true</c> if this is to enable a bridge, <c>false</c> if this is to shut down a bridge</summary>
        public bool IsBridge { get; private set; }
    }
}
