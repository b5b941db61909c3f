using System;

namespace Brimeto.Brasatec.Interfaces.RadioConfiguration
{
    /// <summary>
    /// Radio modes accepted by IBrasatecRadioConfiguration when creating or checking a configuration.
    /// </summary>
    public enum RadioMode
    {
        Single, Base
    }
}
