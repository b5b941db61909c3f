using System;
using System.Collections.Generic;
using System.Linq;
using Brimeto.Brasatec.DriverManagement.Android;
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

        /// <summary>
        /// Checks survey settings before a start: a correction data source and a link are given,
        /// the link is supported, and the source and each feature are supported with it.
        /// </summary>
        protected void CheckSettings(SurveySettings surveySettings)
        {
            if (surveySettings == null)
                throw new ArgumentNullException(nameof(surveySettings));
            if (surveySettings.CorrectionDataSource == null || surveySettings.LinkParameter == null)
                throw new ArgumentException("Correction data source and link parameter are required.", nameof(surveySettings));
            if (!IsSupported(surveySettings.LinkParameter.Type))
                throw new ArgumentException("Link parameter type is not supported.", nameof(surveySettings));
            if (!ListSupportedCorrectionDataSourceTypes(surveySettings.LinkParameter.Type).Contains(surveySettings.CorrectionDataSource.Type))
                throw new ArgumentException("Correction data source type is not supported with this link.", nameof(surveySettings));
            var features = ListSupportedRtkFeatureTypes(surveySettings.CorrectionDataSource.Type);
            if (surveySettings.Features != null && surveySettings.Features.Any(f => !features.Contains(f.Type)))
                throw new ArgumentException("RTK feature type is not supported with this correction data source.", nameof(surveySettings));
        }

        /// <summary>
        /// Syncs the geodata files of the coordinate systems through the licence of the sensor's
        /// driver; false when they cannot be synced (no V2 licence, or no file came back).
        /// </summary>
        protected bool SyncGeodataFiles(SensorBase sensor)
        {
            var license = sensor.Driver?.License as IApplicationLicenseV2;
            var coordSystemsFile = license?.SyncGeoidFile?.Invoke("CoordSystemFiles.lst");
            if (string.IsNullOrWhiteSpace(coordSystemsFile))
            {
                sensor.WarnLog("BrasatecRtkBase", "Geodata files not synced");
                return false;
            }
            return true;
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
