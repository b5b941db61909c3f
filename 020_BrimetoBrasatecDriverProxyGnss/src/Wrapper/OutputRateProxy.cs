/*
 * Integer codes for output-rate choices, passed to and from native calls by plain cast.
 */
namespace Brimeto.Brasatec.DriverProxy.Gnss.Wrapper
{
    /// <summary>
    /// The numbers must match the native values; do not renumber.
    /// </summary>
    public enum OutputRateProxy
    {
        /// <summary>
        /// Zero is Off; codes 1 to 13 follow the member names from the 20 Hz entry to the
        /// ten-minute entry.
        /// </summary>
        OutputRate_Off = 0,
        OutputRate_TwentyHz = 1,
        OutputRate_TenHz = 2,
        OutputRate_FiveHz = 3,
        OutputRate_TwoHz = 4,
        OutputRate_OneHz = 5,
        OutputRate_TwoSeconds = 6,
        OutputRate_FiveSeconds = 7,
        OutputRate_TenSeconds = 8,
        OutputRate_FifteenSeconds = 9,
        OutputRate_ThirtySeconds = 10,
        OutputRate_SixtySeconds = 11,
        OutputRate_FiveMinutes = 12,
        OutputRate_TenMinutes = 13
    }
}
