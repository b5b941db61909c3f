/*
 * Base for the drivers' positioning feature: subclasses list their parameter types and start and
 * stop positioning with the given settings, while the two events are field-like and may be
 * overridden. Creating parameters is left unsupported unless a driver overrides it.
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

namespace Brimeto.Brasatec.DriverCommon.Interfaces.Gnss.Positioning
{
    /// <summary>
    /// Base of the drivers' implementations of IBrasatecPositioning.
    /// </summary>
    public abstract class BrasatecPositioningBase : IBrasatecPositioning
    {
        /// <inheritdoc/>
        public InterfaceType InterfaceType => new InterfaceType<IBrasatecPositioning>();

        /// <inheritdoc/>
        public virtual event EventHandler<PositioningObservationEventArgs> NewPositioningObservations;

        /// <inheritdoc/>
        public virtual event EventHandler<StreamingStateChangedEventArgs> StreamingStateChanged;

        /// <inheritdoc/>
        public abstract IEnumerable<PositioningParameterType> ListSupportedPositioningParameterTypes();

        /// <inheritdoc/>
        public virtual IPositioningParameter CreatePositioningParameter(PositioningParameterType positioningParameterType)
        {
            // Every call that reaches this base version throws, whatever type is asked for, so
            // drivers that offer parameters must override it.
            throw new OperationNotSupportedException("CreatePositioningParameter is not supported.");
        }

        /// <inheritdoc/>
        public abstract void StartPositioning(PositioningSettings settings);

        /// <inheritdoc/>
        public abstract void StopPositioning();
    }
}
