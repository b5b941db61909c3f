/*
 * Presents a bias calibration proxy through the calibration interface. The steps are read from the
 * proxy once, mapped through a StepMapper and cached. Step-changed handlers go through a listener
 * container built on the proxy's add and remove listener methods, and that listener is given the
 * same StepMapper. Running a calibration converts the interface parameters into proxy parameter
 * types and calls the proxy. No parameter or requirement types are offered: the list methods
 * return empty sequences and the factory methods always throw.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Brimeto.Brasatec.DriverCommon;
using Brimeto.Brasatec.DriverProxy.Common.Android.Wrapper;
using Brimeto.Brasatec.DriverProxy.Common.Bridge;
using Brimeto.Brasatec.DriverProxy.Common.Bridge.Android;
using Brimeto.Brasatec.DriverProxy.Common.Wrapper;
using Brimeto.Brasatec.DriverProxy.Gnss.Wrapper;
using Brimeto.Brasatec.Interfaces.Calibration;
using Brimeto.Brasatec.Interfaces.Gnss.Calibration;

namespace Brimeto.Brasatec.DriverProxy.Common.Bridge.Features.Calibration
{
	/// <summary>
	/// Android implementation of a <see cref="Interfaces.Gnss.Calibration.BiasCalibration"/>.
	/// </summary>
	internal class BiasCalibration : Interfaces.Gnss.Calibration.BiasCalibration
	{
		#region Fields

		/// <summary>
		/// Proxy that every operation forwards to; it also supplies the step vector and the
		/// listener add and remove methods.
		/// </summary>
		private readonly IBiasCalibrationProxy _BiasCalibrationProxy;

		/// <summary>
		/// Stays null until Steps is first read; from then on Steps returns this same list.
		/// </summary>
		private List<ICalibrationStep> _calibrationSteps;

		/// <summary>
		/// Holds the proxy's step vector after the first Steps read, so it stays referenced for as
		/// long as this object does.
		/// </summary>
		private ICalibrationStepVector _calibrationStepVector;

		/// <summary>
		/// One mapper instance, shared by Steps and the step-changed listener.
		/// </summary>
		private readonly StepMapper _stepMapper;

		private readonly ListenerBridgeContainer<CalibrationStepChangedEventArgs, CalibrationStepChangedListener> _calibrationStepChangedListenerBridgeContainer;

		#endregion

		#region Constructors

		public BiasCalibration(ProxySensor proxySensor, IBiasCalibrationProxy calibrationProxy)
		{
			_BiasCalibrationProxy = calibrationProxy;
			_stepMapper = new StepMapper();
			// The container gets the sensor and the proxy's add and remove listener methods as
			// delegates, which tie handler registration to the proxy.
			_calibrationStepChangedListenerBridgeContainer = new ListenerBridgeContainer<CalibrationStepChangedEventArgs, CalibrationStepChangedListener>(proxySensor, calibrationProxy.addCalibrationStepChangedListener, calibrationProxy.removeCalibrationStepChangedListener);
		}

		#endregion

		#region Properties

		/// <inheritdoc />
		public sealed override IEnumerable<ICalibrationStep> Steps
		{
			get
			{
				// Lazy load: the proxy is asked only once, and later reads return the cached list
				// without calling it again.
				if(_calibrationSteps == null)
				{
					_calibrationSteps = new List<ICalibrationStep>();

					_calibrationStepVector = _BiasCalibrationProxy.getSteps();

					foreach (var step in _calibrationStepVector)
					{
						_calibrationSteps.Add(_stepMapper.MapStep(step));
					}
				}

				return _calibrationSteps;
			}
		}

		#endregion

		#region Events

		/// <inheritdoc />
		public override event EventHandler<CalibrationStepChangedEventArgs> CalibrationStepChanged
		{
			add
			{
				_calibrationStepChangedListenerBridgeContainer.Add(value);
				// Runs after each Add, so the listener the container hands back converts incoming
				// steps with the same mapper that Steps uses.
				_calibrationStepChangedListenerBridgeContainer.GetListener().SetStepMapper(_stepMapper);
			}
			remove { _calibrationStepChangedListenerBridgeContainer.Remove(value); }
		}

		#endregion

		#region Methods

		public override IEnumerable<CalibrationParameterType> ListSupportedParameterTypes()
		{
			return Enumerable.Empty<CalibrationParameterType>();
		}

		public override ICalibrationParameter CreateParameter(CalibrationParameterType type)
		{
			// Every call throws, whatever the type, which matches the empty list from
			// ListSupportedParameterTypes.
			throw new ArgumentException("Unsupported parameter", nameof(type));
		}

		public override IEnumerable<CalibrationRequirementType> ListSupportedCalibrationRequirementTypes()
		{
			return Enumerable.Empty<CalibrationRequirementType>();
		}

		/// <inheritdoc />
		public override ICalibrationRequirement GetCalibrationRequirement(CalibrationRequirementType type)
		{
			throw new ArgumentException("Unsupported CalibrationRequirement", nameof(type));
		}

		/// <inheritdoc />
		public override ICalibrationRequirement GetCalibrationRequirement(CalibrationRequirementType type, IEnumerable<ICalibrationParameter> parameters)
		{
			throw new ArgumentException("Unsupported CalibrationRequirement", nameof(type));
		}

		public override void RunCalibrationBlocking(IEnumerable<ICalibrationParameter> parameters)
		{
			// The interface parameters are converted into proxy parameter types through the shared
			// mapping table before the proxy's blocking run is called.
			_BiasCalibrationProxy.runCalibrationBlocking(MappingTable<CalibrationParameterMap, CalibrationParameterType, CalibrationParameterTypeProxy>.Map.MapCalibrationParameters(parameters));
		}

		public override void EndRunCalibration(IAsyncResult asyncResult)
		{
			// Finishing the asynchronous call is left to AsyncHelper.EndMethod.
			AsyncHelper.EndMethod(asyncResult);
		}

		#endregion
	}
}
