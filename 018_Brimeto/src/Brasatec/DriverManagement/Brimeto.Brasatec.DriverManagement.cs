namespace Brimeto.Brasatec.DriverManagement
{
	/// <summary>
	/// This interface will hold ISV details
	/// </summary>
    public interface IIsvDetails
    {
		/// <summary>
		/// Read-only here; implementations supply both values, no setter exists.
		/// </summary>
		string IsvName { get; }
		string ApplicationId { get; }
    }
}
