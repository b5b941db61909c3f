using System;
using System.Runtime.CompilerServices;

namespace Brimeto.Brasatec.DriverCommon
{
    /// <summary>
    /// This is the platform agnostic part of logging. To port to a new platform, implement this abstract class on
    /// that platform and also provide a <see cref="LoggerFactory"/>
    /// </summary>
    public abstract class ILogger : IDisposable
    {
        /// <summary>
        /// Start to log an error. Override this in the derived class.
        /// </summary>
        /// <param name="tag">A tag. By convention, it's the method name calling this function</param>
        /// <param name="format">A format to print to the log following C#'s String.format convention</param>
        /// <param name="args">One or more arguments used in the format string</param>
        public abstract void Error(String tag, String format, params Object[] args);

        /// <summary>
        /// Start to log an exception as an error. Override this in the derived class.
        /// </summary>
        /// <param name="tag">A tag. By convention, it's the method name calling this function</param>
        /// <param name="format">A format to print to the log following C#'s String.format convention</param>
        /// <param name="args">One or more arguments used in the format string</param>
        public abstract void Error(String tag, Exception exception, String format, params Object[] args);

        /// <summary>
        /// Start to log information. Override this in the derived class.
        /// </summary>
        /// <param name="tag">A tag. By convention, it's the method name calling this function</param>
        /// <param name="format">A format to print to the log following C#'s String.format convention</param>
        /// <param name="args">One or more arguments used in the format string</param>
        public abstract void Info(String tag, String format, params Object[] args);

        /// <summary>
        /// Start to log a debug message. Override this in the derived class.
        /// </summary>
        /// <param name="tag">A tag. By convention, it's the method name calling this function</param>
        /// <param name="format">A format to print to the log following C#'s String.format convention</param>
        /// <param name="args">One or more arguments used in the format string</param>
        public abstract void Debug(String tag, String format, params Object[] args);

        /// <summary>
        /// Start to log a warning. Override this in the derived class.
        /// </summary>
        /// <param name="tag">A tag. By convention, it's the method name calling this function</param>
        /// <param name="format">A format to print to the log following C#'s String.format convention</param>
        /// <param name="args">One or more arguments used in the format string</param>
        public abstract void Warn(String tag, String format, params Object[] args);

        /// <summary>
        /// Returns true if logging is enabled. Override this in the derived class.
        /// </summary>
        public abstract bool Enabled();

        /// <summary>
        /// Dump all the traffic.
        /// </summary>
        /// <param name="protocol">Protocol name such as "NMEA 0183"</param>
        /// <param name="data">An array or raw data</param>
        /// <param name="length">The number of data bytes in the array</param>
        /// <param name="tx">True if transmit, else false.</param>
        public abstract void Traffic(String protocol, byte[] data, int length, Boolean tx);

        /// <summary>
        /// Use this in log calls, it will get the current method any tag it
        /// </summary>
        /// <param name="method">To override the method determination</param>
        /// <returns>The current method</returns>
        public static String GetMethodName([CallerMemberName] String method = null)
        {
            // The compiler fills method with the caller's member name only when the argument is
            // omitted; passing a value, including null, returns that value unchanged.
            return method;
        }

        /// <summary>
        /// Dispose is concrete and empty, so derived loggers that hold resources must hide it with
        /// their own method, since it is not virtual and cannot be overridden.
        /// </summary>
        public void Dispose()
        {
        }
    }
}
