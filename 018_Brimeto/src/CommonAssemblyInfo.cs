// This file is auto-generated
using System;
using System.Diagnostics.CodeAnalysis;

[assembly: CLSCompliant(true)]

[assembly: SuppressMessage("Microsoft.Interoperability", "CA1413:AvoidNonPublicFieldsInUnsafeStructs")]

internal static class CommonAssemblyInfo
{
    [SuppressMessage("Microsoft.Maintainability", "CA1810:InitializeReferenceTypeStaticFieldsInline", Justification = "Required to allow end user to override value.")]
    static CommonAssemblyInfo()
    {
    }

    internal const string Company = "Brimeto Inc.";
    internal const string Product = "Brimeto Precision SDK";
    internal const string Copyright = "Copyright (c) 2023, Brimeto Inc.";
    internal const string Version = "2023.1.26455.65";
    internal const string FileVersion = "2023.1.26455.65";
}
