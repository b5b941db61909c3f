/*
 * Fixes the interface type that a driver's RTX quick start feature reports. Each derived driver
 * supplies the initialization state, its change event, and the calls that start initialization
 * from a reference position, complete it or cancel it.
 */
using Brimeto.Brasatec.Connection;
using Brimeto.Brasatec.DriverCommon;
using Brimeto.Brasatec.DriverCommon.Interfaces.Gnss;
using Brimeto.Brasatec.Interfaces;
using Brimeto.Brasatec.Interfaces.Gnss;
using Brimeto.Brasatec.Interfaces.Gnss.RtxQuickStart;
using System;
using System.Collections.Generic;


namespace Brimeto.Brasatec.DriverCommon.Interfaces.Gnss.RtxQuickStart
{
    /// <summary>
    /// Abstract base class of the feature's implementations in the drivers.
    /// </summary>
    public abstract class BrasatecRtxQuickStartBetaBase : IBrasatecRtxQuickStartBeta
    {
        public InterfaceType InterfaceType
        {
            // Every read builds a new InterfaceType, keyed to IBrasatecRtxQuickStartBeta rather
            // than to the derived class.
            get { return new InterfaceType<IBrasatecRtxQuickStartBeta>(); }
        }

        public abstract event EventHandler<RtxInitializationStateChangedEventArgs> RtxInitializationStateChanged;

        public abstract RtxInitializationState CurrentState { get; }

        public abstract void InitRtxReferencePosition(Coordinates coordinates);

        public abstract void CompleteInitialization();

        public abstract void CancelInitRtxReferencePosition();
    }
}
