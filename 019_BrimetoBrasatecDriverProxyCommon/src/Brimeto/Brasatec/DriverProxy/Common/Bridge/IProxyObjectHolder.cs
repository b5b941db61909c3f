namespace Brimeto.Brasatec.DriverProxy.Common.Bridge
{
    /// <summary>
    /// A bridge object that wraps a native proxy, so the proxy can be handed back to native calls.
    /// </summary>
    public interface IProxyObjectHolder<out T>
    {
        T ProxyObject { get; }

        /// <summary>
        /// Reads the values of the bridge object again from the native proxy.
        /// </summary>
        void UpdateFromProxy();
    }
}
