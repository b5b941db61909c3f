using System;
using System.Collections.Generic;
using Brimeto.Brasatec.Interfaces.Gnss.Satellites;
using Brimeto.Brasatec.Interfaces.Gnss;
using Brimeto.Brasatec.Interfaces;
using System.Linq;

namespace Brimeto.Brasatec.Interfaces.Gnss.Satellites
{
    /// <summary>
    /// Brasatec satellites.
    /// </summary>
    public interface IBrasatecSatellites : IBrasatecInterface
    {
        /// <summary>
        /// Current streaming state.
        /// </summary>
        StreamingState CurrentStreamingState { get; }

        /// <summary>
        /// Streaming state changed.
        /// </summary>
        event EventHandler<StreamingStateChangedEventArgs> StreamingStateChanged;

        /// <summary>
        /// Satellites update.
        /// </summary>
        event EventHandler<SatelliteUpdateEventArgs> SatellitesUpdate;

        /// <summary>
        /// List supported satellite mask parameter types.
        /// </summary>
        IEnumerable<SatelliteMaskParameterType> ListSupportedSatelliteMaskParameterTypes();

        /// <summary>
        /// S supported.
        /// </summary>
        bool IsSupported(SatelliteMaskParameterType saelliteMaskParameterType);

        /// <summary>
        /// Create satellite mask parameter.
        /// </summary>
        ISatelliteMaskParameter CreateSatelliteMaskParameter(SatelliteMaskParameterType satelliteMaskParameterType);

        /// <summary>
        /// Begin get satellite mask.
        /// </summary>
        IAsyncResult BeginGetSatelliteMask(AsyncCallback callback, Object state);

        /// <summary>
        /// Begin get satellite mask.
        /// </summary>
        IAsyncResult BeginGetSatelliteMask(AsyncCallback callback);

        /// <summary>
        /// End get satellite mask.
        /// </summary>
        SatelliteMask EndGetSatelliteMask(IAsyncResult asyncResult);

        /// <summary>
        /// Get satellite mask.
        /// </summary>
        SatelliteMask GetSatelliteMask();

        /// <summary>
        /// Begin set satellite mask.
        /// </summary>
        IAsyncResult BeginSetSatelliteMask(SatelliteMask satelliteMask, AsyncCallback callback, Object state);

        /// <summary>
        /// Begin set satellite mask.
        /// </summary>
        IAsyncResult BeginSetSatelliteMask(SatelliteMask satelliteMask, AsyncCallback callback);

        /// <summary>
        /// End set satellite mask.
        /// </summary>
        void EndSetSatelliteMask(IAsyncResult asyncResult);

        /// <summary>
        /// Set satellite mask.
        /// </summary>
        void SetSatelliteMask(SatelliteMask satelliteMask);

        /// <summary>
        /// Begin start satellite streaming.
        /// </summary>
        IAsyncResult BeginStartSatelliteStreaming(AsyncCallback callback, Object state);

        /// <summary>
        /// Begin start satellite streaming.
        /// </summary>
        IAsyncResult BeginStartSatelliteStreaming(AsyncCallback callback);

        /// <summary>
        /// End start satellite streaming.
        /// </summary>
        void EndStartSatelliteStreaming(IAsyncResult asyncResult);

        /// <summary>
        /// Start satellite streaming.
        /// </summary>
        void StartSatelliteStreaming();

        /// <summary>
        /// Begin stop satellite streaming.
        /// </summary>
        IAsyncResult BeginStopSatelliteStreaming(AsyncCallback callback, Object state);

        /// <summary>
        /// Begin stop satellite streaming.
        /// </summary>
        IAsyncResult BeginStopSatelliteStreaming(AsyncCallback callback);

        /// <summary>
        /// End stop satellite streaming.
        /// </summary>
        void EndStopSatelliteStreaming(IAsyncResult asyncResult);

        /// <summary>
        /// Stop satellite streaming.
        /// </summary>
        void StopSatelliteStreaming();

        /// <summary>
        /// Begin set satellite enabled.
        /// </summary>
        IAsyncResult BeginSetSatelliteEnabled(ISatellite satellite, bool enabled, AsyncCallback callback, Object state);

        /// <summary>
        /// Begin set satellite enabled.
        /// </summary>
        IAsyncResult BeginSetSatelliteEnabled(ISatellite satellite, bool enabled, AsyncCallback callback);

        /// <summary>
        /// End set satellite enabled.
        /// </summary>
        void EndSetSatelliteEnabled(IAsyncResult asyncResult);

        /// <summary>
        /// Set satellite enabled.
        /// </summary>
        void SetSatelliteEnabled(ISatellite satellite, bool enabled);

        /// <summary>
        /// List supported satellite types.
        /// </summary>
        IEnumerable<SatelliteType> ListSupportedSatelliteTypes();

        /// <summary>
        /// S supported.
        /// </summary>
        bool IsSupported(SatelliteType satelliteType);

        /// <summary>
        /// Begin reset satellite tracking.
        /// </summary>
        IAsyncResult BeginResetSatelliteTracking(AsyncCallback callback, Object state);

        /// <summary>
        /// Begin reset satellite tracking.
        /// </summary>
        IAsyncResult BeginResetSatelliteTracking(AsyncCallback callback);

        /// <summary>
        /// End reset satellite tracking.
        /// </summary>
        void EndResetSatelliteTracking(IAsyncResult asyncResult);

        /// <summary>
        /// Reset satellite tracking.
        /// </summary>
        void ResetSatelliteTracking();
    }
}
