using Brimeto.Brasatec.Interfaces;
using Brimeto.Brasatec.Interfaces.Corrections;
using System;
using System.Collections.Generic;


namespace Brimeto.Brasatec.Interfaces.Corrections
{
    /// <summary>
    /// The public interface of the feature; the driver's implementation comes through the sensor.
    /// </summary>
    public interface IBrasatecCorrectionValues : IBrasatecInterface
    {
        bool IsSupported<TInstrumentError>();

        TInstrumentError GetError<TInstrumentError>();
    }
}
