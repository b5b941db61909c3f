/*
 * NTRIP correction-source settings: a user, a password and a mount point on top of the TCP base,
 * with Type fixed to NTRIP. RequestMountPoint lets a subscriber choose a mount point and hands it
 * a delegate that loads the source table.
 */
using System;
using System.Collections.Generic;
using Brimeto.Brasatec.Interfaces.Gnss.Rtk;

namespace Brimeto.Brasatec.DriverCommon.Interfaces.Gnss.Rtk
{
    public class CorrectionDataSourceNTRIPSettings : CorrectionDataSourceAdvancedTCP, ICorrectionDataSourceNTRIPSettings
    {
        public CorrectionDataSourceNTRIPSettings(IEnumerable<CorrectionDataFormat> supportedCorrectionDataFormats) : base(supportedCorrectionDataFormats) {}

        public override CorrectionDataSourceType Type
        {
            get { return CorrectionDataSourceType.NTRIP; }
        }

        public virtual event EventHandler<MountPointRequestedEventArgs> MountPointRequested;

        public virtual string User { get; set; }
        public virtual string Password { get; set; }
        public virtual string MountPoint { get; set; }

        public String RequestMountPoint(Func<IEnumerable<String[]>> loadSourceTableDelegate)
        {
            // Copied to a local so that a handler removed between the null check and the call
            // cannot leave a null delegate to invoke.
            var handler = MountPointRequested;

            if (handler != null)
            {
                var e = new MountPointRequestedEventArgs(loadSourceTableDelegate);

                handler(this, e);

                // A cancelled choice and an empty choice both give String.Empty, the same as
                // having no subscriber. The chosen value is returned but never written to
                // MountPoint.
                if (!e.Cancel && !String.IsNullOrEmpty(e.MountPoint))
                {
                    return e.MountPoint;
                }
            }

            return String.Empty;
        }
    }
}
