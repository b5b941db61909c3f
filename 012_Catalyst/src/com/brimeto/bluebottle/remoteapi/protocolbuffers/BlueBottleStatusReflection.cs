#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace com.brimeto.bluebottle.remoteapi.protocolbuffers {

  /// <summary>Holder for reflection information generated from BlueBottleStatus.proto</summary>
  public static class BlueBottleStatusReflection {

    #region Descriptor
    /// <summary>File descriptor for BlueBottleStatus.proto</summary>
    public static pbr::FileDescriptor Descriptor {
      // Returns the cached descriptor. The first read of this property makes the runtime run the
      // static constructor beforehand, so a caller gets either a fully built descriptor or a
      // TypeInitializationException if building it failed, never a half-built value. Repeated
      // reads do no work beyond returning the same reference.
      get { return descriptor; }
    }
    /// <summary>
    /// Assigned exactly once, inside the static constructor, and never written anywhere else. It is
    /// private, so the getter above is its only reader, and its value stays the same for the rest
    /// of the application domain's life once the constructor finishes.
    /// </summary>
    private static pbr::FileDescriptor descriptor;

    /// <summary>
    /// The runtime runs this once, before the first access to any static member of the class. The
    /// order inside matters: the text must be decoded into bytes before FromGeneratedCode can parse
    /// them. Reading the dependency's Descriptor as an argument forces that other class's static
    /// constructor to complete first, so the linked descriptor is ready before this one is built.
    /// If anything here throws, the type stays unusable, and every later access rethrows the same
    /// TypeInitializationException.
    /// </summary>
    static BlueBottleStatusReflection() {
      // The serialized descriptor is stored as Base64 text split into fixed-width chunks.
      // string.Concat rejoins them into one string before Convert.FromBase64String turns it back
      // into bytes. Editing, reordering or dropping any chunk changes those bytes. Text that is no
      // longer valid Base64 throws FormatException, while valid but altered text yields a
      // descriptor that no longer lines up with the C# types listed in the call below. Replace the
      // text only as a whole, together with that list.
      byte[] descriptorData = global::System.Convert.FromBase64String(
          string.Concat(
            "ChZCbHVlQm90dGxlU3RhdHVzLnByb3RvGh1CbHVlYm90dGxlU2VydmljZU1l",
            "dGhvZC5wcm90byI1ChhTZXRQb3NpdGlvblJhdGVSZXR1cm5WYWwSGQoRaXNQ",
            "b3NpdGlvblJhdGVTZXQYASABKAgiMAoVU3VwcG9ydHNTQkFTUmV0dXJuVmFs",
            "EhcKD2lzU2Jhc1N1cHBvcnRlZBgBIAEoCCI+ChxTdXBwb3J0c1J0eFZpYUxC",
            "YW5kUmV0dXJuVmFsEh4KFmlzUnR4VmlhTGJhbmRTdXBwb3J0ZWQYASABKAgi",
            "OAoZU3VwcG9ydHNSdHhWaWFJcFJldHVyblZhbBIbChNpc1J0eFZpYUlwU3Vw",
            "cG9ydGVkGAEgASgIIkIKHlN1cHBvcnRzUnR4UXVpY2tTdGFydFJldHVyblZh",
            "bBIgChhpc1J0eFF1aWNrU3RhcnRTdXBwb3J0ZWQYASABKAgiMgoWU3VwcG9y",
            "dHNOdHJpcFJldHVyblZhbBIYChBpc050cmlwU3VwcG9ydGVkGAEgASgIIj4K",
            "HFN1cHBvcnRzRGF0YUxvZ2dpbmdSZXR1cm5WYWwSHgoWaXNEYXRhTG9nZ2lu",
            "Z1N1cHBvcnRlZBgBIAEoCCIwChhHZXRNaW5FbGV2YXRpb25SZXR1cm5WYWwS",
            "FAoMbWluRWxldmF0aW9uGAEgASgBIiYKE0dldERvcE1hc2tSZXR1cm5WYWwS",
            "DwoHZG9wTWFzaxgBIAEoASIrChhTdGFydFQweExvZ2dpbmdSZXR1cm5WYWwS",
            "DwoHdDB4UGF0aBgBIAEoCSI6ChdTdG9wVDB4TG9nZ2luZ1JldHVyblZhbBIf",
            "Chdpc1N0b3BUMHhMb2dnaW5nU3VjY2VzcxgBIAEoCCItChpSZXN0YXJ0VDB4",
            "TG9nZ2luZ1JldHVyblZhbBIPCgd0MHhQYXRoGAEgASgJIicKFVB1dFBvaW50",
            "SW5mb1JldHVyblZhbBIOCgZzdGF0dXMYASABKAgiMQofUHV0QWRkaXRpb25h",
            "bFBvaW50SW5mb1JldHVyblZhbBIOCgZzdGF0dXMYASABKAgiLAoaUHV0UmN2",
            "clN0YXRpY01vZGVSZXR1cm5WYWwSDgoGc3RhdHVzGAEgASgIIiwKGlB1dFJj",
            "dnJSb3ZpbmdNb2RlUmV0dXJuVmFsEg4KBnN0YXR1cxgBIAEoCCIvCh1QdXRT",
            "dXJ2ZXlTdGF0aW9uSW5mb1JldHVyblZhbBIOCgZzdGF0dXMYASABKAgiJgoU",
            "Rm9yY2VSb3ZpbmdSZXR1cm5WYWwSDgoGc3RhdHVzGAEgASgIIisKGVN0YXJ0",
            "T2JzZXJ2YXRpb25SZXR1cm5WYWwSDgoGc3RhdHVzGAEgASgIIioKGFN0b3BP",
            "YnNlcnZhdGlvblJldHVyblZhbBIOCgZzdGF0dXMYASABKAgiSAoZU3RhcnRS",
            "dHhWaWFMQmFuZFJldHVyblZhbBIrChBDb25uZWN0aW9uU3RhdHVzGAEgASgO",
            "MhEuQ29ubmVjdGlvblN0YXR1cyJFChZTdGFydFJ0eFZpYUlwUmV0dXJuVmFs",
            "EisKEENvbm5lY3Rpb25TdGF0dXMYASABKA4yES5Db25uZWN0aW9uU3RhdHVz",
            "IjcKGVNldFNhdGVsbGl0ZVR5cGVSZXR1cm5WYWwSGgoSaXNTYXRlbGxpdGVU",
            "eXBlU2V0GAEgASgIIh4KD0dldFBpZFJldHVyblZhbBILCgNwaWQYASABKAUi",
            "QAoRU3RhcnRSVEtSZXR1cm5WYWwSKwoQQ29ubmVjdGlvblN0YXR1cxgBIAEo",
            "DjIRLkNvbm5lY3Rpb25TdGF0dXMiPAodR2V0U2VydmljZUV4cGlyeVRpbWVS",
            "ZXR1cm5WYWwSGwoTdGltZVRvU2VydmljZUV4cGlyeRgBIAEoASIwChJTdGFy",
            "dEduc3NSZXR1cm5WYWwSGgoSaXNTdGFydEduc3NTdWNjZXNzGAEgASgIInUK",
            "KkdldERlZmF1bHRBZHZhbmNlZENvbmZpZ1BhcmFtZXRlclJldHVyblZhbBJH",
            "Ch5hZHZhbmNlZENvbmZpZ3VyYXRpb25QYXJhbWV0ZXIYASABKAsyHy5BZHZh",
            "bmNlZENvbmZpZ3VyYXRpb25QYXJhbWV0ZXIiLAoSTGlzdEZpbGVzUmV0dXJu",
            "VmFsEhYKDmZpbGVzTmFtZXNMaXN0GAEgAygJIicKEU9wZW5GaWxlUmV0dXJu",
            "VmFsEhIKCmZpbGVIYW5kbGUYASABKAUiLAoWR2V0RmlsZUxlbmd0aFJldHVy",
            "blZhbBISCgpmaWxlTGVuZ3RoGAEgASgNIikKEVJlYWRGaWxlUmV0dXJuVmFs",
            "EhQKDGZpbGVDb250ZW50cxgBIAEoDCIkChJDbG9zZUZpbGVSZXR1cm5WYWwS",
            "DgoGc3RhdHVzGAEgASgFIiUKE0RlbGV0ZUZpbGVSZXR1cm5WYWwSDgoGc3Rh",
            "dHVzGAEgASgFIjAKF0dldENyZWF0ZWRUaW1lUmV0dXJuVmFsEhUKDXVuaXhU",
            "aW1lU3RhbXAYASABKAMiLQoZU3RhcnRHZ2t4TG9nZ2luZ1JldHVyblZhbBIQ",
            "CghnZ2t4UGF0aBgBIAEoCSI3Ch1HZXRWUlNSZWZlcmVuY2VGcmFtZVJldHVy",
            "blZhbBIWCg5yZWZlcmVuY2VGcmFtZRgBIAEoCSLTEQoWU2VydmljZU1ldGhv",
            "ZFJldHVyblZhbBI3ChZzdGFydFJ0eFZpYUlwUmV0dXJuVmFsGAIgASgLMhcu",
            "U3RhcnRSdHhWaWFJcFJldHVyblZhbBI7ChhzZXRQb3NpdGlvblJhdGVSZXR1",
            "cm5WYWwYAyABKAsyGS5TZXRQb3NpdGlvblJhdGVSZXR1cm5WYWwSNQoVc3Vw",
            "cG9ydHNTQkFTUmV0dXJuVmFsGAQgASgLMhYuU3VwcG9ydHNTQkFTUmV0dXJu",
            "VmFsEkMKHHN1cHBvcnRzUnR4VmlhTEJhbmRSZXR1cm5WYWwYBSABKAsyHS5T",
            "dXBwb3J0c1J0eFZpYUxCYW5kUmV0dXJuVmFsEj0KGXN1cHBvcnRzUnR4Vmlh",
            "SXBSZXR1cm5WYWwYBiABKAsyGi5TdXBwb3J0c1J0eFZpYUlwUmV0dXJuVmFs",
            "EkcKHnN1cHBvcnRzUnR4UXVpY2tTdGFydFJldHVyblZhbBgHIAEoCzIfLlN1",
            "cHBvcnRzUnR4UXVpY2tTdGFydFJldHVyblZhbBI3ChZzdXBwb3J0c050cmlw",
            "UmV0dXJuVmFsGAggASgLMhcuU3VwcG9ydHNOdHJpcFJldHVyblZhbBJDChxz",
            "dXBwb3J0c0RhdGFMb2dnaW5nUmV0dXJuVmFsGAkgASgLMh0uU3VwcG9ydHNE",
            "YXRhTG9nZ2luZ1JldHVyblZhbBI7ChhnZXRNaW5FbGV2YXRpb25SZXR1cm5W",
            "YWwYCiABKAsyGS5HZXRNaW5FbGV2YXRpb25SZXR1cm5WYWwSMQoTZ2V0RG9w",
            "TWFza1JldHVyblZhbBgLIAEoCzIULkdldERvcE1hc2tSZXR1cm5WYWwSOwoY",
            "U3RhcnRUMHhMb2dnaW5nUmV0dXJuVmFsGA0gASgLMhkuU3RhcnRUMHhMb2dn",
            "aW5nUmV0dXJuVmFsEjkKF1N0b3BUMHhMb2dnaW5nUmV0dXJuVmFsGA4gASgL",
            "MhguU3RvcFQweExvZ2dpbmdSZXR1cm5WYWwSPwoaUmVzdGFydFQweExvZ2dp",
            "bmdSZXR1cm5WYWwYDyABKAsyGy5SZXN0YXJ0VDB4TG9nZ2luZ1JldHVyblZh",
            "bBI9ChlzdGFydFJ0eFZpYUxCYW5kUmV0dXJuVmFsGBAgASgLMhouU3RhcnRS",
            "dHhWaWFMQmFuZFJldHVyblZhbBI9ChlzZXRTYXRlbGxpdGVUeXBlUmV0dXJu",
            "VmFsGBEgASgLMhouU2V0U2F0ZWxsaXRlVHlwZVJldHVyblZhbBIpCg9nZXRQ",
            "aWRSZXR1cm5WYWwYEiABKAsyEC5HZXRQaWRSZXR1cm5WYWwSLQoRc3RhcnRS",
            "VEtSZXR1cm5WYWwYEyABKAsyEi5TdGFydFJUS1JldHVyblZhbBJFCh1nZXRT",
            "ZXJ2aWNlRXhwaXJ5VGltZVJldHVyblZhbBgUIAEoCzIeLkdldFNlcnZpY2VF",
            "eHBpcnlUaW1lUmV0dXJuVmFsEi8KEnN0YXJ0R25zc1JldHVyblZhbBgVIAEo",
            "CzITLlN0YXJ0R25zc1JldHVyblZhbBI1ChVwdXRQb2ludEluZm9SZXR1cm5W",
            "YWwYFiABKAsyFi5QdXRQb2ludEluZm9SZXR1cm5WYWwSSQofcHV0QWRkaXRp",
            "b25hbFBvaW50SW5mb1JldHVyblZhbBgXIAEoCzIgLlB1dEFkZGl0aW9uYWxQ",
            "b2ludEluZm9SZXR1cm5WYWwSPwoacHV0UmN2clN0YXRpY01vZGVSZXR1cm5W",
            "YWwYGCABKAsyGy5QdXRSY3ZyU3RhdGljTW9kZVJldHVyblZhbBI/ChpwdXRS",
            "Y3ZyUm92aW5nTW9kZVJldHVyblZhbBgZIAEoCzIbLlB1dFJjdnJSb3ZpbmdN",
            "b2RlUmV0dXJuVmFsEkUKHXB1dFN1cnZleVN0YXRpb25JbmZvUmV0dXJuVmFs",
            "GBogASgLMh4uUHV0U3VydmV5U3RhdGlvbkluZm9SZXR1cm5WYWwSMwoUZm9y",
            "Y2VSb3ZpbmdSZXR1cm5WYWwYGyABKAsyFS5Gb3JjZVJvdmluZ1JldHVyblZh",
            "bBI9ChlzdGFydE9ic2VydmF0aW9uUmV0dXJuVmFsGBwgASgLMhouU3RhcnRP",
            "YnNlcnZhdGlvblJldHVyblZhbBI7ChhzdG9wT2JzZXJ2YXRpb25SZXR1cm5W",
            "YWwYHSABKAsyGS5TdG9wT2JzZXJ2YXRpb25SZXR1cm5WYWwSXwoqZ2V0RGVm",
            "YXVsdEFkdmFuY2VkQ29uZmlnUGFyYW1ldGVyUmV0dXJuVmFsGB4gASgLMisu",
            "R2V0RGVmYXVsdEFkdmFuY2VkQ29uZmlnUGFyYW1ldGVyUmV0dXJuVmFsEi8K",
            "Emxpc3RGaWxlc1JldHVyblZhbBgfIAEoCzITLkxpc3RGaWxlc1JldHVyblZh",
            "bBItChFvcGVuRmlsZVJldHVyblZhbBggIAEoCzISLk9wZW5GaWxlUmV0dXJu",
            "VmFsEjcKFmdldEZpbGVMZW5ndGhSZXR1cm5WYWwYISABKAsyFy5HZXRGaWxl",
            "TGVuZ3RoUmV0dXJuVmFsEi0KEXJlYWRGaWxlUmV0dXJuVmFsGCIgASgLMhIu",
            "UmVhZEZpbGVSZXR1cm5WYWwSLwoSY2xvc2VGaWxlUmV0dXJuVmFsGCMgASgL",
            "MhMuQ2xvc2VGaWxlUmV0dXJuVmFsEjEKE2RlbGV0ZUZpbGVSZXR1cm5WYWwY",
            "JCABKAsyFC5EZWxldGVGaWxlUmV0dXJuVmFsEjkKF2dldENyZWF0ZWRUaW1l",
            "UmV0dXJuVmFsGCUgASgLMhguR2V0Q3JlYXRlZFRpbWVSZXR1cm5WYWwSPQoZ",
            "c3RhcnRHZ2t4TG9nZ2luZ1JldHVyblZhbBgmIAEoCzIaLlN0YXJ0R2dreExv",
            "Z2dpbmdSZXR1cm5WYWwSRQodZ2V0VlJTUmVmZXJlbmNlRnJhbWVSZXR1cm5W",
            "YWwYJyABKAsyHi5HZXRWUlNSZWZlcmVuY2VGcmFtZVJldHVyblZhbCqWAwoQ",
            "Q29ubmVjdGlvblN0YXR1cxIdChlDT05ORUNUSU9OX1NUQVRVU19TVUNDRVNT",
            "EAASJAogQ09OTkVDVElPTl9TVEFUVVNfSU5WQUxJRF9TT0NLRVQQARIrCidD",
            "T05ORUNUSU9OX1NUQVRVU19JTlZBTElEX0FVVEhPUklaQVRJT04QAhIoCiRD",
            "T05ORUNUSU9OX1NUQVRVU19JTlZBTElEX01PVU5UUE9JTlQQAxIsCihDT05O",
            "RUNUSU9OX1NUQVRVU19JTlRFUk5FVF9OT1RfQ09OTkVDVEVEEAQSHQoZQ09O",
            "TkVDVElPTl9TVEFUVVNfVU5LTk9XThAFEiYKIkNPTk5FQ1RJT05fU1RBVFVT",
            "X0lOVkFMSURfUEFSQU1URVIQBhInCiNDT05ORUNUSU9OX1NUQVRVU19BTFJF",
            "QURZX0NPTk5FQ1RFRBAHEikKJUNPTk5FQ1RJT05fU1RBVFVTX09VVFNJREVf",
            "VlJTX05FVFdPUksQCBIdChlDT05ORUNUSU9OX1NUQVRVU19USU1FT1VUEAlC",
            "eQowY29tLnRyaW1ibGUuYmx1ZWJvdHRsZS5yZW1vdGVhcGkucHJvdG9jb2xi",
            "dWZmZXJzQhBCbHVlQm90dGxlU3RhdHVzSAOqAjBjb20udHJpbWJsZS5ibHVl",
            "Ym90dGxlLnJlbW90ZWFwaS5wcm90b2NvbGJ1ZmZlcnNiBnByb3RvMw=="));
      // FromGeneratedCode parses the bytes and cross-links them with the inputs given here. The
      // dependency array supplies the service-method file's descriptor. The outer
      // GeneratedClrTypeInfo lists one top-level enum, ConnectionStatus, passes null for
      // extensions, then lists messages by position: the Nth entry binds to the Nth message in the
      // descriptor. Each property-name array pairs with that message's fields in declared order.
      // Thirty-seven entries name one property each. The last, ServiceMethodReturnVal, names
      // thirty-seven, one per result type. The trailing nulls declare no oneofs, nested enums or
      // nested messages.
      descriptor = pbr::FileDescriptor.FromGeneratedCode(descriptorData,
          new pbr::FileDescriptor[] { global::com.brimeto.bluebottle.remoteapi.protocolbuffers.BluebottleServiceMethodReflection.Descriptor, },
          new pbr::GeneratedClrTypeInfo(new[] {typeof(global::com.brimeto.bluebottle.remoteapi.protocolbuffers.ConnectionStatus), }, null, new pbr::GeneratedClrTypeInfo[] {
            new pbr::GeneratedClrTypeInfo(typeof(global::com.brimeto.bluebottle.remoteapi.protocolbuffers.SetPositionRateReturnVal), global::com.brimeto.bluebottle.remoteapi.protocolbuffers.SetPositionRateReturnVal.Parser, new[]{ "IsPositionRateSet" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::com.brimeto.bluebottle.remoteapi.protocolbuffers.SupportsSBASReturnVal), global::com.brimeto.bluebottle.remoteapi.protocolbuffers.SupportsSBASReturnVal.Parser, new[]{ "IsSbasSupported" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::com.brimeto.bluebottle.remoteapi.protocolbuffers.SupportsRtxViaLBandReturnVal), global::com.brimeto.bluebottle.remoteapi.protocolbuffers.SupportsRtxViaLBandReturnVal.Parser, new[]{ "IsRtxViaLbandSupported" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::com.brimeto.bluebottle.remoteapi.protocolbuffers.SupportsRtxViaIpReturnVal), global::com.brimeto.bluebottle.remoteapi.protocolbuffers.SupportsRtxViaIpReturnVal.Parser, new[]{ "IsRtxViaIpSupported" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::com.brimeto.bluebottle.remoteapi.protocolbuffers.SupportsRtxQuickStartReturnVal), global::com.brimeto.bluebottle.remoteapi.protocolbuffers.SupportsRtxQuickStartReturnVal.Parser, new[]{ "IsRtxQuickStartSupported" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::com.brimeto.bluebottle.remoteapi.protocolbuffers.SupportsNtripReturnVal), global::com.brimeto.bluebottle.remoteapi.protocolbuffers.SupportsNtripReturnVal.Parser, new[]{ "IsNtripSupported" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::com.brimeto.bluebottle.remoteapi.protocolbuffers.SupportsDataLoggingReturnVal), global::com.brimeto.bluebottle.remoteapi.protocolbuffers.SupportsDataLoggingReturnVal.Parser, new[]{ "IsDataLoggingSupported" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::com.brimeto.bluebottle.remoteapi.protocolbuffers.GetMinElevationReturnVal), global::com.brimeto.bluebottle.remoteapi.protocolbuffers.GetMinElevationReturnVal.Parser, new[]{ "MinElevation" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::com.brimeto.bluebottle.remoteapi.protocolbuffers.GetDopMaskReturnVal), global::com.brimeto.bluebottle.remoteapi.protocolbuffers.GetDopMaskReturnVal.Parser, new[]{ "DopMask" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::com.brimeto.bluebottle.remoteapi.protocolbuffers.StartT0xLoggingReturnVal), global::com.brimeto.bluebottle.remoteapi.protocolbuffers.StartT0xLoggingReturnVal.Parser, new[]{ "T0XPath" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::com.brimeto.bluebottle.remoteapi.protocolbuffers.StopT0xLoggingReturnVal), global::com.brimeto.bluebottle.remoteapi.protocolbuffers.StopT0xLoggingReturnVal.Parser, new[]{ "IsStopT0XLoggingSuccess" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::com.brimeto.bluebottle.remoteapi.protocolbuffers.RestartT0xLoggingReturnVal), global::com.brimeto.bluebottle.remoteapi.protocolbuffers.RestartT0xLoggingReturnVal.Parser, new[]{ "T0XPath" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::com.brimeto.bluebottle.remoteapi.protocolbuffers.PutPointInfoReturnVal), global::com.brimeto.bluebottle.remoteapi.protocolbuffers.PutPointInfoReturnVal.Parser, new[]{ "Status" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::com.brimeto.bluebottle.remoteapi.protocolbuffers.PutAdditionalPointInfoReturnVal), global::com.brimeto.bluebottle.remoteapi.protocolbuffers.PutAdditionalPointInfoReturnVal.Parser, new[]{ "Status" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::com.brimeto.bluebottle.remoteapi.protocolbuffers.PutRcvrStaticModeReturnVal), global::com.brimeto.bluebottle.remoteapi.protocolbuffers.PutRcvrStaticModeReturnVal.Parser, new[]{ "Status" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::com.brimeto.bluebottle.remoteapi.protocolbuffers.PutRcvrRovingModeReturnVal), global::com.brimeto.bluebottle.remoteapi.protocolbuffers.PutRcvrRovingModeReturnVal.Parser, new[]{ "Status" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::com.brimeto.bluebottle.remoteapi.protocolbuffers.PutSurveyStationInfoReturnVal), global::com.brimeto.bluebottle.remoteapi.protocolbuffers.PutSurveyStationInfoReturnVal.Parser, new[]{ "Status" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::com.brimeto.bluebottle.remoteapi.protocolbuffers.ForceRovingReturnVal), global::com.brimeto.bluebottle.remoteapi.protocolbuffers.ForceRovingReturnVal.Parser, new[]{ "Status" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::com.brimeto.bluebottle.remoteapi.protocolbuffers.StartObservationReturnVal), global::com.brimeto.bluebottle.remoteapi.protocolbuffers.StartObservationReturnVal.Parser, new[]{ "Status" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::com.brimeto.bluebottle.remoteapi.protocolbuffers.StopObservationReturnVal), global::com.brimeto.bluebottle.remoteapi.protocolbuffers.StopObservationReturnVal.Parser, new[]{ "Status" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::com.brimeto.bluebottle.remoteapi.protocolbuffers.StartRtxViaLBandReturnVal), global::com.brimeto.bluebottle.remoteapi.protocolbuffers.StartRtxViaLBandReturnVal.Parser, new[]{ "ConnectionStatus" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::com.brimeto.bluebottle.remoteapi.protocolbuffers.StartRtxViaIpReturnVal), global::com.brimeto.bluebottle.remoteapi.protocolbuffers.StartRtxViaIpReturnVal.Parser, new[]{ "ConnectionStatus" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::com.brimeto.bluebottle.remoteapi.protocolbuffers.SetSatelliteTypeReturnVal), global::com.brimeto.bluebottle.remoteapi.protocolbuffers.SetSatelliteTypeReturnVal.Parser, new[]{ "IsSatelliteTypeSet" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::com.brimeto.bluebottle.remoteapi.protocolbuffers.GetPidReturnVal), global::com.brimeto.bluebottle.remoteapi.protocolbuffers.GetPidReturnVal.Parser, new[]{ "Pid" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::com.brimeto.bluebottle.remoteapi.protocolbuffers.StartRTKReturnVal), global::com.brimeto.bluebottle.remoteapi.protocolbuffers.StartRTKReturnVal.Parser, new[]{ "ConnectionStatus" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::com.brimeto.bluebottle.remoteapi.protocolbuffers.GetServiceExpiryTimeReturnVal), global::com.brimeto.bluebottle.remoteapi.protocolbuffers.GetServiceExpiryTimeReturnVal.Parser, new[]{ "TimeToServiceExpiry" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::com.brimeto.bluebottle.remoteapi.protocolbuffers.StartGnssReturnVal), global::com.brimeto.bluebottle.remoteapi.protocolbuffers.StartGnssReturnVal.Parser, new[]{ "IsStartGnssSuccess" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::com.brimeto.bluebottle.remoteapi.protocolbuffers.GetDefaultAdvancedConfigParameterReturnVal), global::com.brimeto.bluebottle.remoteapi.protocolbuffers.GetDefaultAdvancedConfigParameterReturnVal.Parser, new[]{ "AdvancedConfigurationParameter" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::com.brimeto.bluebottle.remoteapi.protocolbuffers.ListFilesReturnVal), global::com.brimeto.bluebottle.remoteapi.protocolbuffers.ListFilesReturnVal.Parser, new[]{ "FilesNamesList" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::com.brimeto.bluebottle.remoteapi.protocolbuffers.OpenFileReturnVal), global::com.brimeto.bluebottle.remoteapi.protocolbuffers.OpenFileReturnVal.Parser, new[]{ "FileHandle" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::com.brimeto.bluebottle.remoteapi.protocolbuffers.GetFileLengthReturnVal), global::com.brimeto.bluebottle.remoteapi.protocolbuffers.GetFileLengthReturnVal.Parser, new[]{ "FileLength" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::com.brimeto.bluebottle.remoteapi.protocolbuffers.ReadFileReturnVal), global::com.brimeto.bluebottle.remoteapi.protocolbuffers.ReadFileReturnVal.Parser, new[]{ "FileContents" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::com.brimeto.bluebottle.remoteapi.protocolbuffers.CloseFileReturnVal), global::com.brimeto.bluebottle.remoteapi.protocolbuffers.CloseFileReturnVal.Parser, new[]{ "Status" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::com.brimeto.bluebottle.remoteapi.protocolbuffers.DeleteFileReturnVal), global::com.brimeto.bluebottle.remoteapi.protocolbuffers.DeleteFileReturnVal.Parser, new[]{ "Status" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::com.brimeto.bluebottle.remoteapi.protocolbuffers.GetCreatedTimeReturnVal), global::com.brimeto.bluebottle.remoteapi.protocolbuffers.GetCreatedTimeReturnVal.Parser, new[]{ "UnixTimeStamp" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::com.brimeto.bluebottle.remoteapi.protocolbuffers.StartGgkxLoggingReturnVal), global::com.brimeto.bluebottle.remoteapi.protocolbuffers.StartGgkxLoggingReturnVal.Parser, new[]{ "GgkxPath" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::com.brimeto.bluebottle.remoteapi.protocolbuffers.GetVRSReferenceFrameReturnVal), global::com.brimeto.bluebottle.remoteapi.protocolbuffers.GetVRSReferenceFrameReturnVal.Parser, new[]{ "ReferenceFrame" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::com.brimeto.bluebottle.remoteapi.protocolbuffers.ServiceMethodReturnVal), global::com.brimeto.bluebottle.remoteapi.protocolbuffers.ServiceMethodReturnVal.Parser, new[]{ "StartRtxViaIpReturnVal", "SetPositionRateReturnVal", "SupportsSBASReturnVal", "SupportsRtxViaLBandReturnVal", "SupportsRtxViaIpReturnVal", "SupportsRtxQuickStartReturnVal", "SupportsNtripReturnVal", "SupportsDataLoggingReturnVal", "GetMinElevationReturnVal", "GetDopMaskReturnVal", "StartT0XLoggingReturnVal", "StopT0XLoggingReturnVal", "RestartT0XLoggingReturnVal", "StartRtxViaLBandReturnVal", "SetSatelliteTypeReturnVal", "GetPidReturnVal", "StartRTKReturnVal", "GetServiceExpiryTimeReturnVal", "StartGnssReturnVal", "PutPointInfoReturnVal", "PutAdditionalPointInfoReturnVal", "PutRcvrStaticModeReturnVal", "PutRcvrRovingModeReturnVal", "PutSurveyStationInfoReturnVal", "ForceRovingReturnVal", "StartObservationReturnVal", "StopObservationReturnVal", "GetDefaultAdvancedConfigParameterReturnVal", "ListFilesReturnVal", "OpenFileReturnVal", "GetFileLengthReturnVal", "ReadFileReturnVal", "CloseFileReturnVal", "DeleteFileReturnVal", "GetCreatedTimeReturnVal", "StartGgkxLoggingReturnVal", "GetVRSReferenceFrameReturnVal" }, null, null, null)
          }));
    }
    #endregion

  }
}

#endregion Designer generated code
