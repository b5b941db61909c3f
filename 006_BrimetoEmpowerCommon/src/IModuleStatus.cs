using System;
using System.Collections.Generic;

namespace Brimeto.Empower.Common
{
	/// <summary>
	/// Status of an EMPOWER module.
	/// </summary>
	public interface IModuleStatus
	{
		/// <summary>
		/// Gets a value indicating whether this <see cref="IModuleStatus"/> authorized.
		/// </summary>
		/// <value><c>true</c> if authorized; otherwise, <c>false</c>.</value>
		bool Authorized {
			// Read-only through this interface; implementations fix the value when the status is
			// built.
			get;
		}

		/// <summary>
		/// Gets the state of the detailed.
		/// </summary>
		/// <value>The state of the detailed.</value>
		ModuleStatus.DetailedState DetailedState {
			get;
		}
			
		/// <summary>
		/// Gets the error code.
		/// </summary>
		/// <value>The error code.</value>
		ModuleStatus.ErrorCode ErrorCode {
			// ErrorCode.None means no error condition; any other value names the module manager's
			// reported fault.
			get;
		}

		/// <summary>
		/// Gets a value indicating whether this <see cref="IModuleStatus"/> is in error state.
		/// </summary>
		/// <value><c>true</c> if is in error state; otherwise, <c>false</c>.</value>
		bool InErrorState {
			get;
		}

		/// <summary>
		/// Gets the 0 based module slot index.
		/// </summary>
		/// <value>The index of the module in the empower module bay.</value>
		uint ModuleBayIndex {
			// Zero-based, so the first bay is 0; being unsigned, it can never be negative.
			get;
		}

		/// <summary>
		/// Gets a value indicating whether this <see cref="IModuleStatus"/> ready.
		/// </summary>
		/// <value><c>true</c> if ready; otherwise, <c>false</c>.</value>
		bool Ready {
			get;
		}

		/// <summary>
		/// Gets the state message.
		/// </summary>
		/// <value>The state message.</value>
		String StateMessage {
			get;
		}

		/// <summary>
		/// Describes the USB details for a peripheral.
		/// </summary>
		/// <value>The USB details.</value>
		List<IModuleUsbDetails> UsbDetails {
			// May hold several entries, one per USB device attached through the module.
			get;
		}

		/// <summary>
		/// Gets a value indicating whether this <see cref="IModuleStatus"/> vbus enabled.
		/// </summary>
		/// <value><c>true</c> if vbus enabled; otherwise, <c>false</c>.</value>
		bool VbusEnabled {
			get;
		}
	}

}
