/*
 * Base for fast static logging sessions. It fixes the session type to FastStatic, keeps the log
 * file info in a settable auto-property, and leaves storing and cancelling measurements to the
 * driver.
 */
using Brimeto.Brasatec.Interfaces.Gnss.DataLog;
using Brimeto.Brasatec.Interfaces.Gnss.ReceiverFiles;

namespace Brimeto.Brasatec.DriverCommon.Interfaces.Gnss.DataLog
{
    /// <summary>
    /// Base of the drivers' fast static logging sessions.
    /// </summary>
    public abstract class FastStaticSurveyLogSessionBase : SurveyLogSessionBase, IFastStaticSurveyLogSession
    {
        /// <inheritdoc/>
        public override SurveyLogSessionType SurveyLogSessionType => SurveyLogSessionType.FastStatic;

        /// <inheritdoc/>
        public override IReceiverFileInfo LogFileInfo { get; set; }

        /// <inheritdoc/>
        public virtual void StartMeasurement(LogSettings measureLogSettings)
        {
            // Throws on every call unless a subclass overrides it, so callers must expect
            // OperationNotSupportedException from drivers that do not.
            throw new OperationNotSupportedException("StartMeasurement is not supported.");
        }

        /// <inheritdoc/>
        public abstract void StoreMeasurement(LogSettings measureLogSettings);

        /// <inheritdoc/>
        public abstract void CancelMeasurement(LogSettings measureLogSettings);
    }
}
