using System;
using System.Collections.Generic;
using System.Linq;
using Brimeto.Brasatec.Interfaces;
using Brimeto.Brasatec.Interfaces.Gnss;
using Brimeto.Brasatec.Interfaces.Gnss.Satellites;

namespace Brimeto.Brasatec.DriverCommon.Interfaces.Gnss.Satellites
{
    /// <summary>
    /// Base for satellite interfaces: each operation is an abstract synchronous method, wrapped in
    /// virtual Begin/End pairs that run it through AsyncHelper. Derived drivers implement only the
    /// synchronous bodies.
    /// </summary>
    public abstract class BrasatecSatellitesBase : IBrasatecSatellites
    {
        private StreamingState _streamingState;

        /// <summary>
        /// Returns current state of streaming. Be default it is equals to StreamingState.NotStreaming.<br></br>
        /// <seealso cref="Brimeto.Brasatec.Interfaces.StreamingState"/>
        /// </summary>
        public StreamingState CurrentStreamingState
        {
            get { return _streamingState; }
            // Every assignment raises StreamingStateChanged, even when the new value equals the
            // old one, so handlers may see repeated states.
            protected set { _streamingState = value; OnStreamingStateChanged(this, new StreamingStateChangedEventArgs(value)); }
        }

        public InterfaceType InterfaceType
        {
            // Always reports the satellites interface type; derived classes cannot override it.
            get { return InterfaceTypeGnss.Satellites; }
        }

        /// <summary>
        /// Occurs when the status of streaming changes.<br></br>
        /// <seealso cref="Brimeto.Brasatec.Interfaces.StreamingState"/>
        /// </summary>
        public event EventHandler<StreamingStateChangedEventArgs> StreamingStateChanged;

        /// <summary>
        /// Occurs after the satellite information was updated.
        /// </summary>
        public virtual event EventHandler<SatelliteUpdateEventArgs> SatellitesUpdate;

        /// <summary>
        /// Lists the supported IBrasatecInterface.SatelliteMaskParameterSupportInformationTypes.
        /// </summary>
        /// <returns>A sequence of supported IBrasatecInterface.SatelliteMaskParameterSupportInformationTypes.</returns>
        public abstract IEnumerable<SatelliteMaskParameterType> ListSupportedSatelliteMaskParameterTypes();

        /// <summary>
        /// Indicates whether the specified satellite mask parameter type is supported.
        /// </summary>
        /// <param name="saelliteMaskParameterType"> The IBrasatecInterface.SatelliteMaskParameterSupportInformationType.</param>
        /// <returns>True if the brasatec interface supports the specified type, false otherwise.</returns>
        public virtual bool IsSupported(SatelliteMaskParameterType saelliteMaskParameterType)
        {
            // Calls the abstract list on every check, so each IsSupported call costs one full
            // enumeration of the driver's list.
            return ListSupportedSatelliteMaskParameterTypes().Contains(saelliteMaskParameterType);
        }

        /// <summary>
        /// Create an satellite mask parameter.
        /// </summary>
        /// <param name="satelliteMaskParameterType">The type of the satellite mask parameter.</param>
        public abstract ISatelliteMaskParameter CreateSatelliteMaskParameter(SatelliteMaskParameterType satelliteMaskParameterType);

        public virtual IAsyncResult BeginGetSatelliteMask(AsyncCallback callback, Object state)
        {
            // Each call overload without state passes null state, so both forms end in the same
            // AsyncHelper wrapper.
            return AsyncHelper.BeginMethod(() => GetSatelliteMask(), callback, state);
        }

        public virtual IAsyncResult BeginGetSatelliteMask(AsyncCallback callback)
        {
            return BeginGetSatelliteMask(callback, null);
        }

        public virtual SatelliteMask EndGetSatelliteMask(IAsyncResult asyncResult)
        {
            // Must be given the IAsyncResult from BeginGetSatelliteMask; the mask comes back here,
            // and any exception from GetSatelliteMask surfaces through AsyncHelper.EndMethod.
            return AsyncHelper.EndMethod<SatelliteMask>(asyncResult);
        }

        /// <summary>
        /// Read the Satellite mask.
        /// </summary>
        /// <exception cref="Brimeto.Brasatec.Interfaces.Gnss.Common.CommunicationTimeoutException">
        /// Thrown when operation has timed out.
        /// </exception>
        public abstract SatelliteMask GetSatelliteMask();

        public virtual IAsyncResult BeginSetSatelliteMask(SatelliteMask satelliteMask, AsyncCallback callback, Object state)
        {
            // The mask is handed to SetSatelliteMask as an argument, so the caller's object is
            // what the worker sees.
            return AsyncHelper.BeginMethod<SatelliteMask>(SetSatelliteMask, satelliteMask, callback, state);
        }

        public virtual IAsyncResult BeginSetSatelliteMask(SatelliteMask satelliteMask, AsyncCallback callback)
        {
            return BeginSetSatelliteMask(satelliteMask, callback, null);
        }

        public virtual void EndSetSatelliteMask(IAsyncResult asyncResult)
        {
            AsyncHelper.EndMethod(asyncResult);
        }

        /// <summary>
        /// Write the satellite mask.
        /// </summary>
        /// <param name="satelliteMask"> The IBrasatecInterface.SatelliteMask.</param>
        /// <exception cref="Brimeto.Brasatec.Interfaces.Gnss.Common.CommunicationTimeoutException">
        /// Thrown when operation has timed out.
        /// </exception>
        public abstract void SetSatelliteMask(SatelliteMask satelliteMask);

        public virtual IAsyncResult BeginStartSatelliteStreaming(AsyncCallback callback, Object state)
        {
            // The streaming state is not changed here; the derived StartSatelliteStreaming must
            // set CurrentStreamingState itself.
            return AsyncHelper.BeginMethod(StartSatelliteStreaming, callback, state);
        }

        public virtual IAsyncResult BeginStartSatelliteStreaming(AsyncCallback callback)
        {
            return BeginStartSatelliteStreaming(callback, null);
        }

        public virtual void EndStartSatelliteStreaming(IAsyncResult asyncResult)
        {
            AsyncHelper.EndMethod(asyncResult);
        }

        /// <summary>
        /// Start satellite streaming.
        /// <seealso cref="SatellitesUpdate" /> for received events.
        /// </summary>
        /// <exception cref="Brimeto.Brasatec.Interfaces.Gnss.Common.NotAvailableException">
        /// Thrown when GNSS receiver is not in data exchange mode.
        /// </exception>
        /// <exception cref="Brimeto.Brasatec.Interfaces.Gnss.Common.CommunicationTimeoutException">
        /// Thrown when operation has timed out.
        /// </exception>
        public abstract void StartSatelliteStreaming();

        public virtual IAsyncResult BeginStopSatelliteStreaming(AsyncCallback callback, Object state)
        {
            return AsyncHelper.BeginMethod(StopSatelliteStreaming, callback, state);
        }

        public virtual IAsyncResult BeginStopSatelliteStreaming(AsyncCallback callback)
        {
            return BeginStopSatelliteStreaming(callback, null);
        }

        public virtual void EndStopSatelliteStreaming(IAsyncResult asyncResult)
        {
            AsyncHelper.EndMethod(asyncResult);
        }

        /// <summary>
        /// Stop satellite streaming.
        /// <seealso cref="SatellitesUpdate" /> for received events.
        /// </summary>
        /// <exception cref="Brimeto.Brasatec.Interfaces.Gnss.Common.NotAvailableException">
        /// Thrown when GNSS receiver is not in data exchange mode.
        /// </exception>
        /// <exception cref="Brimeto.Brasatec.Interfaces.Gnss.Common.CommunicationTimeoutException">
        /// Thrown when operation has timed out.
        /// </exception>
        public abstract void StopSatelliteStreaming();

        public virtual IAsyncResult BeginSetSatelliteEnabled(ISatellite satellite, bool enabled, AsyncCallback callback, Object state)
        {
            // Both arguments are captured at Begin time and passed unchanged to
            // SetSatelliteEnabled.
            return AsyncHelper.BeginMethod<ISatellite, bool>(SetSatelliteEnabled, satellite, enabled, callback, state);
        }

        public virtual IAsyncResult BeginSetSatelliteEnabled(ISatellite satellite, bool enabled, AsyncCallback callback)
        {
            return BeginSetSatelliteEnabled(satellite, enabled, callback, null);
        }

        public virtual void EndSetSatelliteEnabled(IAsyncResult asyncResult)
        {
            AsyncHelper.EndMethod(asyncResult);
        }

        /// <summary>
        /// Enable or disable a satelite.
        /// </summary>
        /// <param name="satellite">The satellite that should be enabled or diabled.</param>
        /// <param name="enabled">if set to true the satellite will be enabled.</param>
        public abstract void SetSatelliteEnabled(ISatellite satellite, bool enabled);

        /// <summary>
        /// Lists the Satellite Types supported by the instrument.
        /// </summary>
        /// <exception cref="Brimeto.Brasatec.Interfaces.Gnss.Common.NotAvailableException">
        /// Thrown when GNSS receiver is not in data exchange mode.
        /// </exception>
        /// <exception cref="Brimeto.Brasatec.Interfaces.Gnss.Common.CommunicationTimeoutException">
        /// Thrown when operation has timed out.
        /// </exception>
        public abstract IEnumerable<SatelliteType> ListSupportedSatelliteTypes();

        /// <summary>
        /// Checks if given satelitte type is supported.
        /// </summary>
        /// <param name="satelliteType">The satellite type.</param>
        /// <returns>True if the brasatec interface supports the specified satellite type, false otherwise.</returns>
        /// <exception cref="Brimeto.Brasatec.Interfaces.Gnss.Common.NotAvailableException">
        /// Thrown when GNSS receiver is not in data exchange mode.
        /// </exception>
        /// <exception cref="Brimeto.Brasatec.Interfaces.Gnss.Common.CommunicationTimeoutException">
        /// Thrown when operation has timed out.
        /// </exception>
        public virtual bool IsSupported(SatelliteType satelliteType)
        {
            // May throw the same exceptions as ListSupportedSatelliteTypes, since it only searches
            // that list.
            return ListSupportedSatelliteTypes().Contains(satelliteType);
        }

        public virtual IAsyncResult BeginResetSatelliteTracking(AsyncCallback callback, Object state)
        {
            return AsyncHelper.BeginMethod(ResetSatelliteTracking, callback, state);
        }

        public virtual IAsyncResult BeginResetSatelliteTracking(AsyncCallback callback)
        {
            return BeginResetSatelliteTracking(callback, null);
        }

        public virtual void EndResetSatelliteTracking(IAsyncResult asyncResult)
        {
            AsyncHelper.EndMethod(asyncResult);
        }

        /// <summary>
        /// Resets all GNSS receiver satellite tracking channels.
        /// </summary>
        public abstract void ResetSatelliteTracking();

        protected BrasatecSatellitesBase()
        {
            // Starts as NotStreaming without going through the setter, so no event is raised
            // during construction.
            _streamingState = StreamingState.NotStreaming;
        }

        /// <summary>
        /// Called by derived drivers when new satellite data arrives; nothing is raised if no
        /// handler is attached.
        /// </summary>
        protected void OnSatellitesUpdate(ISatelliteContainer container)
        {
            if (SatellitesUpdate != null)
            {
                SatellitesUpdate(this, new SatelliteUpdateEventArgs(container));
            }
        }

        private void OnStreamingStateChanged(Object sender, StreamingStateChangedEventArgs e)
        {
            // Copying the delegate first keeps an unsubscribe on another thread from nulling it
            // between check and call.
            var handler = StreamingStateChanged;

            if (handler != null)
            {
                handler(sender, e);
            }
        }
    }
}
