using System;
using System.Collections.Generic;
using Brimeto.Brasatec.Interfaces.Gnss.RtkInitialization;

namespace Brimeto.Brasatec.Interfaces.Gnss.RtkInitialization
{
    /// <summary>
    /// Brasatec rtk initialization.
    /// </summary>
    public interface IBrasatecRtkInitialization : IBrasatecInterface
    {
        /// <summary>
        /// Begin reset.
        /// </summary>
        IAsyncResult BeginReset(AsyncCallback callback, object state);

        /// <summary>
        /// Begin reset.
        /// </summary>
        IAsyncResult BeginReset(AsyncCallback? callback);

        /// <summary>
        /// End reset.
        /// </summary>
        void EndReset(IAsyncResult asyncResult);
    }
}
