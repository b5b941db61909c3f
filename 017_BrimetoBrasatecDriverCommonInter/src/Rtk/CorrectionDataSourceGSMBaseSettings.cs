/*
 * Shared settings for the GSM correction sources: the dial-in number, the dial-init and dial
 * command strings, and an event that reports changes in dial-in status. Both GSM subclasses build
 * on it and add their own Type.
 */
using System;
using System.Collections.Generic;
using Brimeto.Brasatec.Interfaces.Gnss.Rtk;

namespace Brimeto.Brasatec.DriverCommon.Interfaces.Gnss.Rtk
{
    public abstract class CorrectionDataSourceGSMBaseSettings : CorrectionDataSourceAdvancedBase, ICorrectionDataSourceGSMBaseSettings
    {
        public virtual event EventHandler<DialInStatusChangedEventArgs> DialInStatusChanged;
        public virtual string DialInitCommand { get; set; }
        public virtual string DialCommand { get; set; }
        public virtual string DialInNumber { get; set; }

        protected CorrectionDataSourceGSMBaseSettings(IEnumerable<CorrectionDataFormat> supportedCorrectionDataFormats) : base(supportedCorrectionDataFormats) {}

        /// <summary>
        /// Raises DialInStatusChanged with this settings object as the sender. Only code in this
        /// assembly can call it, and when nobody has subscribed the arguments are simply dropped.
        /// </summary>
        internal void OnDialInStatusChanged(DialInStatusChangedEventArgs gSmDialInStatusChangedEventArgs)
        {
            if (DialInStatusChanged != null)
            {
                DialInStatusChanged(this, gSmDialInStatusChangedEventArgs);
            }
        }
    }
}
