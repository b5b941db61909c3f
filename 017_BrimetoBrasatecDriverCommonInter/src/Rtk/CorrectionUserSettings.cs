using Brimeto.Brasatec.DriverManagement.Android;
using Brimeto.Brasatec.Interfaces.Gnss.Rtk;
using Newtonsoft.Json;

namespace Brimeto.Brasatec.DriverCommon.Interfaces.Gnss.Rtk
{
    /// <summary>
    /// The correction settings the user keeps with the licence service (read through the
    /// application licence as JSON): the correction source and its login, the reference frames and
    /// the geoid.
    /// </summary>
    public class CorrectionUserSettings
    {
        /// <summary>Gets or sets the kind of correction source.</summary>
        public CorrectionUserType CorrectionType { get; set; }

        /// <summary>Gets or sets the correction data format.</summary>
        public CorrectionDataFormat DataFormat { get; set; }

        /// <summary>Gets or sets whether SBAS is used.</summary>
        public bool IsSbasEnabled { get; set; }

        /// <summary>Gets or sets the server address.</summary>
        public string ServerAddress { get; set; }

        /// <summary>Gets or sets the server port.</summary>
        public int ServerPort { get; set; }

        /// <summary>Gets or sets the mount point.</summary>
        public string MountPoint { get; set; }

        /// <summary>Gets or sets the user.</summary>
        public string User { get; set; }

        /// <summary>Gets or sets the password.</summary>
        public string Password { get; set; }

        /// <summary>Gets or sets the geoid grid file.</summary>
        public string GeoidGridfilePath { get; set; }

        /// <summary>Gets or sets the reference frame of the corrections.</summary>
        public int ReferenceFrameID { get; set; }

        /// <summary>Gets or sets the epoch of the corrections' frame, if one is set.</summary>
        public double? ReferenceFrameEpoch { get; set; }

        /// <summary>Gets or sets the frame positions are transformed to.</summary>
        public int TargetReferenceFrameID { get; set; }

        /// <summary>Gets or sets the epoch kind of the target frame.</summary>
        public ReferenceFrameEpoch TargetReferenceFrameEpoch { get; set; }

        /// <summary>
        /// Reads the settings through the licence; without a licence or settings all values are
        /// their defaults.
        /// </summary>
        public static CorrectionUserSettings Load(IApplicationLicenseV2 license)
        {
            var text = license?.GetCorrectionUserSettings?.Invoke();
            if (string.IsNullOrWhiteSpace(text))
                return new CorrectionUserSettings();
            return JsonConvert.DeserializeObject<CorrectionUserSettings>(text);
        }
    }
}
