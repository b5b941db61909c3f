/*
 * Describes one typed debug-procedure parameter whose name and description are fixed while Value
 * stays writable.
 */
using System;
using Brimeto.Brasatec.Interfaces.Debug;

namespace Brimeto.Brasatec.DriverCommon.Interfaces.Debug
{
    public class DebugProcedureParameter<TValue> : IDebugProcedureParameter
    {
        /// <summary>
        /// Value starts at default(TValue), for example 0 for int or null for a reference type.
        /// </summary>
        public DebugProcedureParameter(string name, String description) : this(name, description, default(TValue))
        {
        }

        public DebugProcedureParameter(string name, string description, TValue value)
        {
            this.Name = name;
            this.Description = description;
            this.Value = value;
        }

        public string Name { get; private set; }
        public string Description { get; private set; }
        /// <summary>
        /// Reports TValue, while Value is a plain object that the setter does not check against it.
        /// </summary>
        public Type Type { get { return typeof(TValue); } }
        public object Value { get; set; }
    }
}
