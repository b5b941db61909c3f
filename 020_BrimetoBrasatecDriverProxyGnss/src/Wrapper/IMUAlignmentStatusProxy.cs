/*
 * Proxy codes for IMU alignment, from not available through coarse to fine.
 */
namespace Brimeto.Brasatec.DriverProxy.Gnss.Wrapper
{
    public enum IMUAlignmentStatusProxy
    {
        IMUAS_NotAvailable = 0,
        IMUAS_Unaligned = 1,
        IMUAS_Coarse = 2,
        IMUAS_Fine = 3,
    }
}
