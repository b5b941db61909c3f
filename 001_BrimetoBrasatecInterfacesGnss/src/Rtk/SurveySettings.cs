using System.Collections.Generic;

namespace Brimeto.Brasatec.Interfaces.Gnss.Rtk
{
    /// <summary>
    /// The settings an RTK survey runs with.
    /// </summary>
    public class SurveySettings
    {
        /// <summary>
        /// Gets or sets the correction data source.
        /// </summary>
        public ICorrectionDataSource CorrectionDataSource { get; set; }

        /// <summary>
        /// Gets or sets the link the corrections come over.
        /// </summary>
        public ILinkParameter LinkParameter { get; set; }

        /// <summary>
        /// Gets or sets the RTK features used.
        /// </summary>
        public IEnumerable<IRtkFeature> Features { get; set; } = new List<IRtkFeature>();

        /// <summary>
        /// Gets or sets the datum transformation applied to positions, if any.
        /// </summary>
        public IDatumTransformationTimeDependent DatumTransformation { get; set; }

        /// <summary>
        /// Gets or sets the vertical adjustment applied to positions, if any.
        /// </summary>
        public IVerticalAdjustment VerticalAdjustment { get; set; }
    }
}
