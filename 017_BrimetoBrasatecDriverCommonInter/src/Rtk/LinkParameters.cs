using System;
using System.Collections.Generic;
using Brimeto.Brasatec.Connection;
using Brimeto.Brasatec.Interfaces;
using Brimeto.Brasatec.Interfaces.Gnss.Rtk;

namespace Brimeto.Brasatec.DriverCommon.Interfaces.Gnss.Rtk
{
    /// <summary>
    /// A radio channel found by a channel scan.
    /// </summary>
    public class RadioChannel : IRadioChannel
    {
        public RadioChannel(int id, double frequency, bool inUse)
        {
            Id = id;
            Frequency = frequency;
            InUse = inUse;
        }

        public int Id { get; private set; }

        public double Frequency { get; private set; }

        public bool InUse { get; private set; }
    }

    /// <summary>
    /// The link of the corrections: the controller's internet connection.
    /// </summary>
    public class LinkParameterControllerInternetSettings : ILinkParameter
    {
        private bool _useSSL;

        protected LinkParameterControllerInternetSettings(bool useSSL)
        {
            _useSSL = useSSL;
        }

        private readonly Action _reconnect;

        /// <summary>
        /// Creates the link with the call that reconnects it.
        /// </summary>
        public LinkParameterControllerInternetSettings(Action reconnect)
        {
            _reconnect = reconnect;
        }

        public LinkParameterType Type => LinkParameterType.ControllerInternet;

        public virtual ITCPCommunicator Communicator { get; set; }

        public virtual bool UseSSL { get => _useSSL; set => _useSSL = value; }

        public virtual void ReconnectLink()
        {
            _reconnect?.Invoke();
        }

        public virtual event EventHandler<EventArgs> ConnectionLost;
    }

    /// <summary>
    /// The link of the corrections: the receiver's internal modem on the internet.
    /// </summary>
    public class LinkParameterInternalInternetSettings : ILinkParameter
    {
        public LinkParameterType Type => LinkParameterType.InternalInternet;

        public virtual string APN { get; set; }

        public virtual string User { get; set; }

        public virtual string Password { get; set; }

        public virtual string Pin { get; set; }
    }

    /// <summary>
    /// The link of the corrections: the receiver's internal modem dialling in.
    /// </summary>
    public class LinkParameterInternalModemSettings : ILinkParameter
    {
        public LinkParameterType Type => LinkParameterType.InternalModem;

        public virtual string Pin { get; set; }
    }

    /// <summary>
    /// The link of the corrections: a modem reached over Bluetooth.
    /// </summary>
    public class LinkParameterBluetoothModemSettings : ILinkParameter
    {
        private readonly Func<BluetoothDeviceListContainer> _loadBluetoothDevices;

        public LinkParameterBluetoothModemSettings(Func<BluetoothDeviceListContainer> loadBluetoothDevices)
        {
            _loadBluetoothDevices = loadBluetoothDevices;
        }

        public LinkParameterType Type => LinkParameterType.BluetoothModem;

        public virtual string BluetoothAddress { get; set; }

        public virtual string BluetoothPin { get; set; }

        public virtual string ModemPin { get; set; }

        public BluetoothDeviceListContainer LoadBluetoothDevices()
        {
            return _loadBluetoothDevices();
        }
    }

    /// <summary>
    /// The link of the corrections: the receiver's internal Bluetooth.
    /// </summary>
    public class LinkParameterInternalBluetoothSettings : ILinkParameter
    {
        public LinkParameterType Type => LinkParameterType.InternalBluetooth;
    }

    /// <summary>
    /// The link of the corrections: the receiver's internal radio.
    /// </summary>
    public class LinkParameterInternalRadioSettings : ILinkParameter
    {
        private readonly Func<IEnumerable<IRadioChannel>> _scanForChannels;

        public LinkParameterInternalRadioSettings(Func<IEnumerable<IRadioChannel>> scanForChannels)
        {
            _scanForChannels = scanForChannels;
        }

        public LinkParameterType Type => LinkParameterType.InternalRadio;

        public virtual int ChannelId { get; set; }

        public IEnumerable<IRadioChannel> ScanForChannels()
        {
            return _scanForChannels();
        }
    }

    /// <summary>
    /// The link of the corrections: an external radio on a serial port.
    /// </summary>
    public class LinkParameterExternalRadioSettings : ILinkParameter
    {
        private readonly Func<int, int, int, int, Parity, IEnumerable<IRadioChannel>> _scanForChannels;

        public LinkParameterExternalRadioSettings(Func<int, int, int, int, Parity, IEnumerable<IRadioChannel>> scanForChannels)
        {
            _scanForChannels = scanForChannels;
        }

        public LinkParameterType Type => LinkParameterType.ExternalRadio;

        public virtual int Port { get; set; }

        public virtual int BaudRate { get; set; }

        public virtual int DataBits { get; set; }

        public virtual int StopBits { get; set; }

        public virtual Parity Parity { get; set; }

        public virtual int ChannelId { get; set; }

        public IEnumerable<IRadioChannel> ScanForChannels()
        {
            return _scanForChannels(Port, BaudRate, DataBits, StopBits, Parity);
        }
    }

    /// <summary>
    /// The link of the corrections: correction data the application feeds in.
    /// </summary>
    public class LinkParameterExternalCorrectionDataSettings : ILinkParameter
    {
        private readonly Action<byte[], uint> _inputCorrectionData;
        private readonly Action _resetCorrectionData;

        public LinkParameterExternalCorrectionDataSettings(Action<byte[], uint> inputCorrectionData, Action resetCorrectionData)
        {
            _inputCorrectionData = inputCorrectionData;
            _resetCorrectionData = resetCorrectionData;
        }

        public LinkParameterType Type => LinkParameterType.ExternalCorrectionData;

        public void InputCorrectionData(byte[] data, uint length)
        {
            _inputCorrectionData(data, length);
        }

        public void ResetCorrectionData()
        {
            _resetCorrectionData();
        }
    }

    /// <summary>
    /// The link of the corrections: a satellite.
    /// </summary>
    public class LinkParameterSatelliteSettings : ILinkParameter
    {
        public LinkParameterType Type => LinkParameterType.Satellite;
    }

    /// <summary>
    /// The link of the corrections: an RTX satellite.
    /// </summary>
    public class LinkParameterRTXSatelliteSettings : ILinkParameter
    {
        public LinkParameterType Type => LinkParameterType.RTXSatellite;
    }
}
