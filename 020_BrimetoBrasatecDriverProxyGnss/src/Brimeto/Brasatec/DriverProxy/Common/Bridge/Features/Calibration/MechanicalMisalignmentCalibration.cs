/*
 * Adapts a mechanical misalignment calibration proxy to the calibration interface. Reading Steps
 * the first time pulls the step vector from the proxy, maps each entry with a StepMapper and
 * caches the result. Handlers for step changes are registered through a listener container bound
 * to the proxy's add and remove listener methods. On every subscription that listener is given the
 * same StepMapper, so it converts steps the same way Steps does. A calibration run maps the
 * interface parameters to proxy parameter types and hands them to the proxy. The parameter and
 * requirement APIs offer nothing: their lists are empty and their factories always throw.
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
	/// Android implementation of a <see cref="Interfaces.Gnss.Calibration.MechanicalMisalignmentCalibration"/>.
	/// </summary>
	internal class MechanicalMisalignmentCalibration : Interfaces.Gnss.Calibration.MechanicalMisalignmentCalibration
	{
		#region Fields

		/// <summary>
		/// Every operation goes to this proxy, which also provides the steps and the listener
		/// registration methods.
		/// </summary>
		private readonly IMechanicalMisalignmentCalibrationProxy _MechanicalMisalignmentCalibrationProxy;

		/// <summary>
		/// Null until the first Steps read; after that it is the list Steps always returns.
		/// </summary>
		private List<ICalibrationStep> _calibrationSteps;

		/// <summary>
		/// Keeps the step vector from the first Steps read referenced for the life of this object.
		/// </summary>
		private ICalibrationStepVector _calibrationStepVector;

		/// <summary>
		/// Shared by the Steps mapping and the step-changed listener.
		/// </summary>
		private readonly StepMapper _stepMapper;

		private readonly ListenerBridgeContainer<CalibrationStepChangedEventArgs, CalibrationStepChangedListener> _calibrationStepChangedListenerBridgeContainer;

		#endregion

		#region Constructors

		public MechanicalMisalignmentCalibration(ProxySensor proxySensor, IMechanicalMisalignmentCalibrationProxy calibrationProxy)
		{
			_MechanicalMisalignmentCalibrationProxy = calibrationProxy;
			_stepMapper = new StepMapper();
			// The proxy's add and remove listener methods are passed as delegates, together with
			// the sensor, so the container can bind handler registration to this proxy.
			_calibrationStepChangedListenerBridgeContainer = new ListenerBridgeContainer<CalibrationStepChangedEventArgs, CalibrationStepChangedListener>(proxySensor, calibrationProxy.addCalibrationStepChangedListener, calibrationProxy.removeCalibrationStepChangedListener);
		}

		#endregion

		#region Properties

		/// <inheritdoc />
		public sealed override IEnumerable<ICalibrationStep> Steps
		{
			get
			{
				// The proxy is asked for its steps only on the first read; each later read returns
				// the cached list as it stands.
				if(_calibrationSteps == null)
				{
					_calibrationSteps = new List<ICalibrationStep>();

					_calibrationStepVector = _MechanicalMisalignmentCalibrationProxy.getSteps();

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
				// Called after Add on each subscription, so the listener from the container maps
				// steps with this object's mapper.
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
			// Always throws for any type, since ListSupportedParameterTypes offers none.
			throw new ArgumentException("Unsupported parameter", nameof(type));
		}

		public override IEnumerable<CalibrationRequirementType> ListSupportedCalibrationRequirementTypes()
		{
			return Enumerable.Empty<CalibrationRequirementType>();
		}

		/// <inheritdoc />
		public override ICalibrationRequirement GetCalibrationRequirement(CalibrationRequirementType type)
		{
			// Both requirement overloads throw for every type, in line with the empty requirement
			// type list.
			throw new ArgumentException("Unsupported CalibrationRequirement", nameof(type));
		}

		/// <inheritdoc />
		public override ICalibrationRequirement GetCalibrationRequirement(CalibrationRequirementType type, IEnumerable<ICalibrationParameter> parameters)
		{
			throw new ArgumentException("Unsupported CalibrationRequirement", nameof(type));
		}

		public override void RunCalibrationBlocking(IEnumerable<ICalibrationParameter> parameters)
		{
			// Converts the interface parameters into proxy parameter types with the shared mapping
			// table, then calls the proxy's blocking run.
			_MechanicalMisalignmentCalibrationProxy.runCalibrationBlocking(MappingTable<CalibrationParameterMap, CalibrationParameterType, CalibrationParameterTypeProxy>.Map.MapCalibrationParameters(parameters));
		}

		public override void EndRunCalibration(IAsyncResult asyncResult)
		{
			// AsyncHelper.EndMethod completes the asynchronous call for this result.
			AsyncHelper.EndMethod(asyncResult);
		}

		#endregion
	}
}
