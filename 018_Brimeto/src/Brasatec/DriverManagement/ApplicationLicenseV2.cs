/*
 * Serves V2 licenses from a license service connector and watches the license file for changes.
 * Every instance registers a weak reference in a static list. One static timer, created by the
 * first instance, polls the connector's last-modified stamp for each live instance every ten
 * seconds. It raises LicenseFileChangedNotification when a stamp differs from the one last seen.
 * Geoid files are mirrored into a local cache, compared by size and MD5 data, and downloaded in
 * chunks when they differ.
 */
using System;
using System.Linq;
using Brimeto.Licensing.V2;
using Brimeto.Brasatec.DriverManagement;
using System.IO;
using System.Collections.Generic;
using System.Threading;

namespace Brimeto.Brasatec.DriverManagement
{
    internal class ApplicationLicenseV2 : ApplicationLicenseV2Base
    {
        private const int SyncFileCheckInterval = 10000; //ms

        private DateTime? _lastSyncFileTimestamp = null;
        private static Timer _syncFileCheckTimer = null;
        private readonly ITMMLicenseServiceConnector _connector;
        private readonly string _storagePath;

        /// <summary>
        /// Weak references let instances be collected while still registered, and the timer
        /// callback drops the dead entries. The list also serves as the lock for all registration
        /// and polling.
        /// </summary>
        private static readonly List<WeakReference<ApplicationLicenseV2>> LicenseInstances = new List<WeakReference<ApplicationLicenseV2>>();

        public ApplicationLicenseV2(Func<string> getBrimetoId, string applicationId, ITMMLicenseServiceConnector connector,string storagePath):base(getBrimetoId)
        {
            _connector = connector;
            ApplicationId = applicationId;
            HostSerialNumber = connector.GetDeviceIdentifier();
            _storagePath = storagePath;

            // Evaluated on each call, so a changed BrimetoId is picked up.
            GetCorrectionUserSettings = () => connector.GetCorrectionSettings(ApplicationId, BrimetoId);
            SyncGeoidFile = LocalSyncGeoidFile;
            // This comes last because it reads ApplicationId and BrimetoId, which must already be
            // set.
            StartSyncFileCheck();
        }

        private void StartSyncFileCheck()
        {
            lock (LicenseInstances)
            {
                // Seeding the stamp here means the first tick only reports a change made after
                // construction.
                _lastSyncFileTimestamp = _connector.GetLastModified(ApplicationId,BrimetoId);
                if (_syncFileCheckTimer == null)
                {
                    // The timer is shared by all instances: its first callback fires after 10 s,
                    // then every 10 s on a thread-pool thread.
                    _syncFileCheckTimer = new Timer(SyncFileCheck, null, SyncFileCheckInterval, SyncFileCheckInterval);
                }

                LicenseInstances.Add(new WeakReference<ApplicationLicenseV2>(this));
            }
        }

        private static void SyncFileCheck(object state)
        {
            try
            {
                lock (LicenseInstances)
                {
                    // Iterates over a copy so dead references can be removed from the list inside
                    // the loop.
                    foreach (var instanceWeakReference in LicenseInstances.ToArray())
                    {
                        ApplicationLicenseV2 instance;
                        if (instanceWeakReference.TryGetTarget(out instance))
                        {
                            var licenseFileTimestamp = instance._connector.GetLastModified(instance.ApplicationId, instance.BrimetoId);

                            if (instance._lastSyncFileTimestamp != licenseFileTimestamp)
                            {
                                // Handlers run while the lock is held, so registration of new
                                // instances waits until they finish.
                                instance.OnLicenseFileChangedNotification();
                            }

                            instance._lastSyncFileTimestamp = licenseFileTimestamp;
                        }
                        else
                        {
                            LicenseInstances.Remove(instanceWeakReference);
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                // An exception from any instance ends this pass for all remaining instances; they
                // are polled again on the next tick.
                DriverManager.LogError("SyncFileCheck - {0}",ex.Message);
            }
        }

        public override Licensing.V2.ILicenseGroup GetLicenseGroup(string applicationId)
        {
            return _connector.GetLicenseGroup(applicationId,BrimetoId);
        }

        public override string GetEncryptedLicense(string applicationId)
        {
            return _connector.GetLicenseString(applicationId, BrimetoId);
        }

        private static bool CompareBytes(byte[] src, byte[] target)
        {
            // Null on either side counts as a mismatch, so a missing local .md5 file forces a
            // download.
            if ((src == null)||(target == null))
                return false;
            if (src.Length != target.Length)
                return false;

            for (int i = 0; i < src.Length; i++)
            {
                if (src[i] != target[i])
                    return false;
            }
            return true;
        }

        private string LocalSyncGeoidFile(string path)
        {
            try
            {
                // Only the file name is kept. For example, a/b/geoid.ggf is cached as
                // <storage>/CachedGeoidFiles/geoid.ggf, with its checksum in geoid.md5.
                var geoidFile = Path.GetFileName(path);
                
                var dir = Path.Combine(_storagePath, "CachedGeoidFiles");
                Directory.CreateDirectory(dir);
                var localFilePath = Path.Combine(dir, geoidFile);
                var checksumfile = Path.ChangeExtension(localFilePath, ".md5");
                

                var fileId = _connector.OpenGeoidFile(ApplicationId,BrimetoId,geoidFile);
                var syncOk = false;

                // A negative id skips syncing, and the method returns an empty string.
                if (fileId >= 0)
                {
                    try
                    {
                        long localFileLength = 0; //default if nolocal file
                        

                        var remoteFileLength = _connector.GetGeoidFileSize(fileId);


                        if (File.Exists(localFilePath))
                        {
                            localFileLength = new FileInfo(localFilePath).Length;
                        }

                        byte[] localCheckSumData = null;
                        byte[] remoteCheckSumData = _connector.GetGeoidFileChecksum(fileId);
                        if (File.Exists(checksumfile))
                        {
                            localCheckSumData = File.ReadAllBytes(checksumfile);
                        }



                        //compare size and MD5 Checksums to see if we need to download a new version
                        if (remoteFileLength > 0 && (remoteFileLength != localFileLength || !CompareBytes(remoteCheckSumData, localCheckSumData)))
                        {
                            

                            // FileMode.Create truncates any existing cached copy before the new
                            // data is written.
                            using (var stream = new FileStream(localFilePath, FileMode.Create, FileAccess.Write))
                            {
                                long offset = 0;
                                while (true)
                                {
                                    const int bytesPerChunk = 1024 * 512; //512KB
                                    // Reads 512 KB chunks until the connector returns null. For
                                    // example, a 1,200,000-byte file arrives as 524288 + 524288 +
                                    // 151424 bytes if every chunk but the last is full.
                                    var bytes = _connector.GetGeoidFileData(fileId, bytesPerChunk, offset);
                                    if (bytes == null)
                                        break;
                                    stream.Write(bytes);
                                    offset += bytes.Length;
                                }
                                // The checksum sidecar is written only when the byte count equals
                                // the reported size; otherwise syncOk stays false and an empty
                                // string is returned.
                                if (offset == remoteFileLength)
                                {
                                    File.WriteAllBytes(checksumfile, remoteCheckSumData);
                                    syncOk = true;
                                }
                            }
                            
                        }
                        else
                        {
                            // Also reached when the remote size is zero or less; in that case the
                            // local path is returned without any download.
                            syncOk = true;
                        }
                    }
                    catch (Exception)
                    {
                        //ignore any exceptions
                    }
                    // Reached after both success and a swallowed failure, so an opened file is
                    // closed unless CloseGeoidFile itself throws.
                    _connector.CloseGeoidFile(fileId);
                }
                if (syncOk) 
                    return localFilePath;

            }
            catch (Exception)
            {
                //ignore errors
            }
            return string.Empty;
        }
    }
}
