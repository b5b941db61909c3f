namespace Brimeto.Licensing.V2
{
    /// <summary>
    /// Status defaults to 0 when no response arrived. Only this assembly can set Detail, while
    /// callers may set every other property.
    /// </summary>
    public class Message
    {
        /// <summary>
        /// HTTP status code
        /// If there is no status code, then it means that the request could not include remote host,
        /// typically because of unreachable remote host
        /// </summary>
        public int Status { get; set; }

        /// <summary>
        /// Error message included in the remote response
        /// </summary>
        public string Detail { get; internal set; }

        /// <summary>
        /// Source of error message
        /// </summary>
        public string Source { get; set; }

        /// <summary>
        /// Description of error
        /// </summary>
        public string Error { get; set; }

        /// <summary>
        /// Description Id of error
        /// </summary>
        public string Id { get; set; }

        /// <summary>
        /// Name of the message, and the parameters of its translated text
        /// </summary>
        public string Name { get; set; }
        public System.Collections.Generic.IList<string> TranslationParameters { get; set; }
    }
}
