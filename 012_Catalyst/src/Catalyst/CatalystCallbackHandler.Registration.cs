using com.brimeto.bluebottle.remoteapi.protocolbuffers;

namespace Catalyst
{
    partial class CatalystCallbackHandler
    {
        /// <summary>
        /// The service told how this client is registered.
        /// </summary>
        private void OnRegistrationMessage(RegistrationStatus registrationStatus)
        {
            blueBottleSensor.InfoLog(TAG, "OnRegistrationStatusChanged " + registrationStatus);
            blueBottleSensor.OnRegistrationChanged(registrationStatus);
        }
    }
}
