/*
 * Wraps a mechanical misalignment calibration reset proxy behind the calibration interface. The
 * first read of Steps fetches the proxy's step vector, converts each entry with a StepMapper and
 * caches the list for all later reads. Step-changed handlers pass through a listener container
 * that calls the proxy's add and remove listener methods. Each subscription also gives that
 * listener the same StepMapper, so events and Steps produce matching step objects. A run
 * translates the interface parameters into proxy parameter types before the proxy is called. No
 * parameter or requirement types are offered: the list methods return empty sequences and the
 * factory methods throw.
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
	/// Android implementation of a <see cref="Interfaces.Gnss.Calibration.MechanicalMisalignmentCalibrationReset"/>.
	/// </summary>
	internal class MechanicalMisalignmentCalibrationReset : Interfaces.Gnss.Calibration.MechanicalMisalignmentCalibrationReset
	{
		#region Fields

		/// <summary>
		/// Target of every forwarded call; it also provides the steps and the methods for adding
		/// and removing listeners.
		/// </summary>
		private readonly IMechanicalMisalignmentCalibrationResetProxy _MechanicalMisalignmentCalibrationResetProxy;

		/// <summary>
		/// Null before the first Steps read, then the cached mapped list.
		/// </summary>
		private List<ICalibrationStep> _calibrationSteps;

		/// <summary>
		/// Keeps the proxy's step vector referenced after the first Steps read, for as long as this
		/// object lives.
		/// </summary>
		private ICalibrationStepVector _calibrationStepVector;

		/// <summary>
		/// The single mapper used both for Steps and by the step-changed listener.
		/// </summary>
		private readonly StepMapper _stepMapper;

		private readonly ListenerBridgeContainer<CalibrationStepChangedEventArgs, CalibrationStepChangedListener> _calibrationStepChangedListenerBridgeContainer;

		#endregion

		#region Constructors

		public MechanicalMisalignmentCalibrationReset(ProxySensor proxySensor, IMechanicalMisalignmentCalibrationResetProxy calibrationProxy)
		{
			_MechanicalMisalignmentCalibrationResetProxy = calibrationProxy;
			_stepMapper = new StepMapper();
			// The container is given the sensor and the proxy's add and remove listener methods as
			// delegates for binding handlers to this proxy.
			_calibrationStepChangedListenerBridgeContainer = new ListenerBridgeContainer<CalibrationStepChangedEventArgs, CalibrationStepChangedListener>(proxySensor, calibrationProxy.addCalibrationStepChangedListener, calibrationProxy.removeCalibrationStepChangedListener);
		}

		#endregion

		#region Properties

		/// <inheritdoc />
		public sealed override IEnumerable<ICalibrationStep> Steps
		{
			get
			{
				// Only the first read calls the proxy; each later read returns the stored list.
				if(_calibrationSteps == null)
				{
					_calibrationSteps = new List<ICalibrationStep>();

					_calibrationStepVector = _MechanicalMisalignmentCalibrationResetProxy.getSteps();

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
				// Done after Add on each subscription, so the listener from the container shares
				// the mapper used by Steps.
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
			// Every type is rejected, which matches the empty list from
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
			// Throws for every requirement type; the two-argument overload does the same.
			throw new ArgumentException("Unsupported CalibrationRequirement", nameof(type));
		}

		/// <inheritdoc />
		public override ICalibrationRequirement GetCalibrationRequirement(CalibrationRequirementType type, IEnumerable<ICalibrationParameter> parameters)
		{
			throw new ArgumentException("Unsupported CalibrationRequirement", nameof(type));
		}

		public override void RunCalibrationBlocking(IEnumerable<ICalibrationParameter> parameters)
		{
			// The shared mapping table converts the interface parameters to proxy parameter types,
			// and the proxy's blocking run receives the result.
			_MechanicalMisalignmentCalibrationResetProxy.runCalibrationBlocking(MappingTable<CalibrationParameterMap, CalibrationParameterType, CalibrationParameterTypeProxy>.Map.MapCalibrationParameters(parameters));
		}

		public override void EndRunCalibration(IAsyncResult asyncResult)
		{
			// AsyncHelper.EndMethod ends the asynchronous call for this result.
			AsyncHelper.EndMethod(asyncResult);
		}

		#endregion
	}
}
