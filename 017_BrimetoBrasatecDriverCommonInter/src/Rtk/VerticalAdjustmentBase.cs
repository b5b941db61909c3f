using System;
using Newtonsoft.Json;
using Brimeto.Brasatec.Core;
using Brimeto.Brasatec.Interfaces;
using Brimeto.Brasatec.Interfaces.Gnss.Rtk;

namespace Brimeto.Brasatec.DriverCommon.Interfaces.Gnss.Rtk
{
    /// <summary>
    /// There are several ways to handle datums. The below adapter adapts Brimeto's in-house-made library to a standard interface which can be used throughout the project.
    /// </summary>
    public abstract class VerticalAdjustmentBase : IVerticalAdjustment, IDisposable
    {
        #region Properties
        /// <summary>
        /// Implementations supply the geoid grid file location; this base puts no rule on its
        /// format.
        /// </summary>
        public abstract string GeoidGridFileFullPath { get; set; }
        #endregion

        #region methods

        /// <summary>
        /// For the IDisposable interface.
        /// </summary>
        public abstract void Dispose();

        /// <summary>
        /// The name reported for the geoid model in use; its content is set by each implementation.
        /// </summary>
        public abstract string GetGeoidModelName();

        #endregion
    }
}
