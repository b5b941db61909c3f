namespace Brimeto.Brasatec.Interfaces.Gnss.Rtk
{
	/// <summary>
	/// Implementers must supply every member of both base interfaces plus the hang-up command.
	/// </summary>
	public interface ICorrectionDataSourceGSMSettings :
		ICorrectionDataSourceGSMBaseSettings, ICorrectionDataSourceAdvanced
	{
		/// <summary>
		/// The hang up command is the command the radio needs to receive in order 
		/// to terminate an active call.
		/// </summary>
		string HangUpCommand { get; set; }
	}
}
