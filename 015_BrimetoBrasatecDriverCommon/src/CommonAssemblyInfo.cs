// ReSharper disable CheckNamespace
// ReSharper disable InconsistentNaming
internal static class CommonAssemblyInfo
// ReSharper restore InconsistentNaming
// ReSharper restore CheckNamespace
{
    internal const string Company = @"Brimeto Inc.";
    internal const string Product = "Brimeto Precision SDK";
    internal const string Copyright = @"Copyright (c) 2023, Brimeto Inc.";
    internal const string Version = @"2023.1.26455.65";
    internal const string FileVersion = @"2023.1.26455.65";
}
