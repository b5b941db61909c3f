using System.Collections.Generic;

namespace Brimeto.Brasatec.Interfaces.Debug
{
    /// <summary>
    /// An interface that provides debug procedures execution capabilities.
    /// </summary>
    public interface IBrasatecDebugProcedures : IBrasatecInterface
    {
        /// <summary>
        /// Retrieves debug procedures supported by the device and its address. 
        /// </summary>
        /// <returns>List of the supported procedures. May be empty, but never null.</returns>
        IEnumerable<IDebugProcedure> ListSupportedProcedures();

        /// <summary>
        /// Checks whether a debug procedure is supported by the device.
        /// </summary>
        /// <param name="procedure">Procedure to check.</param>
        /// <returns><c>true</c> if the procedure is supported by the device, <c>false</c> otherwise.</returns>
        /// <exception cref="BrasatecOperationFailedException">Connection error.</exception>
        /// <exception cref="System.NotSupportedException">Debug procedures are not supported
        /// by the current BRASATEC device.</exception>
        bool IsSupported(IDebugProcedure procedure);

        /// <summary>
        /// Retrieves well-known predefined procedures.
        /// </summary>
        /// <param name="wellKnownDebugProcedure">Well-known procedure.</param>
        /// <returns>A <see cref="IDebugProcedure"/> object describing the requested procedure,
        /// or <c>null</c> if the requested procedure is not supported.</returns>
        IDebugProcedure GetWellKnownProcedure(WellKnownDebugProcedure wellKnownDebugProcedure);

        /// <summary>
        /// Sets debug procedure output writer.
        /// </summary>
        /// <param name="outputWriter">Output writer.</param>
        /// <exception cref="System.InvalidOperationException">Cannot set an output 
        /// writer while an asynchronous execution is in progress.</exception>
        void SetOutputWriter(IDebugOutputWriter outputWriter);

        /// <summary>
        /// Executes provided procedure and parameters.
        /// </summary>
        /// <param name="procedure">Procedure to execute.</param>
        /// <exception cref="DebugProcedureException">Debug procedure execution error.</exception>
        /// <remarks>Procedures that take longer than a few seconds to execute 
        /// should always use the asynchronous version.</remarks>
        void ExecuteProcedure(IDebugProcedure procedure);

        /// <summary>
        /// Asynchronously executes provided procedure and parameters.
        /// </summary>
        /// <param name="procedure">Procedure to execute.</param>
        /// <param name="callback">An asynchronous callback or <c>null</c>.</param>
        /// <param name="state">A user-provided object to pass into <paramref name="callback"/>.</param>
        /// <remarks>The asynchronous mechanics of this method is similar to the .NET asynchronous pattern.</remarks>
        /// <exception cref="DebugProcedureException">Debug procedure execution is already in progress.</exception>
        /// <returns>An instance of <see cref="System.IAsyncResult"/>, 
        /// representing the asynchronous operation.</returns>
        System.IAsyncResult BeginExecuteProcedure(IDebugProcedure procedure, 
            System.AsyncCallback callback, object state);

        /// <summary>
        /// Asynchronously executes provided procedure and parameters.
        /// </summary>
        /// <param name="procedure">Procedure to execute.</param>
        /// <param name="callback">An asynchronous callback or <c>null</c>.</param>
        /// <remarks>The asynchronous mechanics of this method is similar to the .NET asynchronous pattern.</remarks>
        /// <exception cref="DebugProcedureException">Debug procedure execution is already in progress.
        /// </exception>
        /// <returns>An instance of <see cref="System.IAsyncResult"/>, 
        /// representing the asynchronous operation.</returns>
        System.IAsyncResult BeginExecuteProcedure(IDebugProcedure procedure,
            System.AsyncCallback callback);

        /// <summary>
        /// Waits for pending asynchronous procedure execution to complete.
        /// </summary>
        /// <param name="asyncResult">Is a reference that uniquely 
        /// identifies the asynchronous request.</param>
        /// <remarks>The asynchronous mechanics of this method is similar to the .NET asynchronous pattern.</remarks>
        /// <exception cref="DebugProcedureException">Debug procedure execution error.</exception>
        void EndExecuteProcedure(System.IAsyncResult asyncResult);
    }
}
