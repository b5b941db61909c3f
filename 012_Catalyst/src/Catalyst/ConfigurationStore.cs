using com.brimeto.bluebottle.remoteapi.protocolbuffers;

namespace Catalyst
{
    /// <summary>
    /// Keeps the sensor's configuration between restarts of the service: tracking choices, the
    /// elevation mask, a running RTK survey and the values taken from the licence.
    /// </summary>
    internal class ConfigurationStore
    {
        /// <summary>
        /// Values from the licence, kept by i() so that Load does not lose them.
        /// </summary>
        private double licensedAccuracy;
        private string licensedDataPath;
        private WetDrySubscription licensedSubscription;

        public ConfigurationStore()
        {
            this.Load();
        }

        internal double Accuracy { get; private set; }

        internal string DataPath { get; set; }

        internal WetDrySubscription SubscriptionToCheckWetDryCalculation { get; set; }

        internal bool ConfiguredAndStarted { get; set; }

        internal bool AntennaOffsetsModified { get; set; }

        internal bool IsDataLogging { get; set; }

        internal bool IsStaticSurvey { get; set; }

        internal string StaticSurveyPath { get; set; }

        internal double MinElevation { get; set; }

        internal bool EnableGps => true;

        internal bool EnableGlonass => this.ThirdChannelMode == ThirdChannelMode.Glonass;

        internal bool EnableBeiDou => this.ThirdChannelMode == ThirdChannelMode.Beidou;

        internal bool EnableSbas { get; set; }

        internal bool EnableIrnss { get; set; }

        internal bool EnableGalileo { get; set; }

        internal bool EnableQzss { get; set; }

        internal ThirdChannelMode ThirdChannelMode { get; set; }

        internal ThirdChannelMode ActiveThirdChannelMode { get; set; }

        internal RTKSettings RtkConfiguration { get; set; }

        internal bool RtkAdvancedConfiguration { get; set; }

        /// <summary>
        /// The licence's BrimetoId, kept as the data path.
        /// </summary>
        internal string t
        {
            set { this.DataPath = value; }
        }

        internal WetDrySubscription aj
        {
            set { this.SubscriptionToCheckWetDryCalculation = value; }
        }

        internal void h(double accuracy)
        {
            this.Accuracy = accuracy;
        }

        /// <summary>
        /// Takes the licence values now set as the ones Load keeps.
        /// </summary>
        internal void i()
        {
            this.licensedAccuracy = this.Accuracy;
            this.licensedDataPath = this.DataPath;
            this.licensedSubscription = this.SubscriptionToCheckWetDryCalculation;
        }

        /// <summary>
        /// Sets the session configuration to its defaults; the licence values stay.
        /// </summary>
        internal void Load()
        {
            this.Accuracy = this.licensedAccuracy;
            this.DataPath = this.licensedDataPath;
            this.SubscriptionToCheckWetDryCalculation = this.licensedSubscription;
            this.ConfiguredAndStarted = false;
            this.AntennaOffsetsModified = false;
            this.IsDataLogging = false;
            this.IsStaticSurvey = false;
            this.MinElevation = 0.0;
            this.EnableSbas = true;
            this.EnableIrnss = false;
            this.EnableGalileo = true;
            this.EnableQzss = true;
            this.ThirdChannelMode = ThirdChannelMode.Glonass;
            this.ActiveThirdChannelMode = ThirdChannelMode.Glonass;
            this.RtkConfiguration = null;
            this.RtkAdvancedConfiguration = false;
        }

        /// <summary>
        /// Takes the third channel from the channel options of the advanced configuration: a
        /// receiver without GLONASS channels uses it for BeiDou.
        /// </summary>
        internal void ParseOptions(ChannelOptions channelOptions)
        {
            if (channelOptions == null || channelOptions.NumberOfChannels == 0)
            {
                return;
            }

            if (this.ThirdChannelMode == ThirdChannelMode.Glonass && channelOptions.NumberOfGlonassChannels == 0 && channelOptions.NumberOfBeidouChannels > 0)
            {
                this.ThirdChannelMode = ThirdChannelMode.Beidou;
            }
            else if (this.ThirdChannelMode == ThirdChannelMode.Beidou && channelOptions.NumberOfBeidouChannels == 0 && channelOptions.NumberOfGlonassChannels > 0)
            {
                this.ThirdChannelMode = ThirdChannelMode.Glonass;
            }
        }

        /// <summary>
        /// Writes the stored tracking choices into the start configuration.
        /// </summary>
        internal void ConvertIConfToCatalyst(ConfigurationParameter configuration)
        {
            configuration.IsGalileoEnabled = this.EnableGalileo;
            configuration.IsQzssDisabled = !this.EnableQzss;
            configuration.IsSbasDisabled = !this.EnableSbas;
        }

        /// <summary>
        /// Chooses the third channel: only one of OmniSTAR (L-band), GLONASS and BeiDou can use
        /// it. Asking for two of them is refused; only a change to or from L-band needs a restart
        /// (its power is set when the receiver starts), GLONASS, BeiDou and off are set on the
        /// running receiver.
        /// </summary>
        internal bool SetGlonass(bool trackOmnistar, bool trackGlonass, bool trackBeiDou, ref bool restart)
        {
            int requested = (trackOmnistar ? 1 : 0) + (trackGlonass ? 1 : 0) + (trackBeiDou ? 1 : 0);
            if (requested > 1)
            {
                return false;
            }

            ThirdChannelMode mode = ThirdChannelMode.Off;
            if (trackOmnistar)
            {
                mode = ThirdChannelMode.RtxViaLband;
            }
            else if (trackGlonass)
            {
                mode = ThirdChannelMode.Glonass;
            }
            else if (trackBeiDou)
            {
                mode = ThirdChannelMode.Beidou;
            }

            this.ThirdChannelMode = mode;
            restart = mode != this.ActiveThirdChannelMode && (mode == ThirdChannelMode.RtxViaLband || this.ActiveThirdChannelMode == ThirdChannelMode.RtxViaLband);
            return true;
        }

        internal bool HasOmnistar()
        {
            return this.ThirdChannelMode == ThirdChannelMode.RtxViaLband;
        }

        internal bool HasTrackingFlag()
        {
            return this.ThirdChannelMode != ThirdChannelMode.Off;
        }

        internal bool HasNavigationSolution()
        {
            return this.ConfiguredAndStarted;
        }
    }
}
