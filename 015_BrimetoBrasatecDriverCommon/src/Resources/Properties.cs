namespace Brimeto.Brasatec.DriverCommon.Resources
{
    /// <summary>
    /// Display names of the connection parameters.
    /// </summary>
    internal class Properties
    {
        /// <summary>Bluetooth link.</summary>
        internal static string Bluetooth => "Bluetooth";

        /// <summary>Radio over a Bluetooth bridge.</summary>
        internal static string BluetoothRadio => "Bluetooth Radio";

        /// <summary>Base radio over a Bluetooth bridge.</summary>
        internal static string BluetoothRadioBase => "Bluetooth Radio Base";

        /// <summary>Base radio.</summary>
        internal static string RadioBase => "Radio Base";

        /// <summary>Single radio.</summary>
        internal static string RadioSingle => "Radio Single";
    }
}
