using System;
using Brimeto.Brasatec.Interfaces.Gnss.ReceiverFiles;


namespace Brimeto.Brasatec.DriverCommon.Interfaces.Gnss.Files
{
    /// <summary>
    /// Information about a file stored on the receiver
    /// </summary>
    public class ReceiverFileInfo : IReceiverFileInfo
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="ReceiverFileInfo"/> class.
        /// </summary>
        /// <param name="filename">File name of the file on the receiver</param>
        /// <param name="created">Time stamp of when the file was created</param>
        /// <param name="size">Size in bytes of the file on the receiver</param>
        public ReceiverFileInfo()
        {
        }

        public ReceiverFileInfo(string filename, long created, long size)
        {
            FileName = filename;
            // The value counts seconds from 1970-01-01 00:00:00, and the result has
            // DateTimeKind.Unspecified rather than Utc. For example, 86400 gives 1970-01-02
            // 00:00:00. Negative values give earlier dates. AddSeconds throws
            // ArgumentOutOfRangeException if the result falls outside the DateTime range.
            Created = new DateTime(1970, 1, 1, 0, 0, 0).AddSeconds(created);
            // Size is a uint, so files of 4 GiB or more cannot be represented.
            Size = (uint)size;
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="ReceiverFileInfo"/> class.
        /// </summary>
        /// <param name="filename">File name of the file on the receiver</param>
        /// <param name="created">Time stamp of when the file was created</param>
        /// <param name="size">Size in bytes of the file on the receiver</param>
        public ReceiverFileInfo(string filename, DateTime created, uint size)
        {
            FileName = filename;
            // The DateTime is stored as passed, so its Kind is kept. This differs from the long
            // overload, which always yields Unspecified.
            Created = created;
            Size = size;
        }

        /// <inheritdoc />
        public string FileName { get; set; }

        /// <inheritdoc />
        public DateTime Created { get; set; }

        /// <inheritdoc />
        public uint Size { get; set; }
    }
}
