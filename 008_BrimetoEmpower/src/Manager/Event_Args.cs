/*
 * Event payloads for the public ModuleManager. PropertiesChangeEventArgs carries a bay index and
 * the changed pairs in public fields filled by an object initializer, while StatusChangedEventArgs
 * takes its translated status in the constructor and exposes it read-only.
 */
using System;
using System.Collections.Generic;
using Brimeto.Empower.Common;

namespace Brimeto.Empower.Manager
{
    public class PropertiesChangeEventArgs : EventArgs
    {
        #region Public Properties

        public uint ModuleBay;

        public Dictionary<string, string> KeyValuePairChanges;

        #endregion Public Properties
    }

    public class StatusChangedEventArgs : EventArgs
    {
        #region Constructors & Destructors

        public StatusChangedEventArgs(IModuleStatus status)
        {
            this.Status = status;
        }

        #endregion Constructors & Destructors

        #region Public Properties

        public IModuleStatus Status { get; private set; }

        #endregion Public Properties
    }
}
