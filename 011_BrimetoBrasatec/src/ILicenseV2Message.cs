namespace Brimeto.Brasatec
{
    /// <summary>
    /// Represents a license V2 message.
    /// </summary>
    public interface ILicenseV2Message
    {
        /// <summary>
        /// Gets the license message ID.
        /// </summary>
        /// <value>
        /// The identifier.
        /// </value>
        string Id { get; }

        /// <summary>
        /// Gets the source that responded in this message.
        /// </summary>
        /// <value>
        /// The source.
        /// </value>
        string Source { get; }

        /// <summary>
        /// Gets the status of the license request.
        /// </summary>
        /// <value>
        /// The status.
        /// </value>
        int Status { get; }

        /// <summary>
        /// Gets the detail.
        /// </summary>
        /// <value>
        /// The detail.
        /// </value>
        string Detail { get; }

        /// <summary>
        /// Gets the error.
        /// </summary>
        /// <value>
        /// The error.
        /// </value>
        string Error { get; }
    }
}
