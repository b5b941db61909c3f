/*
 * Abstract base for an electronic bubble beta sensor: subclasses supply the synchronous tilt,
 * streaming and calibration-age operations, and this class wraps each one in Begin/End pairs
 * through AsyncHelper. Event subscriptions are kept in three delegate fields that are updated with
 * lock-free compare-exchange loops. Subclasses call protected helpers to raise these events.
 * Streaming state starts Closed and raises StreamingStateChanged on every protected assignment.
 * Bubble state is set once in the constructor and later changes only through
 * OnElectronicBubbleStateChanged, which raises its event only when the value actually differs.
 */
using System;
using Brimeto.Brasatec.Interfaces;
using Brimeto.Brasatec.Interfaces.Gnss;
using Brimeto.Brasatec.Interfaces.Gnss.ElectronicBubble;

namespace Brimeto.Brasatec.DriverCommon.Interfaces.Gnss
{
    public abstract class BrasatecElectronicBubbleBetaBase : IBrasatecElectronicBubbleBeta
    {
        /// <summary>
        /// Backing delegates for the three custom events; each raise copies the field into a local
        /// first, so a concurrent unsubscribe that sets it to null cannot cause a null invocation.
        /// </summary>
        private EventHandler<StreamingStateChangedEventArgs> streamingStateChanged;
        private EventHandler<ElectronicBubbleStateChangedEventArgs> electronicBubbleStateChanged;
        private EventHandler<TiltValuesChangedEventArgs> tiltValuesChanged;
        /// <summary>
        /// Stays Closed until a subclass assigns through the protected setter.
        /// </summary>
        private StreamingState streamingState = StreamingState.Closed;

        /// <summary>
        /// Assigned by the constructor without raising ElectronicBubbleStateChanged.
        /// </summary>
        private SensorCommonState electronicBubbleState;

        public event EventHandler<StreamingStateChangedEventArgs> StreamingStateChanged
        {
            // Lock-free subscribe: read the current delegate, build the combined one, and let
            // CompareExchange store it only if the field still holds what was read. For example,
            // thread A reads null while thread B stores h1 first; A's exchange returns h1, which
            // differs from null, so A retries and combines h1 with its own handler.
            add
            {
                EventHandler<StreamingStateChangedEventArgs> handler;
                EventHandler<StreamingStateChangedEventArgs> currentHandler = streamingStateChanged;
                do
                {
                    handler = currentHandler;
                    EventHandler<StreamingStateChangedEventArgs> comparedHandler = handler;
                    currentHandler = System.Threading.Interlocked.CompareExchange(ref streamingStateChanged, (EventHandler<StreamingStateChangedEventArgs>)System.Delegate.Combine(comparedHandler, value), comparedHandler);
                } while (handler != currentHandler);
            }
            // Same retry loop using Delegate.Remove; a handler that was never added leaves the
            // delegate unchanged, so the first exchange succeeds and the loop exits.
            remove
            {
                EventHandler<StreamingStateChangedEventArgs> handler;
                EventHandler<StreamingStateChangedEventArgs> currentHandler = streamingStateChanged;
                do
                {
                    handler = currentHandler;
                    EventHandler<StreamingStateChangedEventArgs> comparedHandler = handler;
                    currentHandler = System.Threading.Interlocked.CompareExchange(ref streamingStateChanged, (EventHandler<StreamingStateChangedEventArgs>)System.Delegate.Remove(comparedHandler, value), comparedHandler);
                } while (handler != currentHandler);
            }
        }

        /// <summary>
        /// Virtual, but uses the same compare-exchange pattern as StreamingStateChanged on its own
        /// field.
        /// </summary>
        public virtual event EventHandler<ElectronicBubbleStateChangedEventArgs> ElectronicBubbleStateChanged
        {
            add
            {
                EventHandler<ElectronicBubbleStateChangedEventArgs> handler;
                EventHandler<ElectronicBubbleStateChangedEventArgs> currentHandler = electronicBubbleStateChanged;
                do
                {
                    handler = currentHandler;
                    EventHandler<ElectronicBubbleStateChangedEventArgs> comparedHandler = handler;
                    currentHandler = System.Threading.Interlocked.CompareExchange(ref electronicBubbleStateChanged, (EventHandler<ElectronicBubbleStateChangedEventArgs>)System.Delegate.Combine(comparedHandler, value), comparedHandler);
                } while (handler != currentHandler);
            }
            remove
            {
                EventHandler<ElectronicBubbleStateChangedEventArgs> handler;
                EventHandler<ElectronicBubbleStateChangedEventArgs> currentHandler = electronicBubbleStateChanged;
                do
                {
                    handler = currentHandler;
                    EventHandler<ElectronicBubbleStateChangedEventArgs> comparedHandler = handler;
                    currentHandler = System.Threading.Interlocked.CompareExchange(ref electronicBubbleStateChanged, (EventHandler<ElectronicBubbleStateChangedEventArgs>)System.Delegate.Remove(comparedHandler, value), comparedHandler);
                } while (handler != currentHandler);
            }
        }

        /// <summary>
        /// Called only from the StreamingState setter; handlers run synchronously on the thread
        /// that assigned the state.
        /// </summary>
        private void OnStreamingStateChanged(object sender, StreamingStateChangedEventArgs e)
        {
            var handler = streamingStateChanged;
            if (handler != null)
                handler(sender, e);
        }

        public StreamingState StreamingState
        {
            get
            {
                return streamingState;
            }
            // Fires the event on every assignment, even when the new value equals the old one, so
            // subclasses should assign only on real transitions if duplicates matter to listeners.
            protected set
            {
                streamingState = value;
                OnStreamingStateChanged(this, new StreamingStateChangedEventArgs(value));
            }
        }

        public SensorCommonState ElectronicBubbleState
        {
            get
            {
                return electronicBubbleState;
            }
            // Outside the constructor, only OnElectronicBubbleStateChanged writes this, which
            // keeps the value and the event in step.
            private set
            {
                electronicBubbleState = value;
            }
        }

        /// <summary>
        /// Sets the starting bubble state silently; no handler can be attached before construction,
        /// so nothing would be notified anyway.
        /// </summary>
        public BrasatecElectronicBubbleBetaBase(SensorCommonState defaultState)
        {
            ElectronicBubbleState = defaultState;
        }

        /// <summary>
        /// Raised by OnTiltValuesChanged, which subclasses call for each new tilt reading.
        /// </summary>
        public virtual event EventHandler<TiltValuesChangedEventArgs> TiltValuesChanged
        {
            add
            {
                EventHandler<TiltValuesChangedEventArgs> handler;
                EventHandler<TiltValuesChangedEventArgs> currentHandler = tiltValuesChanged;
                do
                {
                    handler = currentHandler;
                    EventHandler<TiltValuesChangedEventArgs> comparedHandler = handler;
                    currentHandler = System.Threading.Interlocked.CompareExchange(ref tiltValuesChanged, (EventHandler<TiltValuesChangedEventArgs>)System.Delegate.Combine(comparedHandler, value), comparedHandler);
                } while (handler != currentHandler);
            }
            remove
            {
                EventHandler<TiltValuesChangedEventArgs> handler;
                EventHandler<TiltValuesChangedEventArgs> currentHandler = tiltValuesChanged;
                do
                {
                    handler = currentHandler;
                    EventHandler<TiltValuesChangedEventArgs> comparedHandler = handler;
                    currentHandler = System.Threading.Interlocked.CompareExchange(ref tiltValuesChanged, (EventHandler<TiltValuesChangedEventArgs>)System.Delegate.Remove(comparedHandler, value), comparedHandler);
                } while (handler != currentHandler);
            }
        }

        /// <summary>
        /// AsyncHelper.BeginMethod runs GetTiltValues asynchronously; the reading is obtained by
        /// passing the returned IAsyncResult to EndGetTiltValues.
        /// </summary>
        public virtual IAsyncResult BeginGetTiltValues(AsyncCallback asyncCallback, object state)
        {
            return AsyncHelper.BeginMethod<TiltValues>(GetTiltValues, asyncCallback, state);
        }


        /// <summary>
        /// Convenience overload that passes null as the caller state.
        /// </summary>
        public virtual IAsyncResult BeginGetTiltValues(AsyncCallback asyncCallback)
        {
            return this.BeginGetTiltValues(asyncCallback, null);
        }

        /// <summary>
        /// Returns the TiltValues that GetTiltValues produced for the matching Begin call.
        /// </summary>
        public virtual TiltValues EndGetTiltValues(IAsyncResult asyncResult)
        {
            return AsyncHelper.EndMethod<TiltValues>(asyncResult);
        }

        /// <summary>
        /// Starts streaming at whatever rate the subclass's parameterless StartStreamingTiltValues
        /// uses.
        /// </summary>
        public virtual IAsyncResult BeginStartStreamingTiltValues(AsyncCallback asyncCallback, object state)
        {
            return AsyncHelper.BeginMethod(StartStreamingTiltValues, asyncCallback, state);
        }

        public virtual IAsyncResult BeginStartStreamingTiltValues(AsyncCallback asyncCallback)
        {
            return BeginStartStreamingTiltValues(asyncCallback, null);
        }

        /// <summary>
        /// Forwards tiltRate to the PositionRate overload of StartStreamingTiltValues.
        /// </summary>
        public virtual IAsyncResult BeginStartStreamingTiltValues(PositionRate tiltRate, AsyncCallback asyncCallback, object state)
        {
            return AsyncHelper.BeginMethod<PositionRate>(StartStreamingTiltValues, tiltRate, asyncCallback, state);
        }

        public virtual IAsyncResult BeginStartStreamingTiltValues(PositionRate tiltRate, AsyncCallback asyncCallback)
        {
            return BeginStartStreamingTiltValues(tiltRate, asyncCallback, null);
        }

        /// <summary>
        /// Completes either Begin overload, because both go through AsyncHelper's non-generic begin
        /// for void operations.
        /// </summary>
        public virtual void EndStartStreamingTiltValues(IAsyncResult asyncResult)
        {
            AsyncHelper.EndMethod(asyncResult);
        }

        /// <summary>
        /// Stopping streaming does not change StreamingState here; any state change is up to the
        /// subclass.
        /// </summary>
        public virtual IAsyncResult BeginStopStreamingTiltValues(AsyncCallback asyncCallback, object state)
        {
            return AsyncHelper.BeginMethod(StopStreamingTiltValues, asyncCallback, state);
        }

        public virtual IAsyncResult BeginStopStreamingTiltValues(AsyncCallback asyncCallback)
        {
            return BeginStopStreamingTiltValues(asyncCallback, null);
        }

        public virtual void EndStopStreamingTiltValues(IAsyncResult asyncResult)
        {
            AsyncHelper.EndMethod(asyncResult);
        }

        /// <summary>
        /// Wraps GetCalibrationAgeInformation; the result comes back through
        /// EndGetCalibrationAgeInformation.
        /// </summary>
        public virtual IAsyncResult BeginGetCalibrationAgeInformation(AsyncCallback asyncCallback, object state)
        {
            return AsyncHelper.BeginMethod<CalibrationAgeInformation>(GetCalibrationAgeInformation, asyncCallback, state);
        }

        public virtual System.IAsyncResult BeginGetCalibrationAgeInformation(System.AsyncCallback asyncCallback)
        {
            return this.BeginGetCalibrationAgeInformation(asyncCallback, null);
        }

        public virtual CalibrationAgeInformation EndGetCalibrationAgeInformation(IAsyncResult asyncResult)
        {
            return AsyncHelper.EndMethod<CalibrationAgeInformation>(asyncResult);
        }

        /// <summary>
        /// Passes calibrationAgeLimit unchanged to SetCalibrationAgeLimit; no range check is made
        /// at this level.
        /// </summary>
        public virtual IAsyncResult BeginSetCalibrationAgeLimit(int calibrationAgeLimit, AsyncCallback callback, object state)
        {
            return AsyncHelper.BeginMethod<int>(SetCalibrationAgeLimit, calibrationAgeLimit, callback, state);
        }

        public virtual System.IAsyncResult BeginSetCalibrationAgeLimit(int calibrationAgeLimit, AsyncCallback callback)
        {
            return this.BeginSetCalibrationAgeLimit(calibrationAgeLimit, callback, null);
        }

        /// <summary>
        /// Completes a BeginSetCalibrationAgeLimit call; there is no result to return.
        /// </summary>
        public virtual void EndSetCalibrationAgeLimit(IAsyncResult asyncResult)
        {
            AsyncHelper.EndMethod(asyncResult);
        }

        /// <summary>
        /// Synchronous operations that each subclass implements; every Begin method above
        /// dispatches to one of these.
        /// </summary>
        public abstract TiltValues GetTiltValues();

        public abstract void StartStreamingTiltValues();

        public abstract void StartStreamingTiltValues(PositionRate tiltRate);

        public abstract void StopStreamingTiltValues();

        public abstract CalibrationAgeInformation GetCalibrationAgeInformation();

        public abstract void SetCalibrationAgeLimit(int calibrationAgeLimit);

        /// <summary>
        /// Each call creates new event args with this instance as the sender; if there are no
        /// subscribers, the reading is dropped.
        /// </summary>
        protected void OnTiltValuesChanged(TiltValues tiltValues)
        {
            var handler = tiltValuesChanged;
            if (handler != null)
                handler(this, new TiltValuesChangedEventArgs(tiltValues));
        }

        /// <summary>
        /// Raises the event only on an actual change. For example, if the current state is X, a
        /// call with X does nothing; a call with Y stores Y and then notifies handlers with Y.
        /// </summary>
        protected void OnElectronicBubbleStateChanged(SensorCommonState bubbleState)
        {

            if (bubbleState != ElectronicBubbleState)
            {
                // Stored before the handlers run, so a handler that reads ElectronicBubbleState
                // sees the new value.
                ElectronicBubbleState = bubbleState;

                var handler = electronicBubbleStateChanged;
                if (handler != null)
                    handler(this, new ElectronicBubbleStateChangedEventArgs(bubbleState));
            }
        }

        /// <summary>
        /// Fixed identifier reporting this object as the electronic bubble beta GNSS interface,
        /// whatever the subclass.
        /// </summary>
        public Brimeto.Brasatec.InterfaceType InterfaceType
        {
            get
            {
                return InterfaceTypeGnss.ElectronicBubbleBeta;
            }
        }
    }
}
