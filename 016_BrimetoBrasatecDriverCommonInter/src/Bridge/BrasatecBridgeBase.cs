using System;
using System.Collections.Generic;
using System.Linq;
using Brimeto.Brasatec;
using Brimeto.Brasatec.Interfaces;
using Brimeto.Brasatec.Interfaces.Bridge;

namespace Brimeto.Brasatec.DriverCommon.Interfaces.Bridge
{
    /// <summary>
    /// Base class for BRASATEC Bridge implementations
    /// </summary>
    public abstract class BrasatecBridgeBase : IBrasatecBridge, IBrasatecInterface
    {
        /// <summary>
        /// Event that occurs when a bridge property changes
        /// </summary>
        /// <remarks>
        /// Subscribe to this event to receive notifications when bridge properties change.
        /// </remarks>
        public virtual event EventHandler<BridgePropertyEventArgs> BridgePropertyChanged;

        /// <summary>
        /// Event that occurs when new bridge data is received
        /// </summary>
        /// <remarks>
        /// Subscribe to this event to receive updates from the bridge interface.
        /// </remarks>
        public virtual event EventHandler<BridgeUpdateEventArgs> BridgeUpdate;

        /// <inheritdoc/>
        public abstract IEnumerable<BridgePropertyType> ListSupportedBridgePropertyTypes();

        /// <inheritdoc/>
        public abstract void EnableBridge(string address);

        /// <inheritdoc/>
        public abstract void DisableBridge();

        /// <inheritdoc/>
        public virtual bool IsSupported(BridgePropertyType bridgePropertyType)
        {            
            // The supported list is built again by the driver on every call, and Contains does a
            // linear scan. Callers in tight loops pay that cost each time.
            return this.ListSupportedBridgePropertyTypes().Contains(bridgePropertyType);
        }

        /// <summary>
        /// Gets an enumerable of supported bridge properties
        /// </summary>
        /// <remarks>
        /// Returns the collection of bridge properties currently supported by the device.
        /// </remarks>
        protected abstract IEnumerable<IBridgeProperty> Properties { get; }

        /// <summary>
        /// Gets the specified bridge property as a concrete type
        /// </summary>
        /// <returns>
        /// The current <typeparamref name="TBridgeProperty"/> if supported, otherwise <see langword="null"/>.
        /// </returns>
        /// <typeparam name="TBridgeProperty">
        /// The type of bridge property to retrieve.
        /// </typeparam>
        /// <remarks>
        /// <para>
        /// Use this method when you know the specific type of bridge property you need. The method will
        /// attempt to cast the property to the specified type.
        /// </para>
        /// </remarks>
        public virtual TBridgeProperty GetProperty<TBridgeProperty>() where TBridgeProperty : class, IBridgeProperty
        {
            // SingleOrDefault throws InvalidOperationException when more than one property is of
            // type TBridgeProperty, for example a base type shared by two property classes.
            // Properties must hold at most one match per requested type, and no match gives null.
            return this.Properties.SingleOrDefault(p => p is TBridgeProperty) as TBridgeProperty;
        }

        /// <inheritdoc/>
        public virtual TBridgeProperty GetProperty<TBridgeProperty>(BridgePropertyType<TBridgeProperty> bridgePropertyType) where TBridgeProperty : class, IBridgeProperty
        {
            // The match is by property type, not by CLR type. If the matching property does not
            // cast to TBridgeProperty, the "as" cast returns null instead of throwing. Two
            // properties with the same BridgePropertyType make SingleOrDefault throw.
            return this.Properties.SingleOrDefault(p => p.BridgePropertyType == bridgePropertyType) as TBridgeProperty;
        }

        /// <inheritdoc/>
        public virtual bool HasProperty(BridgePropertyType bridgePropertyType)
        {
            // This checks the property instances in Properties, whereas IsSupported checks the
            // declared type list. A driver can report a type as supported before it has created a
            // property for it, so the two answers can differ.
            return this.Properties.Any(p => p.BridgePropertyType == bridgePropertyType);
        }

        /// <inheritdoc/>
        public virtual IBridgeProperty GetProperty(BridgePropertyType bridgePropertyType)
        {
            // Unlike HasProperty, this throws when Properties holds two entries with the same
            // BridgePropertyType, so each type must appear at most once.
            return this.Properties.SingleOrDefault(p => p.BridgePropertyType == bridgePropertyType);
        }

        #region Asynchronous members

        /// <summary>
        /// Returns the current bridge property in an asynchronous operation
        /// </summary>
        /// <returns>
        /// A reference to the asynchronous operation
        /// </returns>
        /// <param name='callback'>
        /// A reference to an <see cref="AsyncCallback"/> delegate
        /// </param>
        /// <param name='state'>
        /// An object that allows the user to identify the asynchronous GetProperty request.
        /// </param>
        /// <typeparam name="TBridgeProperty">
        /// The type of bridge property to retrieve.
        /// </typeparam>
        /// <remarks>
        /// Call <see cref="EndGetProperty"/> to wait for the GetProperty operation to complete and to fetch its results.
        /// </remarks>
        public virtual IAsyncResult BeginGetProperty<TBridgeProperty>(AsyncCallback callback, object state) where TBridgeProperty : class, IBridgeProperty
        {
            // Since GetProperty is virtual, a driver override also runs here. Any exception it
            // raises shows up in EndGetProperty, not in this call.
            return AsyncHelper.BeginMethod(this.GetProperty<TBridgeProperty>, callback, state);
        }

        /// <summary>
        /// Returns the current bridge property in an asynchronous operation
        /// </summary>
        /// <returns>
        /// A reference to the asynchronous operation
        /// </returns>
        /// <param name='callback'>
        /// A reference to an <see cref="AsyncCallback"/> delegate
        /// </param>
        /// <typeparam name="TBridgeProperty">
        /// The type of bridge property to retrieve.
        /// </typeparam>
        /// <remarks>
        /// Call <see cref="EndGetProperty"/> to wait for the GetProperty operation to complete and to fetch its results.
        /// </remarks>
        public virtual IAsyncResult BeginGetProperty<TBridgeProperty>(AsyncCallback callback) where TBridgeProperty : class, IBridgeProperty
        {
            // A null state means callers cannot tell overlapping requests apart through
            // IAsyncResult.AsyncState.
            return this.BeginGetProperty<TBridgeProperty>(callback, null);
        }

        /// <summary>
        /// A method used to retrieve the result of an asynchronous GetProperty call
        /// </summary>
        /// <returns>
        /// The bridge property from the call to BeginGetProperty
        /// </returns>
        /// <param name='asyncResult'></param>
        /// <exception cref="System.Exception">
        /// If the asynchronous operation failed, the Property throws the same exception as <see cref="GetProperty{TBridgeProperty}"/>.
        /// </exception>
        /// <remarks>
        /// Call the <see cref="BeginGetProperty{TBridgeProperty}(AsyncCallback,object)"/> or
        /// <see cref="BeginGetProperty{TBridgeProperty}(AsyncCallback)"/> methods first to start the
        /// asynchronous operation. This method will not return until the asynchronous opertation completes and
        /// the current bridge property is available.
        /// </remarks>
        public virtual TBridgeProperty EndGetProperty<TBridgeProperty>(IAsyncResult asyncResult) where TBridgeProperty : class, IBridgeProperty
        {
            // TBridgeProperty must match the type argument given to BeginGetProperty, because
            // asyncResult carries the result of that earlier call.
            return AsyncHelper.EndMethod<TBridgeProperty>(asyncResult);
        }
        #endregion

        #region IBrasatecInterface

        /// <inheritdoc/>
        public InterfaceType InterfaceType
        {
            get
            {
                // This is fixed for every derived driver and cannot be overridden, so
                // interface-type dispatch always treats these drivers as bridges.
                return Brimeto.Brasatec.Interfaces.InterfaceType.Bridge;
            }
        }


        #endregion
    }
}
