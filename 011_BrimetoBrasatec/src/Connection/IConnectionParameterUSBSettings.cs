namespace Brimeto.Brasatec.Connection
{
    /// <summary>
    /// USB link.
    /// </summary>
    public interface IConnectionParameterUSBSettings : IConnectionParameter
    {
        /// <summary>
        /// Gets or sets the USB vendor id.
        /// </summary>
        int VendorId { get; set; }

        /// <summary>
        /// Gets or sets the USB product id.
        /// </summary>
        int ProductId { get; set; }

        /// <summary>
        /// Gets or sets the communicator carrying the link.
        /// </summary>
        ICommunicator Communicator { get; set; }
    }
}
