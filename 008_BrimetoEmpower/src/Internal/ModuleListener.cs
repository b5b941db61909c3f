/*
 * Adapts Java module-listener callbacks to .NET events: each per-bay property-change or
 * status-change callback is passed unchanged to the matching event, and is ignored when that event
 * has no subscribers. One instance can serve several bays, since every callback carries its bay
 * index. AsBinder returns null.
 */
using System;
using System.Collections.Generic;
using Android.OS;
using Com.Brimeto.Empower;

namespace Brimeto.Empower.Internal
{
	internal class ModuleListener : Java.Lang.Object, IModuleListener
    {

        public event Action<int, IDictionary<string, string>> ModulePropertiesChanged;

        public event Action<int, ModuleStatus> ModuleStatusChanged;

        #region IModuleListener Members

        public void PropertiesChanged(int moduleBayIndex, IDictionary<string, string> changes)
        {
            if (ModulePropertiesChanged != null)
            {
                ModulePropertiesChanged(moduleBayIndex, changes);
            }
        }

        public void StatusChanged(int moduleBayIndex, ModuleStatus newStatus)
        {
            if (ModuleStatusChanged != null)
            {
                ModuleStatusChanged(moduleBayIndex, newStatus);
            }
        }

        public IBinder AsBinder()
        {
            return null;
        }

        #endregion
    }


}
