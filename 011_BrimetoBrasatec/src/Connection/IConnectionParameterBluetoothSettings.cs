/*
 * Extends the connection parameter contract with a read-write integer Port.
 */
namespace Brimeto.Brasatec.Connection
{
    public interface IConnectionParameterBluetoothSettings : IConnectionParameter
    {
        int Port { get; set; }
    }
}
