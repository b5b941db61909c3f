namespace Brimeto.Empower.Common
{
	/// <summary>
	/// EMPOWER module status class.
	/// </summary>
	public class ModuleStatus
	{

		/// <summary>
		/// Detailed state codes.
		/// </summary>
		public enum DetailedState
		{
			/// <summary> None. </summary>
			None = 0,
			/// <summary> Off vacant. </summary>
			OffVacant = 1,
			/// <summary> Off error. </summary>
			OffError = 2,
			/// <summary> Off agent idle. </summary>
			OffAgentIdle = 3,
			/// <summary> Off user. </summary>
			OffUser = 4,
			/// <summary> Off airplane. </summary>
			OffAirplane = 5,
			/// <summary> Off suspend. </summary>
			OffSuspend = 6,
			/// <summary> On pre authorization. </summary>
			OnPreAuthorization = 7,
			/// <summary> On. </summary>
			On = 8,
			/// <summary> On suspend. </summary>
			OnSuspend = 9,
			/// <summary> Busy. </summary>
			Busy = 10
		}

		/// <summary>
		/// Module manager errors.
		/// </summary>
		public enum ErrorCode
		{
			/// <summary> Module manager indicates no error condition, normal. </summary>
			None = 0,
			/// <summary>
			/// Module manager detected error.
			/// </summary>
			UnspecifiedError = 1,
			/// <summary> Attached module does not support the required minimum module manager interface specification. </summary>
			IncompatibleModule = 2,
			/// <summary> Agent that returned true to the isManagedModule() reported to be no longer available in the system. </summary>
			AgentUnavailable = 3,
			/// <summary> Check enteredPassword() failed due to password does not match. </summary>
			AuthorizationFailed = 4,
			/// <summary>
			/// The validity period tracked by the module manager expired. Module manager does not
			/// automatically re-authenticate when period expires; newly connected agents may not be
			/// notified of authorization state of the module; the authorized state is expired, module
			/// removed from service.
			/// </summary>
			AgentValidityPeriodExpired = 5,
			/// <summary> Module reports it has over-current condition and entered into safe state. </summary>
			ModuleOverCurrentCondition = 6,
			/// <summary> There was an exception in agent's implementation of the required callbacks. </summary>
			AgentCallbackFailed = 7,
			/// <summary> Agent released the module without deleting it. </summary>
			AgentReleased = 8
		}
	}
}
