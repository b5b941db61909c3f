/*
 * Declares RTX quick start operations: seeding initialization with a reference Coordinates,
 * completing it or cancelling it, while CurrentState and RtxInitializationStateChanged report the
 * RtxInitializationState.
 */
using Brimeto.Brasatec.Connection;
using Brimeto.Brasatec.DriverCommon;
using Brimeto.Brasatec.DriverCommon.Interfaces.Gnss;
using Brimeto.Brasatec.Interfaces;
using Brimeto.Brasatec.Interfaces.Gnss;
using Brimeto.Brasatec.Interfaces.Gnss.RtxQuickStart;
using System;
using System.Collections.Generic;


namespace Brimeto.Brasatec.Interfaces.Gnss.RtxQuickStart
{
    /// <summary>
    /// The public interface of the feature; the driver's implementation comes through the sensor.
    /// </summary>
    public interface IBrasatecRtxQuickStartBeta : IBrasatecInterface
    {
        /// <summary>
        /// Each raise carries the new state in its payload, so handlers need not read CurrentState.
        /// </summary>
        event EventHandler<RtxInitializationStateChangedEventArgs> RtxInitializationStateChanged;

        RtxInitializationState CurrentState { get; }

        void InitRtxReferencePosition(Coordinates coordinates);

        void CompleteInitialization();

        void CancelInitRtxReferencePosition();
    }
}
