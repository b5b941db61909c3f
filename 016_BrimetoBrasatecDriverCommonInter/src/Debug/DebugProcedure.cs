/*
 * Base for single debug procedures: name and description are fixed at construction, subclasses
 * implement Execute against the writer they are given, and Parameters is an empty sequence unless
 * overridden.
 */
using System.Collections.Generic;
using System.Linq;
using Brimeto.Brasatec.Interfaces.Debug;

namespace Brimeto.Brasatec.DriverCommon.Interfaces.Debug
{
    public abstract class DebugProcedure : IDebugProcedure
    {
        public abstract void Execute(IDebugOutputWriter outputWriter);

        protected DebugProcedure(string name, string description)
        {
            Name = name;
            Description = description;
        }

        public string Name { get; private set; }
        public string Description { get; private set; }
        public virtual IEnumerable<IDebugProcedureParameter> Parameters => Enumerable.Empty<IDebugProcedureParameter>();
    }
}
