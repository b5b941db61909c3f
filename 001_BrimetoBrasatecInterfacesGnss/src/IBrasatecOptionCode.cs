using Brimeto.Brasatec.Connection;
using Brimeto.Brasatec.Interfaces;
using Brimeto.Brasatec.Interfaces.Gnss;
using System;
using System.Collections.Generic;


namespace Brimeto.Brasatec.Interfaces.Gnss
{
    /// <summary>
    /// The public interface of the feature; the driver's implementation comes through the sensor.
    /// </summary>
    public interface IBrasatecOptionCode : IBrasatecInterface
    {
        void InstallOptionCode(string code);
    }
}
