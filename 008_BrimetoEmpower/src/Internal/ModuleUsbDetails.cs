using Brimeto.Empower.Common;

namespace Brimeto.Empower.Internal
{
    /// <summary>
    /// Describes an emPower module and exposes its details
    /// </summary>
    class ModuleUsbDetails : IModuleUsbDetails
    {
        /// <summary>
        /// Get or sets the the device instance ID
        /// </summary>
        public string DeviceInstanceID { get; set; }

        /// <summary>
        /// Gets or sets the the module's USB manufacturer
        /// </summary>
        public string Manufacturer { get; set; }

        /// <summary>
        /// Gets or sets the the module's USB model
        /// </summary>
        public string Model { get; set; }

        /// <summary>
        /// Gets or sets the the module's USB product ID
        /// </summary>
        public uint ProductID { get; set; }

        /// <summary>
        /// Gets or sets the the module's USB serial number
        /// </summary>
        public string SerialNumber { get; set; }

        /// <summary>
        /// Gets the or sets the the module's USB vendor ID
        /// </summary>
        public uint VendorID { get; set; }
    }
}
