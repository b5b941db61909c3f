/*
 * Declares the correction values feature for drivers: the base fixes the interface type it reports
 * and leaves checking and reading each instrument error type to the driver subclass.
 */
using Brimeto.Brasatec.Interfaces;
using Brimeto.Brasatec.Interfaces.Corrections;
using System;
using System.Collections.Generic;


namespace Brimeto.Brasatec.DriverCommon.Interfaces.Corrections
{
    /// <summary>
    /// Abstract base class of the feature's implementations in the drivers.
    /// </summary>
    public abstract class BrasatecCorrectionValuesBase : IBrasatecCorrectionValues
    {
        public InterfaceType InterfaceType
        {
            get { return new InterfaceType<IBrasatecCorrectionValues>(); }
        }

        public abstract bool IsSupported<TInstrumentError>();

        public abstract TInstrumentError GetError<TInstrumentError>();
    }
}
