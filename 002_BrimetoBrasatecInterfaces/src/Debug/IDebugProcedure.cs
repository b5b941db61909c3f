using System.Collections.Generic;

namespace Brimeto.Brasatec.Interfaces.Debug
{
    /// <summary>
    /// Interface of a debug procedure that can be executed by the target device 
    /// </summary>
    public interface IDebugProcedure
    {
        /// <summary>
        /// Debug procedure name. 
        /// <remarks>Well-known predefined procedures are not allowed to have empty names.</remarks>
        /// </summary>
        string Name { get; }

        /// <summary>
        /// Debug procedure description
        /// </summary>
        string Description { get; }

        /// <summary>
        /// List of debug procedure parameters. 
        /// May be empty if the procedure does not contain parameters. 
        /// </summary>
        IEnumerable<IDebugProcedureParameter> Parameters { get;  }
    }
}
