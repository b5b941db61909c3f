using System;

namespace Brimeto.Brasatec.Interfaces.Bridge
{
    /// <summary>Event args for <see cref="IBrasatecBridge.BridgePropertyChanged"/> events.</summary>
    public class BridgePropertyEventArgs : EventArgs
    {
        /// <summary>Create an instance with a specific <see cref="IBridgeProperty"/>.</summary>
        /// <param name="bridgeProperty"><see cref="IBridgeProperty"/> that was updated.</param>
        public BridgePropertyEventArgs(IBridgeProperty bridgeProperty)
        {
            // The property is stored without a null check, so handlers of BridgePropertyChanged
            // should not assume BridgeProperty is always set.
            BridgeProperty = bridgeProperty;
        }
        
        /// <summary><see cref="IBridgeProperty"/> that was updated.</summary>
        public IBridgeProperty BridgeProperty { get; private set; }
    }
}
