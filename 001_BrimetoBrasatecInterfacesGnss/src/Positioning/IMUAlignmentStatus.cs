/*
 * Lists the inertial unit alignment states; NotAvailable has value 0 and is the default.
 */
namespace Brimeto.Brasatec.Interfaces.Gnss.Positioning
{
    /// <summary>
    /// Imualignment status.
    /// </summary>
    public enum IMUAlignmentStatus
    {
        NotAvailable,
        Unaligned,
        Coarse,
        Fine
    }
}
