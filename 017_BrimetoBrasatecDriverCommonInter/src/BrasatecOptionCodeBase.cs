using Brimeto.Brasatec.Connection;
using Brimeto.Brasatec.Interfaces;
using Brimeto.Brasatec.Interfaces.Gnss;
using System;
using System.Collections.Generic;


namespace Brimeto.Brasatec.DriverCommon.Interfaces.Gnss
{
    /// <summary>
    /// Abstract base class of the feature's implementations in the drivers.
    /// </summary>
    public abstract class BrasatecOptionCodeBase : IBrasatecOptionCode
    {
        public InterfaceType InterfaceType
        {
            get { return new InterfaceType<IBrasatecOptionCode>(); }
        }

        public abstract void InstallOptionCode(string code);
    }
}
