namespace Brimeto.Brasatec.Interfaces.Bridge
{
    /// <summary>A bridge property is a relevant piece of information about a bridge.</summary>
    public interface IBridgeProperty
    {
        /// <summary>Get which type of property this is.</summary>
        /// <remarks>Can be used to identify or differentiate properties.</remarks>
        BridgePropertyType BridgePropertyType { get; }
    }
    /// <summary>Generic variant of <see cref="IBridgeProperty"/> with a value of a specific type <typeparamref name="TValue"/>.</summary>
    /// <typeparam name="TValue">Type of the value of this property.</typeparam>
    public interface IBridgeProperty<TValue> : IBridgeProperty
    {
        /// <summary>Value of this property</summary>
        /// <remarks>Type is not nullable, result will be default value of <typeparamref name="TValue"/> if the query fails.</remarks>
        TValue Value { get; }
    }

}
