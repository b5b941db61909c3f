/*
 * Wraps a DatumRtcmGridResiduals value for the DatumRTCMGridResidualsUpdate event of
 * IBrasatecRtkSurvey; the constructor stores it unchecked and the property is read-only outside
 * the class.
 */
using System;
using Brimeto.Brasatec.DriverCommon.Interfaces.Gnss.Rtk;

namespace Brimeto.Brasatec.Interfaces.Gnss.Rtk
{
    /// <summary>
    /// Grid residuals received in RTCM messages.
    /// </summary>
    public class DatumRtcmGridResidualsEventArgs : EventArgs
    {
        public DatumRtcmGridResidualsEventArgs(DatumRtcmGridResiduals gridResiduals)
        {
            GridResiduals = gridResiduals;
        }

        public DatumRtcmGridResiduals GridResiduals { get; private set; }
    }
}
