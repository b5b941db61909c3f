/*
 * Wraps a sensor's native calibration interface. The constructor requires a connected sensor and
 * fetches the calibration proxy once. Listing and fetching then go to the native interface on
 * every call, and the two virtual mappers turn native types and containers into public ones. Both
 * base mappers throw for every input, so a sensor family has to override both before any call here
 * can return a result.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Brimeto.Brasatec.DriverProxy.Common.Wrapper;
using Brimeto.Brasatec.Interfaces;
using Brimeto.Brasatec.Interfaces.Calibration;

namespace Brimeto.Brasatec.DriverProxy.Common.Bridge.Features.Calibration
{
    /// <summary>
    /// The calibrations of a sensor over the native calibration interface; a sensor family maps the
    /// native calibrations it knows in MapCalibration and MapCalibrationType.
    /// </summary>
    public class BrasatecCalibration : IBrasatecCalibration
    {
        private readonly ProxySensor _proxySensor;
        private readonly IBrasatecCalibrationProxy _interfaceProxy;

        public BrasatecCalibration(ProxySensor proxySensor, IBrasatecInterfaceProxy interfaceProxy)
        {
            _proxySensor = proxySensor;
            // Connection is checked only here, when the object is built; the listing and fetching
            // methods below don't check it again.
            if (_proxySensor.ConnectionState != Connection.ConnectionState.Connected)
            {
                throw new NotConnectedException();
            }
            _interfaceProxy = IBrasatecCalibrationProxy.getBrasatecCalibration(interfaceProxy);
        }

        public InterfaceType InterfaceType
        {
            get { return new InterfaceType<IBrasatecCalibration>(); }
        }

        public IEnumerable<CalibrationType> ListSupportedCalibrationTypes()
        {
            // ToList runs the mapping immediately, so a native type the override doesn't know
            // throws here and not later in the caller's loop.
            return _interfaceProxy.listSupportedCalibrationTypes().Select(MapCalibrationType).ToList();
        }

        public CalibrationContainer GetCalibration(CalibrationType calibrationType)
        {
            // The native list is searched by mapping each entry and comparing it with the request.
            // If the list is empty, or no entry maps to calibrationType, the loop ends and the
            // ArgumentException below is thrown; getCalibration is only ever given a code taken
            // from this list.
            foreach (var calibrationTypeProxy in _interfaceProxy.listSupportedCalibrationTypes())
            {
                if (MapCalibrationType(calibrationTypeProxy) == calibrationType)
                {
                    return MapCalibration(_interfaceProxy.getCalibration(calibrationTypeProxy));
                }
            }
            throw new ArgumentException("Unsupported calibration", nameof(calibrationType));
        }

        protected virtual CalibrationContainer MapCalibration(ICalibrationContainerProxy calibrationContainerProxy)
        {
            throw new ArgumentException("Unsupported calibration", nameof(calibrationContainerProxy));
        }

        protected virtual CalibrationType MapCalibrationType(CalibrationTypeProxy calibrationTypeProxy)
        {
            throw new ArgumentOutOfRangeException(nameof(calibrationTypeProxy));
        }
    }
}
