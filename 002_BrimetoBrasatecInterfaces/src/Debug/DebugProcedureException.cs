using System;

namespace Brimeto.Brasatec.Interfaces.Debug
{
    /// <summary>
    /// Represents an error occured at debug procedure execution
    /// </summary>
    public class DebugProcedureException : BrasatecException
    {
        /// <summary>
        /// Default constructor
        /// </summary>
        /// <param name="message">Exception message</param>
        /// <param name="inner">Inner exception</param>
        public DebugProcedureException(string message, Exception inner) : base(message, 0, inner)
        {
          
        }
    }
}
