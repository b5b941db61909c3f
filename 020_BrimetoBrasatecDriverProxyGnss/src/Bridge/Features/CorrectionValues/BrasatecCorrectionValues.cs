/*
 * Gives access to instrument correction values on a connected sensor; only the IMU centering
 * alignment error is handled. Every call checks the connection first and throws
 * NotConnectedException if the sensor is not connected. The interface proxy is converted to its
 * correction-values view once, in the constructor.
 */
namespace Brimeto.Brasatec.DriverProxy.Gnss.Bridge.Features.CorrectionValues
{
    using Common.Bridge;
    using Common.Wrapper;
    using DriverCommon.Interfaces.Corrections;
    using Interfaces.Corrections;
    using System;

    internal class BrasatecCorrectionValues : BrasatecCorrectionValuesBase
    {
        private readonly ProxySensor _proxySensor;
        private readonly IBrasatecCorrectionValuesProxy _interfaceProxy;

        public BrasatecCorrectionValues(ProxySensor proxySensor, IBrasatecInterfaceProxy interfaceProxy)
        {
            _proxySensor = proxySensor;

            if (_proxySensor.ConnectionState != Connection.ConnectionState.Connected)
            {
                throw new NotConnectedException();
            }

            _interfaceProxy = IBrasatecCorrectionValuesProxy.getBrasatecCorrectionValues(interfaceProxy);
        }

        public override bool IsSupported<TInstrumentError>()
        {
            if (_proxySensor.ConnectionState != Connection.ConnectionState.Connected)
            {
                throw new NotConnectedException();
            }

            // Support needs both a matching type argument and the device's confirmation. Any other
            // TInstrumentError yields false without asking the device.
            bool isSupported = typeof(TInstrumentError) == typeof(IImuCenteringAlignmentError) &&
                   _interfaceProxy.isSupported(CorrectionValueTypeProxy.CorrectionValueType_ImuCenteringAlignmentError);

            return isSupported;
        }

        public override TInstrumentError GetError<TInstrumentError>()
        {
            if (_proxySensor.ConnectionState != Connection.ConnectionState.Connected)
            {
                throw new NotConnectedException();
            }

            if (typeof(TInstrumentError) == typeof(IImuCenteringAlignmentError))
            {
                IInstrumentErrorProxy instrumentError = _interfaceProxy.getError(CorrectionValueTypeProxy.CorrectionValueType_ImuCenteringAlignmentError);
                // A null answer from the device returns default, which is null for this interface
                // type. Otherwise the proxy is wrapped, and the cast through object lets the
                // concrete wrapper be returned as the generic type.
                return instrumentError == null ? default : (TInstrumentError)(object)new Common.Bridge.Features.CorrectionValues.ImuCenteringAlignmentError(instrumentError);
            }

            throw new NotSupportedException();
        }
    }
}
