/*
 * Extends the common calibration feature with GNSS calibrations. Three proxy calibration types are
 * handled here: mechanical misalignment, its reset, and bias. For each, it builds the matching
 * common calibration wrapper from the converted proxy and maps the type to its CalibrationTypeGNSS
 * value. Every other type falls through to the base class. The sensor is kept in a field because
 * the wrappers created here need it.
 */
namespace Brimeto.Brasatec.DriverProxy.Gnss.Bridge.Features.Calibration
{
    using Common.Wrapper;
    using DriverProxy.Gnss.Wrapper;
    using Interfaces.Calibration;
    using Interfaces.Gnss.Calibration;
    using Brimeto.Brasatec.DriverProxy.Common.Bridge;

    internal class BrasatecCalibration : Common.Bridge.Features.Calibration.BrasatecCalibration
    {
        private readonly ProxySensor _proxySensor;

        public BrasatecCalibration(ProxySensor proxySensor, IBrasatecInterfaceProxy interfaceProxy) :
            base(proxySensor, interfaceProxy)
        {
            _proxySensor = proxySensor;
        }

        /// <summary>
        /// The container's reported type decides which typed proxy view to request. For example,
        /// CalibrationType_Bias leads to getBiasCalibration and a BiasCalibration wrapper. A type
        /// not listed leaves the switch and is handled by the base mapping.
        /// </summary>
        protected override CalibrationContainer MapCalibration(ICalibrationContainerProxy calibrationContainerProxy)
        {
            switch (calibrationContainerProxy.getType())
            {
                case CalibrationTypeProxy.CalibrationType_MechanicalMisalignment:
                    return new  Common.Bridge.Features.Calibration.MechanicalMisalignmentCalibration(_proxySensor, IMechanicalMisalignmentCalibrationProxy.getMechanicalMisalignmentCalibration(calibrationContainerProxy));

                case CalibrationTypeProxy.CalibrationType_MechanicalMisalignmentReset:
                    return new Common.Bridge.Features.Calibration.MechanicalMisalignmentCalibrationReset(_proxySensor, IMechanicalMisalignmentCalibrationResetProxy.getMechanicalMisalignmentCalibrationReset(calibrationContainerProxy));

                case CalibrationTypeProxy.CalibrationType_Bias:
                    return new Common.Bridge.Features.Calibration.BiasCalibration(_proxySensor, IBiasCalibrationProxy.getBiasCalibration(calibrationContainerProxy));
            }

            return base.MapCalibration(calibrationContainerProxy);
        }

        /// <summary>
        /// Mirrors MapCalibration: the same three proxy types map to GNSS calibration types here,
        /// and all others go to the base.
        /// </summary>
        protected override CalibrationType MapCalibrationType(CalibrationTypeProxy calibrationTypeProxy)
        {
            switch (calibrationTypeProxy)
            {
                case CalibrationTypeProxy.CalibrationType_MechanicalMisalignment:
                    return CalibrationTypeGNSS.MechanicalMisalignmentCalibration;

                case CalibrationTypeProxy.CalibrationType_MechanicalMisalignmentReset:
                    return CalibrationTypeGNSS.MechanicalMisalignmentCalibrationReset;

                case CalibrationTypeProxy.CalibrationType_Bias:
                    return CalibrationTypeGNSS.BiasCalibration;

                default:
                    return base.MapCalibrationType(calibrationTypeProxy);
            }
        }
    }
}
