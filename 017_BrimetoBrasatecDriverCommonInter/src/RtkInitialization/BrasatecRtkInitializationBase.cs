/*
 * Base for the RTK initialization interface. Subclasses implement the synchronous Reset, and the
 * BeginReset/EndReset pair wraps it in the asynchronous pattern through AsyncHelper.
 */
using System;

using Brimeto.Brasatec.Interfaces.Gnss.RtkInitialization;

namespace Brimeto.Brasatec.DriverCommon.Interfaces.Gnss.RtkInitialization;

/// <summary>
/// The base implementation for the <see cref="IBrasatecRtkInitialization"/> interface.
/// </summary>
public abstract class BrasatecRtkInitializationBase : IBrasatecRtkInitialization
{
    #region Methods 
    /// <inheritdoc/>
    public abstract void Reset();

    /// <inheritdoc/>
    public virtual IAsyncResult BeginReset(AsyncCallback callback, object state)
    {
        return AsyncHelper.BeginMethod(Reset, callback, state);
    }

    /// <inheritdoc/>
    public virtual IAsyncResult BeginReset(AsyncCallback? callback)
    {
        // Delegates to the two-argument overload with a null state, so overriding that overload
        // also changes this one.
        return BeginReset(callback, null);
    }

    /// <inheritdoc/>
    public virtual void EndReset(IAsyncResult asyncResult)
    {
        // Expects the IAsyncResult that BeginReset returned for the same call.
        AsyncHelper.EndMethod(asyncResult);
    }
    #endregion

    #region Properties 
    /// <inheritdoc/>
    public InterfaceType InterfaceType => Brimeto.Brasatec.Interfaces.Gnss.InterfaceTypeGnss.RtkInitialization;
    #endregion
}
