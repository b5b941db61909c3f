/*
 * Extends the connection parameter contract with a read-write power save flag.
 */
namespace Brimeto.Brasatec.Connection
{
    public interface IConnectionParameterPowerSettings : IConnectionParameter
    {
        bool PowerSaveMode { get; set; }
    }
}
