/*
 * Wraps a DatumRtcmParameters value for the DatumRTCMParametersUpdate event of IBrasatecRtkSurvey;
 * the constructor stores it unchecked and only the class can reassign it.
 */
using System;
using Brimeto.Brasatec.DriverCommon.Interfaces.Gnss.Rtk;

namespace Brimeto.Brasatec.Interfaces.Gnss.Rtk
{
    /// <summary>
    /// Datum parameters received in RTCM messages.
    /// </summary>
    public class DatumRtcmParametersEventArgs : EventArgs
    {
        public DatumRtcmParametersEventArgs(DatumRtcmParameters parameters)
        {
            Parameters = parameters;
        }

        public DatumRtcmParameters Parameters { get; private set; }
    }
}
