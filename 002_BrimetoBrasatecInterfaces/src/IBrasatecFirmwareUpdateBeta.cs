namespace Brimeto.Brasatec.Interfaces
{
    using System;

    /// <summary>
    /// Firmware update runs in two steps on one instance: Initialize (or
    /// BeginInitialize/EndInitialize) prepares the update, then FirmwareUpdate (or
    /// BeginFirmwareUpdate/EndFirmwareUpdate) runs it. Each Begin call returns an IAsyncResult that
    /// must be passed to the matching End method, and only to that one; the End call blocks until
    /// the operation finishes. The overloads without a state argument give the caller no object to
    /// carry through to the callback, so a caller needing context must use the state overload or
    /// capture it in the callback. Both the firmware file path and the callback may be null: a null
    /// or empty path asks the instrument side to find the firmware itself. FirmwareUpdate is
    /// documented as unsupported when called blocking, so callers should use the Begin/End pair for
    /// the update step. Because the contract targets a Portable Class Library profile, it uses the
    /// IAsyncResult pattern rather than Task-returning methods.
    /// </summary>
    public interface IBrasatecFirmwareUpdateBeta : IBrasatecInterface
    {
        /// <summary>
        /// Initializes the firmware update process.
        /// </summary>
        /// <param name="firmwareFile">Firmware file path; null or empty parameter
        /// indicates automatic checking.</param>
        void Initialize(string firmwareFile);

        /// <summary>
        /// Begins an asynchronous firmware update initialization process.
        /// The callee is responsible for calling EndInitialize to complete
        /// the asynchronous U-file transfer operation.
        /// </summary>
        /// <param name="firmwareFile">File name and path for the firmware U-file.
        /// Automatic detection of the firmware is performed when null or empty. </param>
        /// <param name="callback">The AsyncCallback delegate or null if no
        /// callback is specified.</param>
        /// <returns>IAsyncResult that represents the asynchronous request.</returns>
        IAsyncResult BeginInitialize(string firmwareFile, AsyncCallback callback);

        /// <summary>
        /// Begins an asynchronous firmware update initialization process.
        /// The callee is responsible for calling EndInitialize to complete
        /// the asynchronous U-file transfer operation.
        /// </summary>
        /// <param name="firmwareFile">File name and path for the firmware U-file.
        /// Automatic detection of the firmware is performed when null or empty. </param>
        /// <param name="callback">The AsyncCallback delegate or null if no
        /// callback is specified.</param>
        /// <param name="state">User-defined object specifying additional
        /// state to pass to the callback.</param>
        /// <returns>IAsyncResult that represents the asynchronous request.</returns>
        IAsyncResult BeginInitialize(string firmwareFile, AsyncCallback callback, object state);

        /// <summary>
        /// Ends the asynchronous firmware update initialization process,
        /// that results from a call to BeginInitialize.
        /// </summary>
        /// <param name="asyncResult">Target IAsyncResult returned by
        /// BeginInitialize; this call blocks if the
        /// BeginInitialize has not finished.</param>
        void EndInitialize(IAsyncResult asyncResult);

        /// <summary>
        /// Starts the firmware update process. NOT supported as a Blocking
        /// call -- user should use asynchronous interface.
        /// </summary>
        void FirmwareUpdate();

        /// <summary>
        /// Begins an asynchronous firmware update process operation. The callee
        /// is responsible for calling EndFirmwareUpdate to complete
        /// the asynchronous firmware update operation.
        /// </summary>
        /// <param name="callback">AsyncCallback delegate to be called when the
        /// asynchronous call finishes.</param>
        /// <returns>IAsyncResult that represents the asynchronous request.</returns>
        IAsyncResult BeginFirmwareUpdate(AsyncCallback callback);

        /// <summary>
        /// Begins an asynchronous firmware update process operation. The callee
        /// is responsible for calling EndFirmwareUpdate to complete
        /// the asynchronous firmware operation.
        /// </summary>
        /// <param name="callback">AsyncCallback delegate to be called when the
        /// asynchronous call finishes.</param>
        /// <param name="state">User-defined object specifying additional
        /// state to pass to the callback.</param>
        /// <returns>IAsyncResult that represents the asynchronous request.</returns>
        IAsyncResult BeginFirmwareUpdate(AsyncCallback callback, object state);

        /// <summary>
        /// Ends an asynchronous firmware update process operation,
        /// that results from a call to BeginFirmwareUpdate.
        /// </summary>
        /// <param name="asyncResult">Target IAsyncResult returned by
        /// BeginFirmwareUpdate; this call blocks if the BeginFirmwareUpdate
        /// has not finished.</param>
        void EndFirmwareUpdate(IAsyncResult asyncResult);
    }
}
