namespace Brimeto.Brasatec.DriverManagement.Android
{
    /// <summary>
    /// Login2 message that contains error detail, which is usable at runtime
    /// </summary>
    public interface ILicenseV2Message
    {
        /// <summary>
        /// Human-Readable Message Identifier/Key
        /// </summary>
        /// <remarks>
        /// Corresponding value should be used to uniquely 
        /// reference this message, which might represent 
        /// error, warning, or feature change
        /// </remarks>
        string Id { get; }

        /// <summary>
        /// Server OMS Source Identifier
        /// </summary>
        /// <remarks>
        /// Indicates the server service which reported this message
        /// </remarks>
        string Source { get; }

        /// <summary>
        /// Server API Status Code
        /// </summary>
        /// <remarks>
        /// Represents corresponding HTTP status code
        /// associated with the given message
        /// </remarks>
        int Status { get; }

        /// <summary>
        /// Message Detail (if supplied)
        /// </summary>
        /// <remarks>
        /// This field is optional more more info detail about the given message
        /// </remarks>
        string Detail { get; }

        /// <summary>
        /// Underlying Error Details
        /// </summary>
        /// <remarks>
        /// This field provides developer information related to 
        /// the condition under which the given message was issued
        /// </remarks>
        string Error { get; }
    }
}
