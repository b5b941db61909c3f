using System;

namespace Brimeto.Brasatec.Interfaces.Debug
{
    /// <summary>
    /// A debug procedure parameter.
    /// </summary>
    public interface IDebugProcedureParameter
    {
        /// <summary>
        /// Parameter name, must not be empty.
        /// </summary>
        string Name { get;  }

        /// <summary>
        /// Parameter description.
        /// </summary>
        string Description { get; }

        /// <summary>
        /// Parameter type, must be one of the supported types. 
        /// </summary>
        /// <remarks>The cast of the input value 
        /// <see cref="Value"/> to the specified type must be valid.</remarks>
        Type Type { get; }

        /// <summary>
        /// Parameter value. Its type must be supported. Additionally, the possible input value 
        /// supposed to be "castable" to type <c>(Type)value</c>, where value is the supplied parameter.
        /// </summary>
        object Value { get; set; }
    }
}
