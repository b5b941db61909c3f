using System;

// ReSharper disable once CheckNamespace
// ReSharper disable once InconsistentNaming
static class CommonAssemblyInfo
{
  internal const string Company = "Brimeto Inc.";
  internal const string Product = "Brimeto Precision SDK";
  internal const string Copyright = "Copyright (c) 2020, Brimeto Inc.";
  internal const string Version = "2021.0.96.22908";
  internal const string FileVersion = "2021.0.96.22908";
}
