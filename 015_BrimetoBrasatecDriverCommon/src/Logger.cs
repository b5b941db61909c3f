using System;
using System.Linq;
using Brimeto.Brasatec.DriverCommon.Core.Android;

namespace Brimeto.Brasatec.DriverCommon
{
    /// <summary>
    /// Logger of a driver part: formats each entry and writes it under its tag to the device log.
    /// </summary>
    public class Logger : ILogger
    {
        private readonly IDeviceStdLog _log = new AndroidStdLog();

        /// <summary>
        /// Creates the logger.
        /// </summary>
        /// <param name="name">Name of the part logging; prefixes each tag.</param>
        public Logger(String name)
        {
            Name = name;
        }

        /// <summary>
        /// Gets the name of the part logging.
        /// </summary>
        public String Name { get; private set; }

        private String Tag(String tag)
        {
            return Name + "." + tag;
        }

        private static String Format(String format, Object[] args)
        {
            return args == null || args.Length == 0 ? format : String.Format(format, args);
        }

        public override void Error(String tag, String format, params Object[] args)
        {
            _log.WriteError(Tag(tag), Format(format, args));
        }

        public override void Error(String tag, Exception exception, String format, params Object[] args)
        {
            _log.WriteError(Tag(tag), Format(format, args) + " : " + exception);
        }

        public override void Info(String tag, String format, params Object[] args)
        {
            _log.WriteInfo(Tag(tag), Format(format, args));
        }

        public override void Debug(String tag, String format, params Object[] args)
        {
            _log.WriteDebug(Tag(tag), Format(format, args));
        }

        public override void Warn(String tag, String format, params Object[] args)
        {
            _log.WriteWarning(Tag(tag), Format(format, args));
        }

        public override bool Enabled()
        {
            return true;
        }

        public override void Traffic(String protocol, byte[] data, int length, Boolean tx)
        {
            _log.WriteDebug(Tag(protocol), (tx ? "TX " : "RX ") + String.Join(" ", data.Take(length).Select(b => b.ToString("X2"))));
        }
    }
}
