/*
 * Part of the sensor class that deletes remote files, passes L-band correction data to the
 * satellites interface and creates the TCP communicator. DeleteFile sends a service-method message
 * and reads a status from the reply, while SetLBandCorrection acts only while cancelRequested is
 * set.
 */
namespace Catalyst
{
    using System.Runtime.CompilerServices;
    using com.brimeto.bluebottle.remoteapi.protocolbuffers;
    using Brimeto.Brasatec.DriverCommon;
    using Brimeto.Brasatec.Interfaces.Gnss.Satellites;
    
    internal partial class CatalystSensor : SensorBase, Brimeto.Brasatec.ISensor2
    {
        public bool DeleteFile(string filename) 
        {
            var deleteFile = new DeleteFile { FileName = filename };
            var serviceMethod = new ServiceMethod { DeleteFile = deleteFile };
            var returnValue = InvokeServiceMethod(serviceMethod, ServiceMethodID.MethodDeleteFile);
            // A missing reply or a missing result body counts as failure, as does any status other
            // than 1.
            if (returnValue == null || returnValue.DeleteFileReturnVal == null)
            {
                return false;
            }
            
            return returnValue.DeleteFileReturnVal.Status == 1;
        }
        
        /// <summary>
        /// Synchronized locks on the instance, so checks and resets of cancelRequested from
        /// separate calls cannot interleave.
        /// </summary>
        [MethodImpl(MethodImplOptions.Synchronized)]
        public void SetLBandCorrection(int lBandBeam, double lBandCno, double lBandAzimuth, double lBandElevation)
        {
            if (!cancelRequested)
            {
                return;
            }
            
            ((SatellitesDriver)FindInterface<IBrasatecSatellites>()).UpdateSatellite(lBandBeam, lBandCno, lBandAzimuth, lBandElevation);
            // Beam -1 is still passed to the driver, then clears the flag, so later calls return
            // at once until it is set again.
            if (lBandBeam == -1)
            {
                cancelRequested = false;
            }
        }
        
        private void ReleaseConnection()
        {
            CheckLicenseAndStart();
        }
        
        private void ReleaseHandlers()
        {
            ReleaseSession();
        }
        
        private Brimeto.Brasatec.Connection.ITCPCommunicator CreateCommunicator(string hostname, int port)
        {
            return new NtripTcpConnection(this, hostname, port);
        }
    }
}
