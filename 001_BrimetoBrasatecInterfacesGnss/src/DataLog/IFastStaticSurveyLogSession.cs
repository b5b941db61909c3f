namespace Brimeto.Brasatec.Interfaces.Gnss.DataLog
{
    /// <summary>
    /// A fast static logging session: measurements are started, stored or cancelled one by one.
    /// </summary>
    public interface IFastStaticSurveyLogSession : ISurveyLogSession
    {
        /// <summary>Starts a measurement.</summary>
        void StartMeasurement(LogSettings measureLogSettings);

        /// <summary>Stores the running measurement.</summary>
        void StoreMeasurement(LogSettings measureLogSettings);

        /// <summary>Cancels the running measurement.</summary>
        void CancelMeasurement(LogSettings measureLogSettings);
    }
}
