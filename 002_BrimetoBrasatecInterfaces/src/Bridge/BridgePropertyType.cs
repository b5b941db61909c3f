namespace Brimeto.Brasatec.Interfaces.Bridge
{
    /// <summary>This class communicates what property interface returned when using the BridgePropertyChanged and the GetProperty calls.
    /// When this matches the class name for a registered command then it can be used with.
    /// This enables the received and handling of new properties of the external hardware unit if required before the SDK is updated.</summary>
    public class BridgePropertyType
    {
        /// <summary>
        /// Each instance carries only this name, with no value, so the name is the only thing that
        /// tells one property type from another in logs and lookups.
        /// </summary>
        private readonly string _name;
        /// <summary>Connected.</summary>
        public static readonly BridgePropertyType<IBridgeConnectedProperty> Connection = new BridgePropertyType<IBridgeConnectedProperty>("Connected");
        /// <summary>PowerLevel in %.</summary>
        public static readonly BridgePropertyType<IBridgePowerLevelProperty> PowerLevel = new BridgePropertyType<IBridgePowerLevelProperty>("PowerLevel");
        /// <summary>PowerSource Int32 where 0 = unknown, 1 = AC current, 2 = DC current, 3 = Battery pack and 4 = UPS.</summary>
        public static readonly BridgePropertyType<IBridgePowerSourceProperty> PowerSource = new BridgePropertyType<IBridgePowerSourceProperty>("PowerSource");
        /// <summary>PowerState Int32 where 0 = ON, 1 = OFF and 2 = SHUTTING_DOWN.</summary>
        public static readonly BridgePropertyType<IBridgePowerStateProperty> PowerState = new BridgePropertyType<IBridgePowerStateProperty>("PowerState");
        /// <summary>ConnectionType Int32 where 0 = INTERNAL and 1 = EXTERNAL.</summary>
        public static readonly BridgePropertyType<IBridgeConnectionTypeProperty> ConnectionType = new BridgePropertyType<IBridgeConnectionTypeProperty>("ConnectionType");
        /// <summary>Firmware version.</summary>
        public static readonly BridgePropertyType<IBridgeFirmwareProperty> Firmware = new BridgePropertyType<IBridgeFirmwareProperty>("Firmware");
        /// <summary>Version.</summary>
        public static readonly BridgePropertyType<IBridgeVersionProperty> Version = new BridgePropertyType<IBridgeVersionProperty>("Version");
        /// <summary>Serial number.</summary>
        public static readonly BridgePropertyType<IBridgeSerialNumberProperty> SerialNumber = new BridgePropertyType<IBridgeSerialNumberProperty>("SerialNumber");
        /// <summary>New instance with a custom name.</summary>
        /// <param name="name">Property name.</param>
        protected BridgePropertyType(string name)
        {
            // The name is not checked here, so a null or duplicate name is accepted and ToString
            // then returns it exactly as given.
            _name = name;
        }

        /// <summary>To String.</summary>
        /// <returns>Property name</returns>
        public override string ToString()
        {
            // Returns the name given at construction, for example "PowerLevel" for the static
            // PowerLevel instance, so callers can match property types against names reported by
            // the unit.
            return _name;
        }
    }

    /// <summary>This class communicates what property interface returned when using the BridgePropertyChanged and the GetProperty calls.
    /// When this matches the class name for a registered command then it can be used with.
    /// This enables the received and handling of new properties of the external hardware unit if required before the SDK is updated.
    /// Generic type safe version.</summary>
    /// <typeparam name="TBridgeProperty"></typeparam>
    public class BridgePropertyType<TBridgeProperty> : BridgePropertyType
        where TBridgeProperty : IBridgeProperty
    {
        /// <summary>New instance with a custom name.</summary>
        /// <param name="name">Property name.</param>
        public BridgePropertyType(string name)
            : base(name)
        {
        }
    }
}
