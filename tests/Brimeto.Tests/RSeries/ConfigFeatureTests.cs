/*
 * Each test connects a fresh driver with Connect(CreateDriver()), takes feature interfaces from
 * the sensor with GetInterface, and checks values from the scenario or settings that are written
 * and read back. Events are added to BlockingCollections and read with Next, which fails after
 * five seconds, so the order of asynchronous events is asserted without fixed sleeps. The Gnss and
 * Beta radio interfaces are shown to share one radio state. The last test checks that every
 * interface taken before Disconnect throws NotConnectedException afterwards.
 */
using System.Collections.Concurrent;
using Brimeto.Brasatec;
using Brimeto.Brasatec.DriverCommon.Interfaces.Gnss.NMEA;
using Brimeto.Brasatec.Interfaces;
using Brimeto.Brasatec.Interfaces.Corrections;
using Brimeto.Brasatec.Interfaces.Gnss;
using Brimeto.Brasatec.Interfaces.Gnss.NMEAOutput;
using Brimeto.Brasatec.Interfaces.Gnss.RadioConfigurationGnss;
using Brimeto.Brasatec.Interfaces.Gnss.RtkInitialization;
using Brimeto.Brasatec.Interfaces.Gnss.RtxQuickStart;
using Brimeto.Brasatec.Interfaces.Gnss.Subscriptions;
using Brimeto.Brasatec.Interfaces.Subscriptions;
using Xunit;
using Beta = Brimeto.Brasatec.Interfaces.RadioConfigurationBeta;
using static Brimeto.Tests.RSeries.RSeriesDriverTests;

namespace Brimeto.Tests.RSeries;

// NMEA output, radio configuration, option codes, subscriptions, RTX quick start, RTK
// initialization and correction values of the RSeries driver, behind the licence, over the native
// stand-in's configuration features (stubs/native/*/config.c) and the scenario's own lines.
public class ConfigFeatureTests
{
    // The receiver's clock is the first scenario epoch (GPS 1418400000 s) in UTC.

    [Fact]
    public void NmeaOutputStreamsTheEpochsAndAnRtkResetDropsTheFix()
    {
        // The sensor is connected and licensed, ready for GetInterface.
        var sensor = Connect(CreateDriver());
        var nmea = sensor.GetInterface<IBrasatecNmeaOutputBeta>();
        // Both sides are sorted, so only the set of supported ports is compared, not their order.
        Assert.Equal(new[] { NmeaDevicePort.ControllerEvent, NmeaDevicePort.SerialOne, NmeaDevicePort.BluetoothOne }.OrderBy(p => p), nmea.ListSupportedNmeaDevicePort().OrderBy(p => p));
        var sentences = new BlockingCollection<string[]>();
        // The checksum after '*' is cut off and the fields are split, so s[0] is the sentence id,
        // s[2] the latitude and s[6] the fix quality.
        nmea.NmeaOutputEvent += (s, e) => sentences.Add(e.Output.Split('*')[0].Split(','));
        var settings = nmea.CreateNmeaOutputSettings(NmeaDevicePort.ControllerEvent);
        settings.GGAOutputRate = OutputRate.OneHz;
        nmea.ConfigureNmeaOutput(settings);
        var gga = Next(sentences);
        // Take(8) covers id, UTC time, latitude, hemisphere, longitude, hemisphere, quality 4 (RTK
        // fixed in NMEA) and 14 satellites.
        Assert.Equal(new[] { "$GPGGA", "155942.00", "4722.61400", "N", "00832.50200", "E", "4", "14" }, gga.Take(8));
        // Epochs 1 and 2 of the scenario are fixed: after a reset they are reported float for a while.
        var rtk = sensor.GetInterface<IBrasatecRtkInitialization>();
        // BeginReset and EndReset are called back to back, so the reset has finished before the
        // loop reads any sentence.
        rtk.EndReset(rtk.BeginReset(null));
        var n = 0;
        // The loop reads sentences until it finds quality 5 (float) with a latitude other than
        // 4722.62600. Fixed sentences still queued from before the reset are used up on the way,
        // and more than 60 sentences fail the test.
        while (Next(sentences) is var s && !(s[2] != "4722.62600" && s[6] == "5"))
            Assert.True(++n < 60, "no float fix after the reset");
        // Turning GGA off stops the events before the serial port part begins.
        settings.GGAOutputRate = OutputRate.Off;
        nmea.ConfigureNmeaOutput(settings);

        // A serial port keeps what it was told and reads it back.
        var serial = nmea.CreateNmeaOutputSettings(NmeaDevicePort.SerialOne);
        (serial.Baudrate, serial.Parity, serial.ZDAOutputRate) = (38400, Parity.Even, OutputRate.TenSeconds);
        // Only baud rate, parity and the ZDA rate are changed; GGA keeps its default.
        nmea.ConfigureNmeaOutput(serial);
        // A fresh settings object is read back from the receiver, not reused from the one just
        // written.
        serial = nmea.CreateNmeaOutputSettings(NmeaDevicePort.SerialOne);
        // GGA is still Off on the serial port because it was never assigned there.
        Assert.Equal((38400, Parity.Even, OutputRate.TenSeconds, OutputRate.Off), (serial.Baudrate, serial.Parity, serial.ZDAOutputRate, serial.GGAOutputRate));
    }

    [Fact]
    public void NmeaOutputRefusesWhatTheReceiverCannotDo()
    {
        var nmea = Connect(CreateDriver()).GetInterface<IBrasatecNmeaOutputBeta>();
        var serial = nmea.CreateNmeaOutputSettings(NmeaDevicePort.SerialOne);
        // 12345 is not a baud rate the receiver offers, and the error message names it.
        serial.Baudrate = 12345;
        Assert.Contains("12345 baud", Assert.Throws<ApplicationException>(() => nmea.ConfigureNmeaOutput(serial)).Message);
        // SerialTwo is not among the supported ports, so even creating settings for it is refused.
        Assert.Throws<ApplicationException>(() => nmea.CreateNmeaOutputSettings(NmeaDevicePort.SerialTwo));
        // Settings built with the constructor, not by CreateNmeaOutputSettings, are rejected with
        // ArgumentException.
        Assert.Throws<ArgumentException>(() => nmea.ConfigureNmeaOutput(new OutputSettings(NmeaDevicePort.ControllerEvent)));
    }

    [Fact]
    public void RadioIsConfiguredThroughTheGnssAndTheBetaInterface()
    {
        var sensor = Connect(CreateDriver());
        var radio = sensor.GetInterface<IBrasatecRadioConfigurationGnss>();
        // The sequence is compared in order: three protocols.
        Assert.Equal(new[] { RadioProtocolType.TrimTalk450S, RadioProtocolType.PacificCrestSatel, RadioProtocolType.TrimComm900 }, radio.ListSupportedRadioModes());
        // The current radio is TrimTalk 450S; the cast to IRadioConfigurationBrimeto gives access
        // to OutputPower and Speed.
        var first = (IRadioConfigurationBrimeto)Assert.IsAssignableFrom<IRadioConfigurationTrimTalk450S>(radio.GetRadioConfiguration());
        Assert.Equal((0.5, 9600), (first.OutputPower, first.Speed));
        // A new TrimComm 900 configuration offers exactly 0.5 W and 1.0 W.
        Assert.Equal(new[] { 0.5, 1.0 }, Assert.IsAssignableFrom<IRadioConfigurationTrimComm900>(radio.CreateRadioConfiguration(RadioProtocolType.TrimComm900)).ListSupportedOutputPowerModes());

        // The Satel configuration also implements the Pacific Crest interface, which carries
        // sensitivity and scrambler settings.
        var satel = (IRadioConfigurationPacificCrest)Assert.IsAssignableFrom<IRadioConfigurationSatel>(radio.CreateRadioConfiguration(RadioProtocolType.PacificCrestSatel));
        Assert.Equal(4, satel.ListSupportedSensitivityModes().Count());
        (satel.OutputPower, satel.Speed, satel.Sensitivity, satel.ScramblerOn) = (1, 19200, RadioSensitivityMode.Low, true);
        // The configuration written here is read back below through GetRadioConfiguration.
        radio.SetRadioConfiguration(satel);
        var now = (IRadioConfigurationPacificCrest)Assert.IsAssignableFrom<IRadioConfigurationSatel>(radio.GetRadioConfiguration());
        // ErrorCorrectionOn was never assigned and still reads back true.
        Assert.Equal((1.0, 19200, RadioSensitivityMode.Low, true, true), (now.OutputPower, now.Speed, now.Sensitivity, now.ScramblerOn, now.ErrorCorrectionOn));

        // The Beta interface sees the same radio, and what it sets the Gnss one reads.
        var beta = sensor.GetInterface<Beta.IBrasatecRadioConfigurationBeta>();
        // The Beta interface lists only two protocols, and its Satel value stands for the Gnss
        // interface's PacificCrestSatel.
        Assert.Equal(new[] { Beta.RadioProtocolType.TrimTalk450S, Beta.RadioProtocolType.Satel }, beta.ListSupportedRadioModes());
        // Beta reads the Satel radio at 1 W that was set through the Gnss interface.
        Assert.Equal((Beta.RadioProtocolType.Satel, 1.0), Power(beta.EndGetRadioConfiguration(beta.BeginGetRadioConfiguration(null))));
        var talk = (Beta.IRadioConfigurationOutputPower)beta.CreateRadioConfiguration(Beta.RadioProtocolType.TrimTalk450S);
        talk.OutputPower = 2;
        // Sets TrimTalk 450S at 2 W through the Beta begin/end pair.
        beta.EndSetRadioConfiguration(beta.BeginSetRadioConfiguration(talk, null));
        first = (IRadioConfigurationBrimeto)Assert.IsAssignableFrom<IRadioConfigurationTrimTalk450S>(radio.GetRadioConfiguration());
        // The Gnss interface now reads 2 W, and the speed keeps the 9600 seen at the start.
        Assert.Equal((2.0, 9600), (first.OutputPower, first.Speed));
    }

    [Fact]
    public void RadioRefusesSettingsItsProtocolLacks()
    {
        var sensor = Connect(CreateDriver());
        var radio = sensor.GetInterface<IBrasatecRadioConfigurationGnss>();
        var talk = (IRadioConfigurationBrimeto)radio.CreateRadioConfiguration(RadioProtocolType.TrimTalk450S);
        // The configuration reports 3 W as unsupported, yet the assignment below still succeeds;
        // the refusal only comes from SetRadioConfiguration.
        Assert.False(talk.IsSupported(3.0));
        talk.OutputPower = 3;
        Assert.Contains("Output power 3 W is not supported", Assert.Throws<ApplicationException>(() => radio.SetRadioConfiguration(talk)).Message);
        // TrimMark3 is not offered, and the message names it in lower case.
        Assert.Contains("no trimmark3 radio", Assert.Throws<ApplicationException>(() => radio.CreateRadioConfiguration(RadioProtocolType.TrimMark3)).Message);
        Assert.Throws<ArgumentNullException>(() => radio.SetRadioConfiguration(null));
        // OtherRadio is an outside implementation of the interface, so it is rejected as an
        // argument.
        Assert.Throws<ArgumentException>(() => radio.SetRadioConfiguration(new OtherRadio()));
        var beta = sensor.GetInterface<Beta.IBrasatecRadioConfigurationBeta>();
        Assert.False(beta.IsSupported(Beta.RadioProtocolType.TrimMark2));
        var satel = (Beta.IRadioConfigurationOutputPower)beta.CreateRadioConfiguration(Beta.RadioProtocolType.Satel);
        satel.OutputPower = 5;
        // 5 W is beyond the Satel radio and is refused on Set.
        Assert.Throws<ApplicationException>(() => beta.SetRadioConfiguration(satel));
    }

    [Fact]
    public void SubscriptionsRunAndOptionCodesAreRefused()
    {
        var sensor = Connect(CreateDriver());
        var subscriptions = sensor.GetInterface<IBrasatecSubscriptions>();
        // The Gnss subscription values are cast to the general SubscriptionType that the interface
        // takes.
        const SubscriptionType rtx = (SubscriptionType)SubscriptionTypeGnss.RTX, xfill = (SubscriptionType)SubscriptionTypeGnss.xFill;
        // The RTX Fast subscription of the scenario ran out before the receiver's date.
        Assert.Equal(new[] { rtx, xfill }, subscriptions.ListSubscriptions());
        // Expiry dates of listed and past subscriptions come from the scenario.
        Assert.Equal(new DateTime(2025, 3, 31), subscriptions.GetExpiryDate(xfill));
        Assert.Equal(new DateTime(2024, 11, 30), subscriptions.GetExpiryDate((SubscriptionType)SubscriptionTypeGnss.RTXFast));
        // Asking for the expiry of a subscription the receiver never had throws, and the message
        // names it.
        Assert.Contains("no ppp subscription", Assert.Throws<ApplicationException>(() => subscriptions.GetExpiryDate((SubscriptionType)SubscriptionTypeGnss.PPP)).Message);
        // An option code is a purchase check: the receiver stand-in refuses every one.
        Assert.Contains("refused", Assert.Throws<ApplicationException>(() => sensor.GetInterface<IBrasatecOptionCode>().InstallOptionCode("RTXFAST-365-0A1B2C3D")).Message);
        // The refused code leaves the subscription list unchanged.
        Assert.Equal(new[] { rtx, xfill }, subscriptions.ListSubscriptions());
    }

    [Fact]
    public void RtxQuickStartRunsWithAnRtxSubscription()
    {
        var sensor = Connect(CreateDriver());
        var quickStart = sensor.GetInterface<IBrasatecRtxQuickStartBeta>();
        // A position close to the scenario's receiver.
        var near = new Coordinates(8.5418, 47.3770, 408.3);
        var states = new BlockingCollection<RtxInitializationState>();
        quickStart.RtxInitializationStateChanged += (s, e) => states.Add(e.State);
        Assert.Equal(RtxInitializationState.Initializable, quickStart.CurrentState);
        // A point farther from the receiver is refused, and the message gives the distance in
        // metres.
        Assert.Contains("m from the receiver", Assert.Throws<ApplicationException>(() => quickStart.InitRtxReferencePosition(new Coordinates(8.56, 47.3769, 408))).Message);
        // Init, cancel, init and complete should give four state events, checked in order below.
        quickStart.InitRtxReferencePosition(near);
        quickStart.CancelInitRtxReferencePosition();
        quickStart.InitRtxReferencePosition(near);
        quickStart.CompleteInitialization();
        Assert.Equal(new[] { RtxInitializationState.Initializing, RtxInitializationState.Initializable, RtxInitializationState.Initializing, RtxInitializationState.Initialized },
            Enumerable.Range(0, 4).Select(_ => Next(states)));
        Assert.Equal(RtxInitializationState.Initialized, quickStart.CurrentState);
        // Completing a second time, once initialized, is refused.
        Assert.Throws<ApplicationException>(() => quickStart.CompleteInitialization());
    }

    [Fact]
    public void CorrectionValuesGiveTheImuAlignmentErrorOnly()
    {
        var corrections = Connect(CreateDriver()).GetInterface<IBrasatecCorrectionValues>();
        Assert.True(corrections.IsSupported<IImuCenteringAlignmentError>());
        var error = corrections.GetError<IImuCenteringAlignmentError>();
        // The IMU alignment error values come from the scenario: yaw 0.12, pitch -0.05, roll 0.3.
        Assert.Equal((0.12, -0.05, 0.3), (error.Yaw, error.Pitch, error.Roll));
        Assert.False(corrections.IsSupported<IInstrumentErrorNobodyReports>());
        // An error type that is not supported throws NotSupportedException instead of returning
        // null.
        Assert.Throws<NotSupportedException>(() => corrections.GetError<IInstrumentErrorNobodyReports>());
    }

    [Fact]
    public void FeaturesRefuseOnceTheReceiverIsDisconnected()
    {
        var sensor = Connect(CreateDriver());
        var nmea = sensor.GetInterface<IBrasatecNmeaOutputBeta>();
        var radio = sensor.GetInterface<IBrasatecRadioConfigurationGnss>();
        var beta = sensor.GetInterface<Beta.IBrasatecRadioConfigurationBeta>();
        var options = sensor.GetInterface<IBrasatecOptionCode>();
        var subscriptions = sensor.GetInterface<IBrasatecSubscriptions>();
        var quickStart = sensor.GetInterface<IBrasatecRtxQuickStartBeta>();
        var rtk = sensor.GetInterface<IBrasatecRtkInitialization>();
        var corrections = sensor.GetInterface<IBrasatecCorrectionValues>();
        // Every interface below was taken before this call and must refuse afterwards.
        sensor.Disconnect();
        Assert.Throws<NotConnectedException>(() => nmea.ListSupportedNmeaDevicePort());
        Assert.Throws<NotConnectedException>(() => radio.GetRadioConfiguration());
        Assert.Throws<NotConnectedException>(() => beta.ListSupportedRadioModes());
        Assert.Throws<NotConnectedException>(() => options.InstallOptionCode("RTX-1-0A1B2C3D"));
        Assert.Throws<NotConnectedException>(() => subscriptions.ListSubscriptions());
        Assert.Throws<NotConnectedException>(() => quickStart.CompleteInitialization());
        Assert.Throws<NotConnectedException>(() => rtk.EndReset(rtk.BeginReset(null)));
        Assert.Throws<NotConnectedException>(() => corrections.IsSupported<IImuCenteringAlignmentError>());
        // GetInterface itself throws once the sensor is disconnected.
        Assert.Throws<NotConnectedException>(() => sensor.GetInterface<IBrasatecOptionCode>());
    }

    /// <summary>
    /// The cast throws if the configuration has no output power.
    /// </summary>
    static (Beta.RadioProtocolType, double) Power(Beta.IRadioConfigurationBeta c) => (c.Type, ((Beta.IRadioConfigurationOutputPower)c).OutputPower);

    /// <summary>
    /// Waits up to five seconds for one item and fails the test if none arrives.
    /// </summary>
    static T Next<T>(BlockingCollection<T> items)
    {
        Assert.True(items.TryTake(out var item, TimeSpan.FromSeconds(5)), "no update within 5 s");
        return item;
    }

    /// <summary>
    /// An error interface that is defined only here, so no receiver reports it.
    /// </summary>
    interface IInstrumentErrorNobodyReports { }

    /// <summary>
    /// An outside radio configuration that the driver did not create.
    /// </summary>
    class OtherRadio : IRadioConfigurationGnss
    {
        public RadioProtocolType Type => RadioProtocolType.TrimTalk450S;
    }
}
