using System;
using System.Collections.Generic;
using Brimeto.Brasatec.Interfaces.Gnss;
using Brimeto.Brasatec.Interfaces.Gnss.Rtk;

namespace Brimeto.Brasatec.DriverCommon.Interfaces.Gnss.Rtk
{
    /// <summary>
    /// Corrections from the maker's hub, for the user of the given cloud id.
    /// </summary>
    public class CorrectionDataSourceBrimetoHubSettings : ICorrectionDataSource
    {
        protected CorrectionDataSourceBrimetoHubSettings(string brimetoId)
        {
            BrimetoId = brimetoId;
        }

        /// <summary>
        /// Creates the settings for the Brimeto ID of the application licence (none for a V1 licence).
        /// </summary>
        public CorrectionDataSourceBrimetoHubSettings(IApplicationLicense license)
            : this((license as Brimeto.Brasatec.DriverManagement.Android.IApplicationLicenseV2)?.BrimetoId)
        {
        }

        public CorrectionDataSourceType Type => CorrectionDataSourceType.BrimetoHub;

        public string BrimetoId { get; private set; }

        public virtual bool UseLocalSettings { get; set; }

        public virtual bool UseRTXFallBack { get; set; }

        public virtual bool UseSBAS { get; set; }

        public virtual bool UseSurveyMonitor { get; set; }

        public virtual event EventHandler<NtripConnectionStatusChangedEventArgs> ConnectionStatusChanged;

        /// <summary>
        /// Raises ConnectionStatusChanged.
        /// </summary>
        public void OnConnectionStatusChanged(NtripConnectionStatusChangedEventArgs e)
        {
            ConnectionStatusChanged?.Invoke(this, e);
        }
    }

    /// <summary>
    /// A base station that sends its corrections over a direct IP connection.
    /// </summary>
    public class CorrectionDataSourceDirectIPBaseSettings : CorrectionDataSourceAdvancedTCP
    {
        public CorrectionDataSourceDirectIPBaseSettings(IEnumerable<CorrectionDataFormat> supportedCorrectionDataFormats) : base(supportedCorrectionDataFormats)
        {
        }

        public override CorrectionDataSourceType Type => CorrectionDataSourceType.DirectIPBase;

        public virtual Coordinates Coordinates { get; set; }

        public virtual string Name { get; set; }

        public virtual string Code { get; set; }

        public virtual short StationIndex { get; set; }
    }

    /// <summary>
    /// NTRIP corrections for a virtual reference station at the given position.
    /// </summary>
    public class CorrectionDataSourceNTRIPWithVRSPositionSettings : CorrectionDataSourceNTRIPSettings
    {
        public CorrectionDataSourceNTRIPWithVRSPositionSettings(IEnumerable<CorrectionDataFormat> supportedCorrectionDataFormats, Func<IEnumerable<string[]>> loadSourceTable) : base(supportedCorrectionDataFormats)
        {
            LoadSourceTable = loadSourceTable;
        }

        /// <summary>
        /// Loads the caster's source table; null when the driver asks the application for the
        /// mount point instead.
        /// </summary>
        protected Func<IEnumerable<string[]>> LoadSourceTable { get; private set; }

        public override CorrectionDataSourceType Type => CorrectionDataSourceType.NTRIPWithVRSPosition;

        public virtual Coordinates Coordinates { get; set; }
    }

    /// <summary>
    /// A rover that takes the corrections of a base station over Bluetooth.
    /// </summary>
    public class CorrectionDataSourceBluetoothRoverSettings : CorrectionDataSourceBluetoothSettings
    {
        private readonly Func<BluetoothDeviceListContainer> _loadBluetoothDevices;
        private readonly Action _reconnect;

        public CorrectionDataSourceBluetoothRoverSettings(IEnumerable<CorrectionDataFormat> supportedCorrectionDataFormats, Func<BluetoothDeviceListContainer> loadBluetoothDevices, Action reconnect) : base(supportedCorrectionDataFormats)
        {
            _loadBluetoothDevices = loadBluetoothDevices;
            _reconnect = reconnect;
        }

        public override CorrectionDataSourceType Type => CorrectionDataSourceType.BluetoothRover;

        public virtual string BluetoothAddress { get; set; }

        public virtual short BaseStationIndex { get; set; }

        public BluetoothDeviceListContainer LoadBluetoothDevices()
        {
            return _loadBluetoothDevices();
        }

        public void Reconnect()
        {
            _reconnect();
        }
    }
}
