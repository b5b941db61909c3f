using System.Collections.Generic;
using Brimeto.Brasatec.DriverCommon;
using Brimeto.Brasatec.DriverProxy.Gnss.Wrapper;
using Brimeto.Brasatec.Interfaces.Gnss.Calibration;
using CalibrationParameterTypeProxy = Brimeto.Brasatec.DriverProxy.Common.Wrapper.CalibrationParameterTypeProxy;

namespace Brimeto.Brasatec.DriverProxy.Common.Android.Wrapper
{
    /// <summary>
    /// Maps calibration parameter types to the driver's codes, and the parameters of a run to the
    /// native parameter list.
    /// </summary>
    internal class CalibrationParameterMap : MappingTable<CalibrationParameterMap, CalibrationParameterType, CalibrationParameterTypeProxy>
    {
        public CalibrationParameterVector MapCalibrationParameters(IEnumerable<ICalibrationParameter> parameters)
        {
            var vector = new CalibrationParameterVector();
            foreach (var parameter in parameters)
            {
                vector.Add(MapKeyToValue(parameter.Type));
            }
            return vector;
        }
    }
}
