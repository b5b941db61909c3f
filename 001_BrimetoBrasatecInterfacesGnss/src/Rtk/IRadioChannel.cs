namespace Brimeto.Brasatec.Interfaces.Gnss.Rtk
{
    /// <summary>
    /// A radio channel found by a channel scan.
    /// </summary>
    public interface IRadioChannel
    {
        int Id { get; }

        double Frequency { get; }

        bool InUse { get; }
    }
}
