using System.Collections.Generic;
using Brimeto.Brasatec.Interfaces.Gnss.RadioConfigurationGnss;

namespace Brimeto.Brasatec.DriverCommon.Interfaces.Gnss.RadioConfigurationGnss;

/// <summary>
/// Base of the radio configurations with an air link speed and an output power.
/// </summary>
public abstract class RadioConfigurationBrimeto : RadioConfigurationBase
{
    private readonly IEnumerable<int> _supportedSpeedRates;
    private readonly IEnumerable<double> _supportedOutputPower;

    protected RadioConfigurationBrimeto(IEnumerable<int> supportedSpeedRates, int speed,
        IEnumerable<double> supportedOutputPower, double outputPower, RadioProtocolType type) : base(type)
    {
        _supportedSpeedRates = supportedSpeedRates;
        Speed = speed;
        _supportedOutputPower = supportedOutputPower;
        OutputPower = outputPower;
    }

    /// <summary>Lists the supported air link speeds.</summary>
    public IEnumerable<int> ListSupportedSpeedRates() => _supportedSpeedRates;

    /// <summary>Gets or sets the air link speed.</summary>
    public int Speed { get; set; }

    /// <summary>Lists the supported output powers.</summary>
    public IEnumerable<double> ListSupportedOutputPowerModes() => _supportedOutputPower;

    /// <summary>Gets or sets the output power.</summary>
    public double OutputPower { get; set; }
}
