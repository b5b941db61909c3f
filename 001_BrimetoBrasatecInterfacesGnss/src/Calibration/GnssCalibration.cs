/*
 * Abstract base for GNSS receiver calibrations, each bound to one CalibrationTypeGNSS value
 * through its constructor. A concrete driver supplies the steps, the step-change event, the
 * parameter and requirement lookups and the blocking run. The default asynchronous start wraps
 * that blocking run, so overriding RunCalibrationBlocking also changes what BeginRunCalibration
 * executes. The three abstract subclasses do nothing but fix the calibration type handed to the
 * base.
 */
using System;
using System.Collections.Generic;
using Brimeto.Brasatec.DriverCommon;
using Brimeto.Brasatec.Interfaces.Calibration;

namespace Brimeto.Brasatec.Interfaces.Gnss.Calibration
{
    /// <summary>
    /// A calibration of a GNSS receiver: its steps, parameters and requirements, and the run.
    /// </summary>
    public abstract class GnssCalibration : CalibrationContainer
    {
        protected GnssCalibration(CalibrationType type) : base(type)
        {
        }

        public abstract IEnumerable<ICalibrationStep> Steps { get; }

        public abstract event EventHandler<CalibrationStepChangedEventArgs> CalibrationStepChanged;

        public abstract IEnumerable<CalibrationParameterType> ListSupportedParameterTypes();

        public abstract ICalibrationParameter CreateParameter(CalibrationParameterType type);

        public abstract IEnumerable<CalibrationRequirementType> ListSupportedCalibrationRequirementTypes();

        public abstract ICalibrationRequirement GetCalibrationRequirement(CalibrationRequirementType type);

        public abstract ICalibrationRequirement GetCalibrationRequirement(CalibrationRequirementType type, IEnumerable<ICalibrationParameter> parameters);

        public abstract void RunCalibrationBlocking(IEnumerable<ICalibrationParameter> parameters);

        public virtual IAsyncResult BeginRunCalibration(IEnumerable<ICalibrationParameter> parameters, AsyncCallback callback, object state)
        {
            // Hands RunCalibrationBlocking, the parameters, the callback and the state to
            // AsyncHelper.BeginMethod; completion is then collected through EndRunCalibration,
            // which every subclass must implement.
            return AsyncHelper.BeginMethod((arg) => RunCalibrationBlocking(arg), parameters, callback, state);
        }

        public abstract void EndRunCalibration(IAsyncResult asyncResult);
    }

    /// <summary>
    /// The parameterless constructor fixes the type, so a subclass cannot pass a different
    /// CalibrationType to the base.
    /// </summary>
    public abstract class BiasCalibration : GnssCalibration
    {
        protected BiasCalibration() : base(CalibrationTypeGNSS.BiasCalibration)
        {
        }
    }

    public abstract class MechanicalMisalignmentCalibration : GnssCalibration
    {
        protected MechanicalMisalignmentCalibration() : base(CalibrationTypeGNSS.MechanicalMisalignmentCalibration)
        {
        }
    }

    public abstract class MechanicalMisalignmentCalibrationReset : GnssCalibration
    {
        protected MechanicalMisalignmentCalibrationReset() : base(CalibrationTypeGNSS.MechanicalMisalignmentCalibrationReset)
        {
        }
    }
}
