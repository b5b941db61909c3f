namespace Brimeto.Brasatec.Connection
{
    /// <summary>
    /// Radio link over a Bluetooth bridge.
    /// </summary>
    public interface IConnectionParameterBluetoothRadioSettings : IConnectionParameter, IConnectionParameterRadioCommonSettings
    {
    }
}
