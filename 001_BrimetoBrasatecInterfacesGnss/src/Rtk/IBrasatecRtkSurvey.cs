using System;
using System.Collections.Generic;

namespace Brimeto.Brasatec.Interfaces.Gnss.Rtk
{
    /// <summary>
    /// RTK survey: runs a survey with corrections from a correction data source over a link.
    /// </summary>
    public interface IBrasatecRtkSurvey : IBrasatecInterface
    {
        /// <summary>Raised when the survey state changes.</summary>
        event EventHandler<SurveyStateChangedEventArgs> SurveyStateChanged;

        /// <summary>Raised when the reference station is known or changes.</summary>
        event EventHandler<ReferenceStationUpdateEventArgs> ReferenceStationUpdated;

        /// <summary>Raised when the xFill state changes.</summary>
        event EventHandler<XFillStateChangedEventArgs> XFillStateChanged;

        /// <summary>Raised when the xFill RTX state changes.</summary>
        event EventHandler<XFillRTXStateChangedEventArgs> XFillRTXStateChanged;

        /// <summary>Raised with new RTCM datum parameters.</summary>
        event EventHandler<DatumRtcmParametersEventArgs> DatumRTCMParametersUpdate;

        /// <summary>Raised with new RTCM grid residuals.</summary>
        event EventHandler<DatumRtcmGridResidualsEventArgs> DatumRTCMGridResidualsUpdate;

        /// <summary>Raised with the number of correction bytes received.</summary>
        event EventHandler<CorrectionDataReceivedEventArgs> DataReceived;

        /// <summary>Gets the settings of the running survey, or null.</summary>
        SurveySettings SurveySettings { get; }

        /// <summary>Gets the survey state.</summary>
        SurveyState SurveyState { get; }

        /// <summary>Gets the xFill state.</summary>
        XFillState XFillState { get; }

        /// <summary>Gets the xFill RTX state.</summary>
        XFillRTXState XFillRTXState { get; }

        /// <summary>Lists the links corrections can come over.</summary>
        IEnumerable<LinkParameterType> ListSupportedLinkParameterTypes();

        /// <summary>Checks whether corrections can come over a link.</summary>
        bool IsSupported(LinkParameterType linkParameterType);

        /// <summary>Lists the correction data sources usable over a link.</summary>
        IEnumerable<CorrectionDataSourceType> ListSupportedCorrectionDataSourceTypes(LinkParameterType linkParameterType);

        /// <summary>Lists the RTK features usable with a correction data source.</summary>
        IEnumerable<RtkFeatureType> ListSupportedRtkFeatureTypes(CorrectionDataSourceType correctionDataSourceType);

        /// <summary>Creates a link parameter.</summary>
        ILinkParameter CreateLinkParameter(LinkParameterType linkParameterType);

        /// <summary>Creates a correction data source.</summary>
        ICorrectionDataSource CreateCorrectionDataSource(CorrectionDataSourceType correctionDataSourceType);

        /// <summary>Creates an RTK feature.</summary>
        IRtkFeature CreateRtkFeature(RtkFeatureType rtkFeatureType);

        /// <summary>Starts a survey.</summary>
        void StartSurvey(SurveySettings surveySettings);

        /// <summary>Cancels a survey start in progress.</summary>
        void CancelStartSurvey();

        /// <summary>Ends the survey.</summary>
        void EndSurvey();

        /// <summary>Disconnects the correction source of a link.</summary>
        void DisconnectCorrectionSource(LinkParameterType linkParameterType);

        /// <summary>Whether positions can be transformed to another datum.</summary>
        bool IsDatumTransformationSupported();

        /// <summary>Whether heights can be adjusted by a geoid.</summary>
        bool IsVerticalAdjustmentSupported();

        /// <summary>Creates a datum transformation, or null when not available.</summary>
        IDatumTransformationTimeDependent CreateDatumTransformation(bool useLocalSettings);

        /// <summary>Creates a vertical adjustment, or null when not available.</summary>
        IVerticalAdjustment CreateVerticalAdjustment(bool useLocalSettings);
    }
}
