namespace Brimeto.Licensing.V2
{
    /// <summary>
    /// Licensing Error
    /// </summary>
    public class LicenseError
    {
        /// <summary>
        /// Create Licensing Error
        /// </summary>
        /// <param name="trackingId"></param>
        /// <param name="message"></param>
        public LicenseError(string trackingId, string message)
        {
            // Values are stored as given, with no null or empty check. Private setters keep both
            // fixed after construction.
            TrackingId = trackingId;
            Message = message;
        }

        /// <summary>
        /// Get or private set message
        /// </summary>
        public string Message { get; private set; }

        /// <summary>
        /// Get or private set tracking id
        /// </summary>
        public string TrackingId { get; private set; }
    }
}
