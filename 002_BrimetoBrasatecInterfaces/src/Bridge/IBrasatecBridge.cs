using System;
using System.Collections.Generic;

namespace Brimeto.Brasatec.Interfaces.Bridge
{
    /// <summary>
    /// API for managing bridge debugging (watching internal state)
    /// </summary>
    public interface IBrasatecBridge : IBrasatecInterface
    {
        //Events
        /// <summary>Triggers when one of the bridge properties are updated</summary>
        event EventHandler<BridgePropertyEventArgs> BridgePropertyChanged;
        /// <summary>Triggers when the bridge updates its values, like when its connected to BT, or a device connected to the BT.</summary>
        event EventHandler<BridgeUpdateEventArgs> BridgeUpdate;

        //Methods
        /// <summary>Get a new bridge property.</summary>
        /// <typeparam name="TBridgeProperty">Type of property to get.</typeparam>
        /// <param name="bridgePropertyType">The type of property as an instance of<see cref="BridgePropertyType"/> .</param>
        /// <returns>>The Bridge property if supported otherwise throws an exception.</returns>
        TBridgeProperty GetProperty<TBridgeProperty>(BridgePropertyType<TBridgeProperty> bridgePropertyType) where TBridgeProperty : class, IBridgeProperty;

        ///<summary>Get a new bridge property.</summary>
        ///<typeparam name="TBridgeProperty">Type of property to get.</typeparam>
        ///<returns>>The Bridge property if supported otherwise throws an exception.</returns>
        TBridgeProperty GetProperty<TBridgeProperty>() where TBridgeProperty : class, IBridgeProperty;
        ///<summary>Check if a <see cref="BridgePropertyType"/> is supported by this version and platform.</summary>
        ///<param name="bridgePropertyType">Property type to check for support.</param>
        ///<returns>If the BridgePropertyType is supported.</returns>
        bool HasProperty(BridgePropertyType bridgePropertyType);

        ///<summary>Get a new bridge property.</summary>
        ///<param name="bridgePropertyType">The type of property as an instance of ><see cref="BridgePropertyType"/> </param>
        ///<returns>>The Bridge property if supported otherwise throws an exception.</returns>
        IBridgeProperty GetProperty(BridgePropertyType bridgePropertyType);

        /// <summary>
        /// Begin Getting a new bridge property, Generic safety edition for the metadata type.
        /// </summary>
        /// <typeparam name="TBridgeProperty">The type of property as an instance of.</typeparam>
        /// <param name="callback">The callback.</param>
        /// <param name="state">The state.</param>
        /// <returns>IAsyncResult</returns>
        IAsyncResult BeginGetProperty<TBridgeProperty>(AsyncCallback callback, object state) where TBridgeProperty : class, IBridgeProperty;

        /// <summary>
        /// Begin Getting a new bridge property, Generic safety edition for the metadata type.
        /// </summary>
        /// <typeparam name="TBridgeProperty">The type of property as an instance of.</typeparam>
        /// <param name="callback">The callback.</param>
        /// <returns>IAsyncResult</returns>
        IAsyncResult BeginGetProperty<TBridgeProperty>(AsyncCallback callback) where TBridgeProperty : class, IBridgeProperty;

        /// <summary>
        /// End Get new bridge property, Generic safety edition for the value type. the result will be the type IBridgeProperty&lt;T&gt;
        /// For example: IBridgeMetadataProperty
        /// </summary>
        /// <typeparam name="TBridgeProperty">The type of property as an instance of.</typeparam>
        /// <param name="asyncResult">The async result.</param>
        /// <returns>>The Bridge property if supported otherwise throws an exception.</returns>
        TBridgeProperty EndGetProperty<TBridgeProperty>(IAsyncResult asyncResult) where TBridgeProperty : class, IBridgeProperty;

        /// <summary>List the supported property types on this bridge.</summary>
        /// <returns>The property types usable with the function GetProperty.</returns>
        IEnumerable<BridgePropertyType> ListSupportedBridgePropertyTypes();

        /// <summary>Check if a command exists without using try/catch</summary>
        /// <param name="bridgePropertyType">The property name.</param>
        /// <returns>>True if and only if the property name is supported.</returns>
        bool IsSupported(BridgePropertyType bridgePropertyType);

        /// <summary>Enables a new bridge to be activated.</summary>
        /// <param name="address">BT address of device</param>
        void EnableBridge(string address);

        /// <summary>Disables the currently running bridge.</summary>
        void DisableBridge();
    }
}
