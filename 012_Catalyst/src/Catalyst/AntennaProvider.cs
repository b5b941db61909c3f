/*
 * Exposes the sensor's single internal antenna, building antenna objects from the measured height,
 * measurement method, measurement methods and vertical height held in the sensor's State.
 * InitializeAntenna caches an antenna with a given id and serial number. Before that, GetAntenna
 * builds a fresh default antenna on each call; afterwards it refreshes the cached antenna's height
 * from State and returns it. SetAntenna writes an antenna's method and height back into State.
 */
using System;
using System.Collections.Generic;

using Brimeto.Brasatec.DriverCommon.Interfaces.Gnss.Antenna;
using Brimeto.Brasatec.Interfaces.Gnss.Antenna;


namespace Catalyst
{
    class AntennaProvider : BrasatecAntennaBase
    {
        private readonly CatalystSensor _sensor;
        private AntennaInternal _antenna = null;

        public override IEnumerable<AntennaType> ListSupportedAntennaTypes()
        {
            // Internal is the only listed type, so the IsSupported check in GetAntenna rejects any
            // other type with an ArgumentException.
            yield return AntennaType.Internal;
        }

        #region constructor

        internal AntennaProvider(CatalystSensor sensor)
        {
            _sensor = sensor;
        }

        #endregion

        #region interface implementation

        /// <summary>
        /// Get the antenna
        /// </summary>
        public override IAntenna GetAntenna(AntennaType type)
        {
            _sensor.EnsureConnected();

            if (!IsSupported(type))
            {
                throw new ArgumentException("Given antenna type is not supported", "type");
            }

            var state = _sensor.State;

            if (_antenna == null)
            {
                // This default antenna is not stored in _antenna, so each call made before
                // InitializeAntenna returns a separate instance.
                return new AntennaInternal(566, "0", new AntennaHeightConfiguration(state.MeasuredHeight, MapMeasurementMethod(state.MethodCode)),state.MeasurementMethods,state.VerticalHeight);
            }
            else
            {
                // Only the height configuration is refreshed here; id, serial, measurement methods
                // and vertical height keep the values captured by InitializeAntenna.
                _antenna.HeightConfiguration = new AntennaHeightConfiguration(state.MeasuredHeight,
                    MapMeasurementMethod(state.MethodCode));
            }

            return _antenna;
        }

        internal void InitializeAntenna(int id,string serialNumber)
        {
            var state = _sensor.State;

            _antenna = new AntennaInternal(id,serialNumber, new AntennaHeightConfiguration(state.MeasuredHeight, MapMeasurementMethod(state.MethodCode)),state.MeasurementMethods,state.VerticalHeight);
        }


        /// <summary>
        /// Set the antenna
        /// </summary>
        public override void SetAntenna(IAntenna antenna)
        {
            _sensor.State.ConfigureAntenna(MapMeasurementMethod(antenna.HeightConfiguration.MeasurementMethod), antenna.HeightConfiguration.AntennaHeight);
        }

        #endregion
    }
}
