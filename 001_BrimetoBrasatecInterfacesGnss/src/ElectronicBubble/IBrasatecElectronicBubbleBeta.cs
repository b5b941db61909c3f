using System;

namespace Brimeto.Brasatec.Interfaces.Gnss.ElectronicBubble
{
    /// <summary>
    /// Interface for Electronic Bubble
    /// It provides access to:
    /// -Tilt Values readings
    /// -Electronic Bubble Control information
    /// </summary>
    public interface IBrasatecElectronicBubbleBeta : IBrasatecInterface
    {
        #region Events

        /// <summary>
        /// Raised when the state of the Streaming is changed
        /// </summary>
        event EventHandler<StreamingStateChangedEventArgs> StreamingStateChanged;

        /// <summary>
        /// Gets the current State of the Streaming
        /// </summary>
        StreamingState StreamingState { get; }

        /// <summary>
        /// Raised when the state of the ElectronicBubble is changed
        /// </summary>
        event EventHandler<ElectronicBubbleStateChangedEventArgs> ElectronicBubbleStateChanged;

        /// <summary>
        /// Raised when the Tilt Values are updated
        /// </summary>
        event EventHandler<TiltValuesChangedEventArgs> TiltValuesChanged;

        #endregion

        #region Properties

        /// <summary>
        /// Gets the current State of the Electronic Bubble
        /// </summary>
        SensorCommonState ElectronicBubbleState { get; }

        #endregion

        #region Methods

        /// <summary>
        /// Returns the last value of the Tilt Values
        /// </summary>
        TiltValues GetTiltValues();

        /// <summary>
        /// Begins the method to get the last value of the Tilt Values
        /// </summary>
        /// <param name="callback">The <see cref="AsyncCallback"/>.</param>
        /// <param name="state">An object that contains state information for this request.</param>
        IAsyncResult BeginGetTiltValues(AsyncCallback callback, object state);

        /// <summary>
        /// Begins the method to get the last value of the Tilt Values
        /// </summary>
        /// <param name="callback">The <see cref="AsyncCallback"/>.</param>
        IAsyncResult BeginGetTiltValues(AsyncCallback callback);

        /// <summary>
        /// Completes the request to the method called from BeginGetTiltValues
        /// </summary>
        /// <param name="asyncResult">The <see cref="IAsyncResult"/> object returned by the BeginGetTiltValues method.</param>
        /// <returns>TiltValues as a result of the request</returns>
        TiltValues EndGetTiltValues(IAsyncResult asyncResult);

        /// <summary>
        /// Starts streaming list of of raw Tilt Values as they are collected using the initial streaming output rate
        /// </summary>
        void StartStreamingTiltValues();

       /// <summary>
       /// Begins calling the method to start streaming Tilt values
       /// </summary>
       /// <param name="callback">The <see cref="AsyncCallback"/>.</param>
       /// <param name="state">An object that contains state information for this request.</param>
        IAsyncResult BeginStartStreamingTiltValues(AsyncCallback callback, object state);

        /// <summary>
        /// Begins calling the method to start streaming Tilt values
        /// </summary>
        /// <param name="callback">The <see cref="AsyncCallback"/>.</param>
        IAsyncResult BeginStartStreamingTiltValues(AsyncCallback callback);

        /// <summary>
        /// Starts streaming list of raw Tilt Values as they are collected using the desired output rate
        /// </summary>
        /// <param name="tiltRate">Desired output frequency</param>
        void StartStreamingTiltValues(PositionRate tiltRate);

        /// <summary>
        /// Begins calling the method to start streaming Tilt values
        /// </summary>
        ///<param name="tiltRate">Desired output frequency</param>
        /// <param name="callback">The <see cref="AsyncCallback"/>.</param>
        /// <param name="state">An object that contains state information for this request.</param>
        IAsyncResult BeginStartStreamingTiltValues(PositionRate tiltRate, AsyncCallback callback, object state);

        /// <summary>
        /// Begins calling the method to start streaming Tilt values
        /// </summary>
        ///<param name="tiltRate">Desired output frequency</param>
        /// <param name="callback">The <see cref="AsyncCallback"/>.</param>
        IAsyncResult BeginStartStreamingTiltValues(PositionRate tiltRate, AsyncCallback callback);

        /// <summary>
        /// Completes the request to the method called from BeginStartstreamingTiltValues
        /// </summary>
        /// <param name="asyncResult">The <see cref="IAsyncResult"/> object returned by the BeginStartstreamingTiltValues method.</param>
        void EndStartStreamingTiltValues(IAsyncResult asyncResult);

        /// <summary>
        /// Stops streaming output of events containing raw Tilt values
        /// </summary>
        void StopStreamingTiltValues();

        /// <summary>
        /// Begins the method to stop streaming Tilt values
        /// </summary>
        /// <param name="callback">The <see cref="AsyncCallback"/>.</param>
        /// <param name="state">An object that contains state information for this request.</param>
        IAsyncResult BeginStopStreamingTiltValues(AsyncCallback callback, object state);

        /// <summary>
        /// Begins the method to stop streaming Tilt values
        /// </summary>
        /// <param name="asyncCallback">The <see cref="AsyncCallback"/>.</param>
        IAsyncResult BeginStopStreamingTiltValues(AsyncCallback asyncCallback);

        /// <summary>
        /// Completes the request to the method called from BeginStopStreamingTiltValues
        /// </summary>
        /// <param name="asyncResult">The <see cref="IAsyncResult"/> object returned by the BeginStopStreamingTiltValues method.</param>
        void EndStopStreamingTiltValues(IAsyncResult asyncResult);

        /// <summary>
        /// Gets information about the last calibration.
        /// Method to get information when the calibration was done
        /// </summary>
        /// <returns>CalibrationAgeInformation as a result of the request</returns>
        CalibrationAgeInformation GetCalibrationAgeInformation();

       /// <summary>
       /// Begins calling the method to get information about the last calibration
       /// </summary>
       /// <param name="callback">The <see cref="AsyncCallback"/>.</param>
       /// <param name="state">An object that contains state information for this request.</param>
        IAsyncResult BeginGetCalibrationAgeInformation(AsyncCallback callback, object state);

        /// <summary>
        /// Begins calling the method to get information about the last calibration
        /// </summary>
        /// <param name="callback">The <see cref="AsyncCallback"/>.</param>
        IAsyncResult BeginGetCalibrationAgeInformation(AsyncCallback callback);

        /// <summary>
        /// Completes the request to the method called from BeginGetCalibrationAgeInformation
        /// </summary>
        /// <param name="asyncResult">The <see cref="IAsyncResult"/> object returned by the BeginGetCalibrationAgeInformation method.</param>
        /// <returns>CalibrationAgeInformation as a result of the request</returns>
        CalibrationAgeInformation EndGetCalibrationAgeInformation(IAsyncResult asyncResult);

        /// <summary>
        /// Set the calibration age where a calibration is needed.
        /// </summary>
        void SetCalibrationAgeLimit(int calibrationAgeLimit);

       /// <summary>
       /// Begins calling the method to set the desired max calibration age
       /// </summary>
       /// <param name="callback">The <see cref="AsyncCallback"/>.</param>
       /// <param name="state">An object that contains state information for this request.</param>
        IAsyncResult BeginSetCalibrationAgeLimit(int calibrationAgeLimit, AsyncCallback callback, object state);

        /// <summary>
        /// Begins calling the method to set the desired max calibration age
        /// </summary>
        /// <param name="callback">The <see cref="AsyncCallback"/>.</param>
        IAsyncResult BeginSetCalibrationAgeLimit(int calibrationAgeLimit, AsyncCallback callback);

        /// <summary>
        /// Completes the request to the method called from BeginSetCalibrationAgeLimit
        /// </summary>
        /// <param name="asyncResult">The <see cref="IAsyncResult"/> object returned by the BeginSetCalibrationAgeLimit method.</param>
        void EndSetCalibrationAgeLimit(IAsyncResult asyncResult);

        #endregion
    }
}
