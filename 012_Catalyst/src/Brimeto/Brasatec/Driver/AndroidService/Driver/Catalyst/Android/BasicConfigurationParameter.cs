/*
 * Plain settings holder for the Catalyst Android driver: a simulator file path, a simulated-mode
 * switch, four logging switches and a low-bandwidth exception flag, with no behaviour of its own.
 */
namespace Brimeto.Brasatec.Driver.AndroidService.Driver.Catalyst.Android
{
    public class BasicConfigurationParameter
    {
        public string SimulatorFile { get; set; }
        public bool IsSimulatedMode { get; set; }
        public bool IsRawLoggingEnabled { get; set; }
        public bool IsP32LoggingEnabled { get; set; }
        public bool IsMetisLoggingEnabled { get; set; }
        public bool IsATLLoggingEnabled { get; set; }
        public bool LowBandWidthException { get; set; }
    }
}
