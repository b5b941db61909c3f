namespace Catalyst
{
    /// <summary>
    /// Compile-time constants are copied into any assembly that uses them, so a change needs those
    /// assemblies rebuilt.
    /// </summary>
    internal static class BuildInfo
    {
        internal const string Company = "Brimeto Inc.";

        internal const string Product = "Brimeto Precision SDK";

        internal const string Copyright = "Copyright (c) 2020, Brimeto Inc.";

        /// <summary>
        /// FileVersion and ProductVersion currently hold the same text.
        /// </summary>
        internal const string FileVersion = "2022.0.367.24918";

        internal const string ProductVersion = "2022.0.367.24918";
    }
}
