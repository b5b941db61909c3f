using System.Collections.Generic;

namespace Brimeto.Brasatec.Interfaces.Gnss.Positioning
{
    /// <summary>
    /// The parameters positioning starts with.
    /// </summary>
    public class PositioningSettings
    {
        /// <summary>
        /// Creates the settings.
        /// </summary>
        public PositioningSettings(params IPositioningParameter[] parameters)
        {
            Parameters = parameters;
        }

        /// <summary>
        /// Gets the parameters.
        /// </summary>
        public IEnumerable<IPositioningParameter> Parameters { get; private set; }
    }
}
