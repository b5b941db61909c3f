/*
 * Holds one module's status as a fixed set of values: the constructor stores each argument in a
 * matching privately set property, with no validation or derivation.
 */
using System;
using System.Collections.Generic;

namespace Brimeto.Empower.Common
{
	/// <summary>
	/// Implementation of the IModuleStatus interface for the Droid platform
	/// </summary>
	public class ModuleStatusImpl : IModuleStatus
	{
		/// <summary>
		/// Only the constructor sets these, so nothing keeps Ready, Authorized or InErrorState
		/// consistent with DetailedState or ErrorCode.
		/// </summary>
		public bool Authorized { get; private set; }
		public ModuleStatus.DetailedState DetailedState { get; private set; }
		public ModuleStatus.ErrorCode ErrorCode { get; private set; }
		public bool InErrorState { get; private set; }
		public uint ModuleBayIndex { get; private set; }
		public bool Ready { get; private set; }
		public String StateMessage { get; private set; }
		public List<IModuleUsbDetails> UsbDetails { get; private set; }
		public bool VbusEnabled { get; private set; }

		/// <summary>
		/// Initializes a new instance of the <see cref="ModuleStatusImpl"/> class.
		/// </summary>
		public ModuleStatusImpl(List<IModuleUsbDetails> usbDetails, uint moduleBayIndex, ModuleStatus.DetailedState state, ModuleStatus.ErrorCode errorCode, String stateMessage, bool ready, bool authorized, bool vbusEnabled, bool inErrorState)
		{
			this.ModuleBayIndex = moduleBayIndex;
			// The list is kept by reference, not copied, so later edits to the caller's list show
			// through UsbDetails; null is accepted.
			this.UsbDetails = usbDetails;
			this.DetailedState = state;
			this.ErrorCode = errorCode;
			this.StateMessage = stateMessage;
			this.Ready = ready;
			this.Authorized = authorized;
			this.VbusEnabled = vbusEnabled;
			this.InErrorState = inErrorState;
		}
	}
}
