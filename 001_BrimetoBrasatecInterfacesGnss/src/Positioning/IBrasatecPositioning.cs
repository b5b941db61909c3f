/*
 * Declares the positioning contract. Supported parameter types are listed and a parameter is
 * created for one of them, and positioning is started with a PositioningSettings and stopped
 * again. Results come through NewPositioningObservations, while StreamingStateChanged reports the
 * stream.
 */
using Brimeto.Brasatec;
using Brimeto.Brasatec.Connection;
using Brimeto.Brasatec.DriverCommon;
using Brimeto.Brasatec.Interfaces;
using Brimeto.Brasatec.Interfaces.Gnss;
using Brimeto.Brasatec.Interfaces.Gnss.Positioning;
using System;
using System.Collections.Generic;
using System.Linq;

namespace Brimeto.Brasatec.Interfaces.Gnss.Positioning
{
    /// <summary>
    /// The feature interface a sensor hands out; the driver's implementation derives from BrasatecPositioningBase.
    /// </summary>
    public interface IBrasatecPositioning : IBrasatecInterface
    {
        event EventHandler<PositioningObservationEventArgs> NewPositioningObservations;

        event EventHandler<StreamingStateChangedEventArgs> StreamingStateChanged;

        IEnumerable<PositioningParameterType> ListSupportedPositioningParameterTypes();

        IPositioningParameter CreatePositioningParameter(PositioningParameterType positioningParameterType);

        /// <summary>
        /// Unlike IBrasatecTiltedMeasurementBeta, starting positioning here takes settings.
        /// </summary>
        void StartPositioning(PositioningSettings settings);

        void StopPositioning();
    }
}
