using System;

namespace Com.Brimeto.Timservice {
	/// <summary>
	/// The installation manager's licence service: the device serial number and the licence file it holds.
	/// </summary>
	public interface ITimService : global::Android.OS.IInterface
	{
		string SerialNumber { get; }
		string LicenseFile { get; }
	}
}
