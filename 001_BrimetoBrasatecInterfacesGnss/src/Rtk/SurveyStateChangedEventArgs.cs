using System;

namespace Brimeto.Brasatec.Interfaces.Gnss.Rtk
{
    /// <summary>
    /// Event payload for a changed survey state.
    /// </summary>
    public class SurveyStateChangedEventArgs : EventArgs
    {
        /// <summary>
        /// Creates the event payload.
        /// </summary>
        public SurveyStateChangedEventArgs(SurveyState surveyState)
        {
            SurveyState = surveyState;
        }

        /// <summary>
        /// Gets the new survey state.
        /// </summary>
        public SurveyState SurveyState { get; private set; }
    }
}
