namespace Brimeto.Brasatec.DriverCommon.Connection
{
    using System;
    using System.Text.RegularExpressions;

    using Brimeto.Brasatec.Connection;

    /// <summary>
    /// Base class for creating of Bluetooth parameters
    /// </summary>
    public class BluetoothSettingsBase : IBluetoothSettings
    {
        /// <summary>
        /// Creates the base for Bluetooth settings
        /// </summary>
        protected BluetoothSettingsBase()
        {
        }

        /// <summary>
        /// Creates the base for Bluetooth settings on the given port
        /// </summary>
        /// <param name="port">Port to use</param>
        protected BluetoothSettingsBase(int port)
        {
            this.Port = port;
        }

        /// <summary>
        /// Gets or sets the port
        /// </summary>
        public int Port { get; set; }

        /// <summary>
        /// Creates a bluetooth parameter object compatible with the sensor
        /// </summary>
        /// <param name="address">Address the subclass should check if this connection type accepts this address, in case it does it MUST call this methods.</param>
        /// <returns>Connection parameter for use as a bluetooth parameter</returns>
        public IBluetoothParameterAddress CreateBluetoothParameter(string address)
        {
            // Null and empty are rejected together below, so a caller gets one "not specified"
            // error for both cases.
            if (!string.IsNullOrEmpty(address))
            {
                // This is a cheap length check before the regex runs. The real rule is the exact
                // 12-character count on the first group.
                if (address.Length < 12)
                {
                    throw new ArgumentException("Invalid Bluetooth address [number of characters]");
                }

                // Group 1 is the alphanumeric body and group 2 is an optional "." suffix of
                // digits. For example, "0011AABBCCDD.3" matches with body "0011AABBCCDD".
                var regex = new Regex(@"^([a-zA-Z0-9]*)(\.\d*)?$");
                var matches = regex.Matches(address);

                // The pattern is anchored with ^ and $, so a valid input gives exactly one match.
                // Anything else means a character outside the pattern.
                if (matches.Count != 1)
                {
                    throw new ArgumentException("Invalid Bluetooth address [Invalid characters]");
                }

                // Only the part before the optional suffix must be 12 characters. A 13-character
                // body with no suffix fails here even though it passed the earlier checks.
                if (matches[0].Groups[1].Value.Length != 12)
                {
                    throw new ArgumentException("Invalid Bluetooth address [number of characters]");
                }
            }
            else
            {
                throw new ArgumentException("Bluetooth Device Address is not specified");
            }

            // The stored Address keeps the suffix exactly as it was given. It is not trimmed to 12
            // characters.
            return this.CreateBluetoothParameterInternal(address);
        }

        /// <summary>
        /// Creates an internal bluetooth parameter
        /// </summary>
        /// <param name="address">Address to use</param>
        /// <returns>Bluetooth address </returns>
        protected IBluetoothParameterAddress CreateBluetoothParameterInternal(string address)
        {
            return new BluetoothParameterAddress { Address = address };
        }

        /// <summary>
        /// Creates a bluetooth parameter object compatible with the sensor
        /// </summary>
        /// <param name="port">Port the com port should check if this connection type accepts this port, in case it does it MUST call this methods.</param>
        /// <returns>Connection parameter for use as a bluetooth parameter</returns>
        public IBluetoothParameterComPort CreateBluetoothParameter(int port)
        {
            // Unlike the address overload, the port is not validated, so zero and negative values
            // are accepted.
            return new BluetoothParameterComPort { Port = port };
        }

        /// <summary>
        /// Gets of sets the bluetooth parameter
        /// </summary>
        public virtual IBluetoothParameter BluetoothParameter { get; set; }
    }
}
