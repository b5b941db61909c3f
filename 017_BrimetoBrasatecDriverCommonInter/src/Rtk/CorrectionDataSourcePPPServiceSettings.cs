/*
 * Settings for a PPP correction service: only a name, with Type fixed to PPP_Service. It has no
 * settings base class and takes no supported-format list.
 */
using Brimeto.Brasatec.Interfaces.Gnss.Rtk;

namespace Brimeto.Brasatec.DriverCommon.Interfaces.Gnss.Rtk
{
    public class CorrectionDataSourcePPPServiceSettings : ICorrectionDataSourcePPPServiceSettings
    {
        public CorrectionDataSourceType Type
        {
            get { return CorrectionDataSourceType.PPP_Service; }
        }

        public CorrectionDataSourcePPPServiceSettings() { }

        public virtual string Name { get; set; }
    }
}
