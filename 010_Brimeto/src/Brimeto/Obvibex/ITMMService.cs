/*
 * Lists the calls a client makes on the manager service over an Android binder. Most calls take an
 * appId and a tid and return licence data. Geoid files are read by id: OpenGeoidFile returns an
 * id, GetGeoidFileData reads a chunk given by length and offset, and CloseGeoidFile ends the read.
 */
using System;

namespace Brimeto.Obvibex {
	/// <summary>
	/// The manager service's licence interface (the AIDL interface of ITMMServiceStub).
	/// </summary>
	public interface ITMMService : global::Android.OS.IInterface
	{
		string GetDeviceIdentifier();
		global::Brimeto.Obvibex.LicenseGroupParcelable GetLicenseGroup(string appId, string tid);
		string GetEncryptedLicense(string appId, string tid);
		string GetLastModified(string appId, string tid);
		global::Brimeto.Obvibex.LicenseFeatureInfoParcelable GetLicenseFeature(string appId, string tid, string licenseInfoSource, string featureName);
		string GetUserName(string appId, string tid);
		bool DownloadLicense(string appId, string tid);
		bool IsAppKnown(string appId, string tid, string packageName, string _unused_);
		string GetCorrectionSettings(string appId, string tid);
		int OpenGeoidFile(string appId, string tid, string filename);
		byte[] GetGeoidFileData(int file_id, int length, long offset);
		void CloseGeoidFile(int file_id);
		long GetGeoidFileSize(int file_id);
		byte[] GetGeoidFileChecksum(int file_id);
		void Ping();
	}
}
