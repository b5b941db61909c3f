/*
 * Abstract base for GNSS radio configurations; stores the protocol type passed at construction and
 * exposes it read-only to callers.
 */
using Brimeto.Brasatec.Interfaces.Gnss.RadioConfigurationGnss;

namespace Brimeto.Brasatec.DriverCommon.Interfaces.Gnss.RadioConfigurationGnss;

public abstract class RadioConfigurationBase : IRadioConfigurationGnss
{
    protected RadioConfigurationBase(RadioProtocolType type)
    {
        this.Type = type;
    }

    public RadioProtocolType Type { get; private set; }
}
