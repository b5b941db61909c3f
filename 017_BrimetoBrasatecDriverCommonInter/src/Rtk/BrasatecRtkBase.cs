using System;
using System.Collections.Generic;
using System.Linq;
using Brimeto.Brasatec.Interfaces.Gnss.Rtk;

namespace Brimeto.Brasatec.DriverCommon.Interfaces.Gnss.Rtk
{
    /// <summary>
    /// Base of the drivers' RTK surveys: keeps the survey state and raises the survey events for
    /// drivers that do not bring their own, and builds the datum transformation and vertical
    /// adjustment over the driver's transformation factory.
    /// </summary>
    public abstract class BrasatecRtkBase : IBrasatecRtkSurvey
    {
        private SurveyState _surveyState = SurveyState.NotStarted;

        /// <inheritdoc/>
        public InterfaceType InterfaceType => new InterfaceType<IBrasatecRtkSurvey>();

        /// <inheritdoc/>
        public abstract SurveySettings SurveySettings { get; }

        /// <summary>
        /// Gets the survey state; setting a new state raises SurveyStateChanged.
        /// </summary>
        public virtual SurveyState SurveyState
        {
            get { return _surveyState; }
            protected set
            {
                if (_surveyState == value)
                    return;
                _surveyState = value;
                SurveyStateChanged?.Invoke(this, new SurveyStateChangedEventArgs(value));
            }
        }

        /// <inheritdoc/>
        public virtual XFillState XFillState { get; protected set; }

        /// <inheritdoc/>
        public virtual XFillRTXState XFillRTXState { get; protected set; }

        /// <inheritdoc/>
        public virtual event EventHandler<SurveyStateChangedEventArgs> SurveyStateChanged;

        /// <inheritdoc/>
        public virtual event EventHandler<ReferenceStationUpdateEventArgs> ReferenceStationUpdated;

        /// <inheritdoc/>
        public virtual event EventHandler<XFillStateChangedEventArgs> XFillStateChanged;

        /// <inheritdoc/>
        public virtual event EventHandler<XFillRTXStateChangedEventArgs> XFillRTXStateChanged;

        /// <inheritdoc/>
        public virtual event EventHandler<DatumRtcmParametersEventArgs> DatumRTCMParametersUpdate;

        /// <inheritdoc/>
        public virtual event EventHandler<DatumRtcmGridResidualsEventArgs> DatumRTCMGridResidualsUpdate;

        /// <inheritdoc/>
        public virtual event EventHandler<CorrectionDataReceivedEventArgs> DataReceived;

        /// <inheritdoc/>
        public abstract IEnumerable<LinkParameterType> ListSupportedLinkParameterTypes();

        /// <inheritdoc/>
        public bool IsSupported(LinkParameterType linkParameterType)
        {
            return ListSupportedLinkParameterTypes().Contains(linkParameterType);
        }

        /// <inheritdoc/>
        public abstract IEnumerable<CorrectionDataSourceType> ListSupportedCorrectionDataSourceTypes(LinkParameterType linkParameterType);

        /// <inheritdoc/>
        public abstract IEnumerable<RtkFeatureType> ListSupportedRtkFeatureTypes(CorrectionDataSourceType correctionDataSourceType);

        /// <inheritdoc/>
        public abstract ILinkParameter CreateLinkParameter(LinkParameterType linkParameterType);

        /// <inheritdoc/>
        public abstract ICorrectionDataSource CreateCorrectionDataSource(CorrectionDataSourceType correctionDataSourceType);

        /// <inheritdoc/>
        public abstract IRtkFeature CreateRtkFeature(RtkFeatureType rtkFeatureType);

        /// <inheritdoc/>
        public abstract void StartSurvey(SurveySettings surveySettings);

        /// <inheritdoc/>
        public abstract void CancelStartSurvey();

        /// <inheritdoc/>
        public abstract void EndSurvey();

        /// <inheritdoc/>
        public abstract void DisconnectCorrectionSource(LinkParameterType linkParameterType);

        /// <inheritdoc/>
        public virtual bool IsDatumTransformationSupported()
        {
            return false;
        }

        /// <inheritdoc/>
        public virtual bool IsVerticalAdjustmentSupported()
        {
            return false;
        }

        /// <inheritdoc/>
        public abstract IDatumTransformationTimeDependent CreateDatumTransformation(bool useLocalSettings);

        /// <inheritdoc/>
        public abstract IVerticalAdjustment CreateVerticalAdjustment(bool useLocalSettings);

        /// <summary>
        /// Creates a datum transformation over the driver's transformation factory, frames not yet set.
        /// </summary>
        protected DatumTransformationTimeDependent CreateDatumTransformationInternal(bool useLocalSettings, ITransformationFactory transformationFactory)
        {
            return new DatumTransformationTimeDependent(transformationFactory);
        }

        /// <summary>
        /// Creates a height-only adjustment (frame id -1 at both ends) over the driver's
        /// transformation factory; useLocalSettings is passed on unchanged.
        /// </summary>
        protected IVerticalAdjustment CreateVerticalAdjustmentInternal(ref bool useLocalSettings, ITransformationFactory transformationFactory)
        {
            var adjustment = new DatumTransformationTimeDependent(transformationFactory);
            adjustment.SourceFrame.ReferenceFrameId = -1;
            adjustment.TargetFrame.ReferenceFrameId = -1;
            return adjustment;
        }

        /// <summary>Raises ReferenceStationUpdated.</summary>
        protected void OnReferenceStationUpdate(object sender, ReferenceStationUpdateEventArgs e)
        {
            ReferenceStationUpdated?.Invoke(sender, e);
        }

        /// <summary>Raises DataReceived with the number of correction bytes received.</summary>
        protected void OnRtkDataReceived(uint receivedBytes)
        {
            DataReceived?.Invoke(this, new CorrectionDataReceivedEventArgs(receivedBytes));
        }
    }
}
