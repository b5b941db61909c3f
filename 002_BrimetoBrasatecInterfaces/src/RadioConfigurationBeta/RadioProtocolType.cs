/*
 * Protocol values that the beta radio configuration interfaces list, check, create and report.
 */
namespace Brimeto.Brasatec.Interfaces.RadioConfigurationBeta
{
    public enum RadioProtocolType
    {
        TrimTalk450S, TrimMark3, TrimMark2, TT450S_HW, Transparent, TransparentFST, Satel
    }
}
