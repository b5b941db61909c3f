/*
 * Extends the common sensor-property set with three GNSS entries: receiver id, catalyst-receiver
 * flag and channel count. The constructor reads each entry once from the interface proxy while the
 * sensor is connected. The Properties getter later appends whichever entries were found to the
 * base list. Values are not read again after construction.
 */
using System.Collections.Generic;
using Brimeto.Brasatec.DriverCommon.Interfaces.Gnss.SensorProperties;
using Brimeto.Brasatec.DriverProxy.Common.Bridge;
using Brimeto.Brasatec.DriverProxy.Common.Wrapper;
using Brimeto.Brasatec.DriverProxy.Gnss.Wrapper;
using Brimeto.Brasatec.Interfaces.Gnss.SensorProperties;
using Brimeto.Brasatec.Interfaces.SensorProperties;

namespace Brimeto.Brasatec.DriverProxy.Gnss.Bridge.Features.SensorProperties
{
    internal class BrasatecSensorProperties : Common.Bridge.Features.SensorProperties.BrasatecSensorProperties
    {
        private readonly ProxyGnssSensor _proxySensor;
        private readonly ISensorNumberOfChannelsProperty _channels;
        private readonly ISensorReceiverIdProperty _receiverId;
        private readonly IIsCatalystReceiverProperty _isCatalystReceiver;

        public BrasatecSensorProperties(ProxyGnssSensor proxySensor, IBrasatecInterfaceProxy interfaceProxy)
            : base(proxySensor, interfaceProxy)
        {
            _proxySensor = proxySensor;

            // Construction needs a live connection, because every property below is queried from
            // the device.
            if (_proxySensor.ConnectionState != Connection.ConnectionState.Connected)
            {
                throw new NotConnectedException();
            }

            {
                // A null result means the sensor does not report this property, so the field stays
                // null and Properties leaves it out; the next two blocks handle a null result the
                // same way.
                var sensorProperty = Interface.getProperty(SensorPropertyTypeProxy.PropertyNumberOfChannels);
                if (sensorProperty != null)
                {
                    var numberOfChannels = INumberOfChannelsPropertyProxy.getNumberOfChannelsProperty(sensorProperty).getValue();
                    _channels = new DriverCommon.Interfaces.Gnss.SensorProperties.SensorNumberOfChannelsProperty() { Value = numberOfChannels };
                }
            }

            {
                var sensorProperty = Interface.getProperty(SensorPropertyTypeProxy.PropertyReceiverId);
                if (sensorProperty != null)
                {
                    var receiverId = IReceiverIdPropertyProxy.getReceiverIdProperty(sensorProperty).getValue();
                    _receiverId = new DriverCommon.Interfaces.Gnss.SensorProperties.SensorReceiverIdProperty() { Value = receiverId };
                }
            }

            {
                var sensorProperty = Interface.getProperty(SensorPropertyTypeProxy.PropertyIsCatalystReceiver);
                if (sensorProperty != null)
                {
                    var isCatalystReceiver = IIsCatalystReceiverPropertyProxy.getIsCatalystReceiverProperty(sensorProperty).getValue();
                    _isCatalystReceiver = new DriverCommon.Interfaces.Gnss.SensorProperties.IsCatalystReceiverProperty() { Value = isCatalystReceiver };
                }
            }
        }

        /// <summary>
        /// Builds a new list on each call: base properties first, then receiver id, catalyst flag
        /// and channel count in that order, skipping any that are null.
        /// </summary>
        protected override IEnumerable<ISensorProperty> Properties
        {
            get
            {
                // The connection is checked again here, so the cached values are not returned once
                // the sensor is no longer connected.
                if (_proxySensor.ConnectionState != Connection.ConnectionState.Connected)
                {
                    throw new NotConnectedException();
                }

                var list = new List<ISensorProperty>();

                list.AddRange(base.Properties);

                if (_receiverId != null) list.Add(_receiverId);
                if (_isCatalystReceiver != null) list.Add(_isCatalystReceiver);
                if (_channels != null) list.Add(_channels);

                return list;
            }
        }
    }
}
