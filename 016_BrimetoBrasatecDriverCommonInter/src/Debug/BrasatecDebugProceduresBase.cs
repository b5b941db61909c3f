/*
 * Gives debug-procedure providers a shared base. Subclasses supply the procedure list, the
 * well-known lookup, the output writer and synchronous execution. This class builds a support
 * check and an asynchronous Begin/End pair on top of those members.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Brimeto.Brasatec.Interfaces.Debug;

namespace Brimeto.Brasatec.DriverCommon.Interfaces.Debug
{
    public abstract class BrasatecDebugProceduresBase : IBrasatecDebugProcedures
    {
        public abstract IEnumerable<IDebugProcedure> ListSupportedProcedures();
        public abstract IDebugProcedure GetWellKnownProcedure(WellKnownDebugProcedure wellKnownDebugProcedure);
        public abstract void SetOutputWriter(IDebugOutputWriter outputWriter);
        public abstract void ExecuteProcedure(IDebugProcedure procedure);

        public virtual bool IsSupported(IDebugProcedure procedure)
        {
            // Re-enumerates the subclass list on every call and compares with the procedures'
            // default equality, so a procedure counts as supported only if the list yields an
            // equal instance.
            return ListSupportedProcedures().Contains(procedure);
        }

        public virtual IAsyncResult BeginExecuteProcedure(IDebugProcedure procedure, AsyncCallback callback, object state)
        {
            // Hands the synchronous ExecuteProcedure to AsyncHelper as the work to run; the
            // returned IAsyncResult is what EndExecuteProcedure expects.
            return AsyncHelper.BeginMethod(ExecuteProcedure, procedure, callback, state);
        }

        public virtual IAsyncResult BeginExecuteProcedure(IDebugProcedure procedure, AsyncCallback callback)
        {
            return BeginExecuteProcedure(procedure, callback, default(object));
        }

        public virtual void EndExecuteProcedure(IAsyncResult asyncResult)
        {
            AsyncHelper.EndMethod(asyncResult);
        }

        public Brimeto.Brasatec.InterfaceType InterfaceType => Brimeto.Brasatec.Interfaces.InterfaceType.DebugProcedure;
    }
}
