/*
 * Contract for a licence service connector. It covers a device identifier, an interactive Login
 * that yields an account tid, per-application licence and settings queries scoped by appId and
 * tid, and a geoid file reader. The reader opens a file to get an id, then queries size and
 * checksum, reads ranges by offset, and closes by that id.
 */
using System;
using Android.App;
using Android.Content;
using Android.OS;
using Brimeto.Licensing.V2;

namespace Brimeto.Brasatec
{
    public interface ITMMLicenseServiceConnector
    {

        string GetDeviceIdentifier();


        /// <summary>
        /// The implementation hands back, through action, the delegate that must receive the
        /// activity result.
        /// </summary>
        string Login(string appId, Activity activity, ref Action<int, Result, Intent> action);

        void Logout(string appId, string tid);

        string GetUserName(string appId, string tid);

        Licensing.V2.ILicenseGroup GetLicenseGroup(string appId, string tid);

        string GetLicenseString(string appId, string tid);

        bool IsAppKnown(string appId, string tid, string packageName);

        bool DownloadLicense(string appId, string tid);

        DateTime GetLastModified(string appId, string tid);

        string GetCorrectionSettings(string appId, string tid);

        int OpenGeoidFile(string appId, string tid, string filename);

        byte[] GetGeoidFileData(int file_id, int length, long offset) ;

        void CloseGeoidFile(int file_id);

        long GetGeoidFileSize(int file_id);
        
        byte[] GetGeoidFileChecksum(int file_id);
    }
}
