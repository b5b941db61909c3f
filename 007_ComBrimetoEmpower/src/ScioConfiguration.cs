/*
 * Event-argument types that carry the ScioConfiguration passed to a configuration-deregistered or
 * configuration-registered callback. Both types expose it read-only through P0.
 */
using System;
using Com.Brimeto.Empower;

namespace Com.Brimeto.Empower
{
    public class ConfigurationDeregisteredEventArgs : EventArgs
    {
        ScioConfiguration p0;
        public ConfigurationDeregisteredEventArgs(ScioConfiguration p0)
        {
            this.p0 = p0;
        }

        /// <summary>
        /// The value is set only in the constructor, so P0 stays fixed for the lifetime of the args
        /// object.
        /// </summary>
        public ScioConfiguration P0 { get => p0; }
    }

    public class ConfigurationRegisteredEventArgs : EventArgs
    {
        ScioConfiguration p0;
        public ConfigurationRegisteredEventArgs(ScioConfiguration p0)
        {
            this.p0 = p0;
        }

        public ScioConfiguration P0 { get => p0; }
    }
}
