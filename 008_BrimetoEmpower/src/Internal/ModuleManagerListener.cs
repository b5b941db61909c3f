/*
 * Turns Java module-manager connection callbacks into .NET events. The connected manager or the
 * disconnect notice is forwarded to subscribers, and the callback does nothing when none are
 * attached.
 */
using System;
using Com.Brimeto.Empower;

namespace Brimeto.Empower.Internal
{
	internal class ModuleManagerListener : Java.Lang.Object, IModuleManagerStatusCallback
    {

        public event Action<ModuleManager> ModuleManagerConnected;

        public event Action ModuleManagerDisconnected;

        #region IModuleManagerStatusCallback Members

        /// <summary>
        /// The manager argument is forwarded as received, including null.
        /// </summary>
        public void OnModuleManagerConnected(ModuleManager p0)
        {
            if (ModuleManagerConnected != null)
            {
                ModuleManagerConnected(p0);
            }
        }

        public void OnModuleManagerDisconnected()
        {
            if (ModuleManagerDisconnected != null)
            {
                ModuleManagerDisconnected();
            }
        }

        #endregion
    }


}
