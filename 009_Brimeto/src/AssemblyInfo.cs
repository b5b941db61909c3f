using System.Reflection;

[assembly: AssemblyCompany("Brimeto Inc.")]
[assembly: AssemblyProduct("Brimeto Precision SDK")]
[assembly: AssemblyCopyright("Copyright (c) 2021, Brimeto Inc.")]
[assembly: AssemblyVersion("2021.0.96.22908")]
[assembly: AssemblyFileVersionAttribute("2021.0.96.22908")]
