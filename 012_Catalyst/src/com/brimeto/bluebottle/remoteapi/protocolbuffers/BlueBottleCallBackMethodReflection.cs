#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace com.brimeto.bluebottle.remoteapi.protocolbuffers {

  /// <summary>Holder for reflection information generated from BlueBottleCallBackMethod.proto</summary>
  public static class BlueBottleCallBackMethodReflection {

    /// <summary>
    /// Holds the built descriptor and is assigned only in the static constructor. C# runs that
    /// constructor before any static member of this class is first used, so callers going through
    /// Descriptor never see the field's initial null. If the constructor throws, every later access
    /// to the class throws TypeInitializationException instead.
    /// </summary>
    private static pbr::FileDescriptor descriptor;
    /// <summary>
    /// Read-only entry point to the schema; there is no setter, so the instance cannot be replaced
    /// after the type is initialized. Reading it is enough to start initialization. Other
    /// reflection holders list this value in their own dependency arrays, in the same way this
    /// class uses BlueBottleSatelliteTypeReflection.Descriptor.
    /// </summary>
    public static pbr::FileDescriptor Descriptor {
      // Returns the single cached instance, so every caller gets the same object and no caller
      // rebuilds or parses the schema again.
      get { return descriptor; }
    }
    /// <summary>
    /// The runtime runs this type initializer at most once and blocks other threads until it
    /// finishes, so building the descriptor needs no extra locking. The steps must run in this
    /// order: the bytes are decoded first, and the dependency descriptor is read while the
    /// arguments for FromGeneratedCode are prepared. That read starts
    /// BlueBottleSatelliteTypeReflection's own initializer, so the satellite-type schema exists
    /// before this one refers to it.
    /// </summary>
    static BlueBottleCallBackMethodReflection() {
      // The string pieces are joined by string.Concat before Convert.FromBase64String decodes
      // them, so the break points between pieces carry no meaning; only the full joined text
      // matters. Changing, adding or removing any character changes the decoded bytes or makes
      // decoding fail. Convert.FromBase64String throws FormatException on characters outside the
      // Base64 alphabet or on an invalid length, and the exception surfaces as a failed type
      // initialization.
      byte[] descriptorData = global::System.Convert.FromBase64String(
          string.Concat(
            "Ch5CbHVlQm90dGxlQ2FsbEJhY2tNZXRob2QucHJvdG8aHUJsdWVCb3R0bGVT",
            "YXRlbGxpdGVUeXBlLnByb3RvIrUHCg9DYWxsQmFja01lc3NhZ2USKwoQY2Fs",
            "bEJhY2tNZXRob2RJRBgBIAEoDjIRLkNhbGxCYWNrTWV0aG9kSUQSPwoab25T",
            "ZW5zb3JQcm9wZXJ0aWVzUmVjZWl2ZWQYAiABKAsyGy5PblNlbnNvclByb3Bl",
            "cnRpZXNSZWNlaXZlZBIxChNvblVzYkJ1ZmZlck92ZXJGbG93GAMgASgLMhQu",
            "T25Vc2JCdWZmZXJPdmVyRmxvdxIzChRvblVzYlRyYW5zZmVyRmFpbHVyZRgE",
            "IAEoCzIVLk9uVXNiVHJhbnNmZXJGYWlsdXJlEisKEG9uTEJhbmRDTm9VcGRh",
            "dGUYBSABKAsyES5PbkxCYW5kQ05vVXBkYXRlEi8KEm9uVGltZUxpbWl0UmVh",
            "Y2hlZBgGIAEoCzITLk9uVGltZUxpbWl0UmVhY2hlZBIvChJvbkxvY2F0aW9u",
            "UmVjZWl2ZWQYByABKAsyEy5PbkxvY2F0aW9uUmVjZWl2ZWQSOQoXb25TYXRl",
            "bGxpdGVEYXRhUmVjZWl2ZWQYCCABKAsyGC5PblNhdGVsbGl0ZURhdGFSZWNl",
            "aXZlZBJBChtPbk1vdW50UG9pbnRUYWJsZURvd25sb2FkZWQYCSABKAsyHC5P",
            "bk1vdW50UG9pbnRUYWJsZURvd25sb2FkZWQSJQoNb25VU0JEZXRhY2hlZBgK",
            "IAEoCzIOLk9uVVNCRGV0YWNoZWQSNwoWb25MaWNlbnNlQ2hlY2tDb21wbGV0",
            "ZRgLIAEoCzIXLk9uTGljZW5zZUNoZWNrQ29tcGxldGUSKwoQYnl0ZXNUcmFu",
            "c2ZlcnJlZBgMIAEoCzIRLkJ5dGVzVHJhbnNmZXJyZWQSRQodb25SdGtDb25u",
            "ZWN0aW9uU3RhdHVzUmVjZWl2ZWQYDSABKAsyHi5PblJ0a0Nvbm5lY3Rpb25T",
            "dGF0dXNSZWNlaXZlZBIvChJvblVzYkRhdGFPdXRPZlN5bmMYDiABKAsyEy5P",
            "blVzYkRhdGFPdXRPZlN5bmMSJQoNb25Vc2JMb3dTcGVlZBgPIAEoCzIOLk9u",
            "VXNiTG93U3BlZWQSIwoMb25Mb3dCYXR0ZXJ5GBAgASgLMg0uT25Mb3dCYXR0",
            "ZXJ5EkEKG29uUmVnaXN0cmF0aW9uU3RhdHVzQ2hhbmdlZBgRIAEoCzIcLk9u",
            "UmVnaXN0cmF0aW9uU3RhdHVzQ2hhbmdlZBIrChBvbkxpY2Vuc2VFeHBpcmVk",
            "GBIgASgLMhEuT25MaWNlbnNlRXhwaXJlZCJCCh1PblJ0a0Nvbm5lY3Rpb25T",
            "dGF0dXNSZWNlaXZlZBIOCgZzdGF0dXMYASABKAkSEQoJY21yeEJ5dGVzGAIg",
            "ASgDIo0BChBCeXRlc1RyYW5zZmVycmVkEhwKFGduc3NCeXRlc1RyYW5zZmVy",
            "cmVkGAEgASgDEhMKC251bUZyZWVCdWZzGAIgASgFEhQKDGduc3NUYWdKdW1w",
            "cxgDIAEoBRITCgttc3NUYWdKdW1wcxgEIAEoBRIbChNtc3NCeXRlc1RyYW5z",
            "ZmVycmVkGAUgASgDIlgKFk9uTGljZW5zZUNoZWNrQ29tcGxldGUSHgoWbGlj",
            "ZW5zZVZhbGlkRnJvbVRpbWVNcxgBIAEoAxIeChZsaWNlbnNlVmFsaWRUaWxs",
            "VGltZU1zGAIgASgDIg8KDU9uVVNCRGV0YWNoZWQiDgoMT25Mb3dCYXR0ZXJ5",
            "Ik0KEE1vdW50UG9pbnRSZWNvcmQSFgoObW91bnRQb2ludE5hbWUYASABKAkS",
            "DgoGZm9ybWF0GAIgASgJEhEKCW5hdlN5c3RlbRgDIAEoCSJKChtPbk1vdW50",
            "UG9pbnRUYWJsZURvd25sb2FkZWQSKwoQbW91bnRQb2ludFJlY29yZBgBIAMo",
            "CzIRLk1vdW50UG9pbnRSZWNvcmQiiQIKDVNhdGVsbGl0ZURhdGESFwoPc2F0",
            "ZWxsaXRlTnVtYmVyGAEgASgFEiUKDXNhdGVsbGl0ZVR5cGUYAiABKA4yDi5T",
            "YXRlbGxpdGVUeXBlEgwKBHNucjEYAyABKAESDAoEc25yMhgEIAEoARIPCgdh",
            "emltdXRoGAUgASgBEhEKCWVsZXZhdGlvbhgGIAEoARIWCg5pc1NhdERhdGFW",
            "YWxpZBgHIAEoCBITCgtpc1VzZWRJbkZpeBgIIAEoCBIaChJpc0FsbWFuYWNB",
            "dmFpbGFibGUYCSABKAgSHAoUaXNFcGhlbWVyaXNBdmFpbGFibGUYCiABKAgS",
            "EQoJaXNFbmFibGVkGAsgASgIImkKF09uU2F0ZWxsaXRlRGF0YVJlY2VpdmVk",
            "EiUKDXNhdGVsbGl0ZURhdGEYASADKAsyDi5TYXRlbGxpdGVEYXRhEhMKC2lz",
            "SW9ub1ZhbGlkGAIgASgIEhIKCmlzVVRDVmFsaWQYAyABKAgimQUKEkJsdWVC",
            "b3R0bGVQb3NpdGlvbhIOCgZncHNUb3cYASABKAESDwoHZ3BzV2VlaxgCIAEo",
            "BRIPCgd1dGNTZWNzGAMgASgBEgsKA2xhdBgEIAEoARILCgNsb24YBSABKAES",
            "DgoGaGVpZ2h0GAYgASgBEgsKA2FjYxgHIAEoARIOCgZzaWdtYU4YCCABKAES",
            "DgoGc2lnbWFFGAkgASgBEg4KBnNpZ21hVRgKIAEoARIMCgRoRG9wGAsgASgB",
            "EgwKBHZEb3AYDCABKAESDAoEcERvcBgNIAEoARIMCgRnRG9wGA4gASgBEgwK",
            "BHREb3AYDyABKAESFAoMaXNTcGVlZFZhbGlkGBAgASgIEhEKCXNwZWVkRWFz",
            "dBgRIAEoARISCgpzcGVlZE5vcnRoGBIgASgBEg8KB3NwZWVkVXAYEyABKAES",
            "FQoNY29ycmVjdGlvbkFnZRgUIAEoARIgChhudW1PZlNhdGVsbGl0ZXNVc2Vk",
            "SW5GaXgYFSABKAUSLQoMc29sdXRpb25UeXBlGBYgASgOMhcuQmx1ZUJvdHRs",
            "ZVNvbHV0aW9uVHlwZRIdCglydGtTdGF0dXMYFyABKA4yCi5SVEtTdGF0dXMS",
            "GQoHcnRrTW9kZRgYIAEoDjIILlJUS01vZGUSFwoPaXNCYXNlSW5mb1ZhbGlk",
            "GBkgASgIEg8KB2Jhc2VMYXQYGiABKAESDwoHYmFzZUxvbhgbIAEoARISCgpi",
            "YXNlSGVpZ2h0GBwgASgBEhkKEWJhc2VBbnRlbm5hSGVpZ2h0GB0gASgBEg4K",
            "BmJhc2VJZBgeIAEoBRIQCghiYXNlTmFtZRgfIAEoCRISCgppc1NlbGVjdGVk",
            "GCAgASgIEhQKDGNvdmFyaWFuY2VFThghIAEoASJFChJPbkxvY2F0aW9uUmVj",
            "ZWl2ZWQSLwoSYmx1ZWJvdHRsZVBvc2l0aW9uGAEgAygLMhMuQmx1ZUJvdHRs",
            "ZVBvc2l0aW9uIoMBChBPbkxCYW5kQ05vVXBkYXRlEgsKA2NubxgBIAEoAhIM",
            "CgRiZWFtGAIgASgFEhgKEHRvdGFsVml0ZXJiaVN5bXMYAyABKAUSFgoOYmFk",
            "Vml0ZXJiaVN5bXMYBCABKAUSDwoHYXppbXV0aBgFIAEoAhIRCgllbGV2YXRp",
            "b24YBiABKAIiFgoUT25Vc2JUcmFuc2ZlckZhaWx1cmUiFQoTT25Vc2JCdWZm",
            "ZXJPdmVyRmxvdyIhChJPblRpbWVMaW1pdFJlYWNoZWQSCwoDdXRjGAEgASgB",
            "IhIKEE9uTGljZW5zZUV4cGlyZWQirwEKGk9uU2Vuc29yUHJvcGVydGllc1Jl",
            "Y2VpdmVkEhIKCnNlbnNvck5hbWUYASABKAkSHQoVc2Vuc29yRmlybXdhcmVW",
            "ZXJzaW9uGAIgASgJEhMKC3NlbnNvck1vZGVsGAMgASgJEhoKEnNlbnNvclNl",
            "cmlhbE51bWJlchgEIAEoCRITCgtudW1DaGFubmVscxgFIAEoBRIYChBoYXJk",
            "d2FyZVJldmlzaW9uGAYgASgJIhQKEk9uVXNiRGF0YU91dE9mU3luYyIPCg1P",
            "blVzYkxvd1NwZWVkIk4KG09uUmVnaXN0cmF0aW9uU3RhdHVzQ2hhbmdlZBIv",
            "ChJyZWdpc3RyYXRpb25TdGF0dXMYASABKA4yEy5SZWdpc3RyYXRpb25TdGF0",
            "dXMqggUKEENhbGxCYWNrTWV0aG9kSUQSKQolQ0FMTEJBQ0tfQkxVRUJPVFRM",
            "RV9TRU5TT1JfUFJPUEVSVElFUxAAEiEKHUNBTExCQUNLX1VTQl9UUkFOU0ZF",
            "Ul9GQUlMVVJFEAESIAocQ0FMTEJBQ0tfVVNCX0JVRkZFUl9PVkVSRkxPVxAC",
            "Eh0KGUNBTExCQUNLX0xCQU5EX0NOT19VUERBVEUQAxIfChtDQUxMQkFDS19U",
            "SU1FX0xJTUlUX1JFQUNIRUQQBBIhCh1DQUxMQkFDS19PTl9MT0NBVElPTl9S",
            "RUNFSVZFRBAFEicKI0NBTExCQUNLX09OX1NBVEVMTElURV9EQVRBX1JFQ0VJ",
            "VkVEEAYSKwonQ0FMTEJBQ0tfT05fTU9VTlRfUE9JTlRfUkVDT1JEX1JFQ0VJ",
            "VkVEEAcSHAoYQ0FMTEJBQ0tfT05fVVNCX0RFVEFDSEVEEAgSJwojQ0FMTEJB",
            "Q0tfT05fTElDRU5TRV9DSEVDS19DT01NUExFVEUQCRIeChpDQUxMQkFDS19C",
            "WVRFU19UUkFOU0ZFUlJFRBAKEi4KKkNBTExCQUNLX09OX1JUS19DT05ORUNU",
            "SU9OX1NUQVRVU19SRUNFSVZFRBALEiQKIENBTExCQUNLX09OX1VTQl9EQVRB",
            "X09VVF9PRl9TWU5DEAwSHQoZQ0FMTEJBQ0tfT05fVVNCX0xPV19TUEVFRBAN",
            "EhsKF0NBTExCQUNLX09OX0xPV19CQVRURVJZEA4SKwonQ0FMTEJBQ0tfT05f",
            "UkVHSVNUUkFUSU9OX1NUQVRVU19DSEFOR0VEEA8SHwobQ0FMTEJBQ0tfT05f",
            "TElDRU5TRV9FWFBJUkVEEBAqjQIKFkJsdWVCb3R0bGVTb2x1dGlvblR5cGUS",
            "HAoYU09MVVRJT05fVFlQRV9BVVRPTk9NT1VTEAASGgoWU09MVVRJT05fVFlQ",
            "RV9SVEtGTE9BVBABEhoKFlNPTFVUSU9OX1RZUEVfUlRLRklYRUQQAhIeChpT",
            "T0xVVElPTl9UWVBFX0RJRkZFUkVOVElBTBADEhUKEVNPTFVUSU9OX1RZUEVf",
            "UlRYEAQSFwoTU09MVVRJT05fVFlQRV9YRklMTBAFEhYKElNPTFVUSU9OX1RZ",
            "UEVfU0JBUxAGEhoKFlNPTFVUSU9OX1RZUEVfWEZJTExSVFgQBxIZChVTT0xV",
            "VElPTl9UWVBFX1JUWENPREUQCCqQAQoHUlRLTW9kZRIWChJlQ2VudGVycG9p",
            "bnRSVFhSQU0QABITCg9lQ2VudGVycG9pbnRSVFgQARISCg5lRmllbGRwb2lu",
            "dFJUWBACEhIKDmVSYW5nZXBvaW50UlRYEAMSEgoOZVNpbmdsZUJhc2VSVEsQ",
            "BBIPCgtlTmV0d29ya1JUSxAFEgsKB2VOb01vZGUQBirSBQoJUlRLU3RhdHVz",
            "Eg8KC2VSVEtfUE9TX09LEAASFQoRZVJUS19QT1NfSElHSF9STVMQARIVChFl",
            "UlRLX1BPU19BTUJfRElGRhACEhkKFWVSVEtfTk9fUE9TX0hJR0hfUERPUBAD",
            "EhgKFGVSVEtfTk9fUE9TX0ZFV19TQVRTEAQSFwoTZVJUS19OT19QT1NfRkVX",
            "X09CUxAFEhQKEGVSVEtfTk9fUE9TX1BST0MQBhIYChRlUlRLX05PX1BPU19T",
            "VE5fREFUQRAHEiQKIGVSVEtfTk9fUE9TX01JU1NJTkdfUkVGX1NUTl9EQVRB",
            "EAgSJgoiZVJUS19OT19QT1NfTk9fTVVMVElfQkFORF9SRUZfREFUQRAJEiYK",
            "ImVSVEtfTk9fUE9TX05PX01VTFRJX0JBTkRfUk9WX0RBVEEQChImCiJlUlRL",
            "X05PX1BPU19TQVRfQkVMT1dfU05SX01BU0tfUkVGEAsSJgoiZVJUS19OT19Q",
            "T1NfU0FUX0JFTE9XX1NOUl9NQVNLX1JPVhAMEiEKHWVSVEtfTk9fUE9TX0dF",
            "TkVSQUxfU05SX0ZBVUxUEA0SHAoYZVJUS19OT19QT1NfTk9fU1lOQ19EQVRB",
            "EA4SHQoZZVJUS19OT19QT1NfREFUQV9NSVNNQVRDSBAPEhsKF2VSVEtfTk9f",
            "UE9TX01PREVMX0ZBVUxUEBASIwofZVJUS19OT19QT1NfSU5TVUZGSUNJRU5U",
            "X05VTVNWUxAREiYKImVSVEtfTk9fUE9TX0RBVEFfUFJFUEFSQVRJT05fRkFV",
            "TFQQEhITCg9lUlRLX0JBRF9PQkpFQ1QQExIhCh1lUlRLX05PX1BPU19NSVNT",
            "SU5HX0RFTFRBX1BPUxAUEiIKHmVSVEtfUlRDTTNfTk9OTlVMTF9CQVNFQU5U",
            "RU5OQRAVEhwKGGVSVEtfUlRYX0ZFTkNFX1ZJT0xBVElPThAWKnwKElJlZ2lz",
            "dHJhdGlvblN0YXR1cxInCiNSRUdJU1RFUkVEX0FTX0NPTlRST0xMRVJfT0Zf",
            "U0VSVklDRRAAEiUKIVJFR0lTVEVSRURfQVNfT0JTRVJWRVJfT0ZfU0VSVklD",
            "RRABEhYKElJFR0lTVEVSRURfQVNfTk9ORRACQnsKMGNvbS50cmltYmxlLmJs",
            "dWVib3R0bGUucmVtb3RlYXBpLnByb3RvY29sYnVmZmVyc0ISQmx1ZUJvdHRs",
            "ZUNhbGxCYWNrSAOqAjBjb20udHJpbWJsZS5ibHVlYm90dGxlLnJlbW90ZWFw",
            "aS5wcm90b2NvbGJ1ZmZlcnNiBnByb3RvMw=="));
      // FromGeneratedCode takes three arguments: the decoded bytes, an array with the one
      // dependency descriptor, and the type table. The table lists five enum types, passes null
      // for extensions, and then gives one entry per message. The library pairs enum and message
      // entries with the schema's declarations by position, so their order must match the
      // declaration order in the bytes. Each message entry holds the CLR type, its static Parser,
      // the property names in field order, and then nulls for oneofs, nested enums and nested
      // messages. For example, CallBackMessage lists 18 names, so its first field maps to
      // CallBackMethodID and its eighteenth to OnLicenseExpired. Seven entries pass null as
      // property names (OnUSBDetached, OnLowBattery, OnUsbTransferFailure, OnUsbBufferOverFlow,
      // OnLicenseExpired, OnUsbDataOutOfSync and OnUsbLowSpeed), which marks those messages as
      // having no fields. Of the 21 message entries, BlueBottlePosition carries the most
      // properties, at 33.
      descriptor = pbr::FileDescriptor.FromGeneratedCode(descriptorData,
          new pbr::FileDescriptor[] { global::com.brimeto.bluebottle.remoteapi.protocolbuffers.BlueBottleSatelliteTypeReflection.Descriptor, },
          new pbr::GeneratedClrTypeInfo(new[] {typeof(global::com.brimeto.bluebottle.remoteapi.protocolbuffers.CallBackMethodID), typeof(global::com.brimeto.bluebottle.remoteapi.protocolbuffers.BlueBottleSolutionType), typeof(global::com.brimeto.bluebottle.remoteapi.protocolbuffers.RTKMode), typeof(global::com.brimeto.bluebottle.remoteapi.protocolbuffers.RTKStatus), typeof(global::com.brimeto.bluebottle.remoteapi.protocolbuffers.RegistrationStatus), }, null, new pbr::GeneratedClrTypeInfo[] {
            new pbr::GeneratedClrTypeInfo(typeof(global::com.brimeto.bluebottle.remoteapi.protocolbuffers.CallBackMessage), global::com.brimeto.bluebottle.remoteapi.protocolbuffers.CallBackMessage.Parser, new[]{ "CallBackMethodID", "OnSensorPropertiesReceived", "OnUsbBufferOverFlow", "OnUsbTransferFailure", "OnLBandCNoUpdate", "OnTimeLimitReached", "OnLocationReceived", "OnSatelliteDataReceived", "OnMountPointTableDownloaded", "OnUSBDetached", "OnLicenseCheckComplete", "BytesTransferred", "OnRtkConnectionStatusReceived", "OnUsbDataOutOfSync", "OnUsbLowSpeed", "OnLowBattery", "OnRegistrationStatusChanged", "OnLicenseExpired" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::com.brimeto.bluebottle.remoteapi.protocolbuffers.OnRtkConnectionStatusReceived), global::com.brimeto.bluebottle.remoteapi.protocolbuffers.OnRtkConnectionStatusReceived.Parser, new[]{ "Status", "CmrxBytes" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::com.brimeto.bluebottle.remoteapi.protocolbuffers.BytesTransferred), global::com.brimeto.bluebottle.remoteapi.protocolbuffers.BytesTransferred.Parser, new[]{ "GnssBytesTransferred", "NumFreeBufs", "GnssTagJumps", "MssTagJumps", "MssBytesTransferred" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::com.brimeto.bluebottle.remoteapi.protocolbuffers.OnLicenseCheckComplete), global::com.brimeto.bluebottle.remoteapi.protocolbuffers.OnLicenseCheckComplete.Parser, new[]{ "LicenseValidFromTimeMs", "LicenseValidTillTimeMs" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::com.brimeto.bluebottle.remoteapi.protocolbuffers.OnUSBDetached), global::com.brimeto.bluebottle.remoteapi.protocolbuffers.OnUSBDetached.Parser, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::com.brimeto.bluebottle.remoteapi.protocolbuffers.OnLowBattery), global::com.brimeto.bluebottle.remoteapi.protocolbuffers.OnLowBattery.Parser, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::com.brimeto.bluebottle.remoteapi.protocolbuffers.MountPointRecord), global::com.brimeto.bluebottle.remoteapi.protocolbuffers.MountPointRecord.Parser, new[]{ "MountPointName", "Format", "NavSystem" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::com.brimeto.bluebottle.remoteapi.protocolbuffers.OnMountPointTableDownloaded), global::com.brimeto.bluebottle.remoteapi.protocolbuffers.OnMountPointTableDownloaded.Parser, new[]{ "MountPointRecord" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::com.brimeto.bluebottle.remoteapi.protocolbuffers.SatelliteData), global::com.brimeto.bluebottle.remoteapi.protocolbuffers.SatelliteData.Parser, new[]{ "SatelliteNumber", "SatelliteType", "Snr1", "Snr2", "Azimuth", "Elevation", "IsSatDataValid", "IsUsedInFix", "IsAlmanacAvailable", "IsEphemerisAvailable", "IsEnabled" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::com.brimeto.bluebottle.remoteapi.protocolbuffers.OnSatelliteDataReceived), global::com.brimeto.bluebottle.remoteapi.protocolbuffers.OnSatelliteDataReceived.Parser, new[]{ "SatelliteData", "IsIonoValid", "IsUTCValid" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::com.brimeto.bluebottle.remoteapi.protocolbuffers.BlueBottlePosition), global::com.brimeto.bluebottle.remoteapi.protocolbuffers.BlueBottlePosition.Parser, new[]{ "GpsTow", "GpsWeek", "UtcSecs", "Lat", "Lon", "Height", "Acc", "SigmaN", "SigmaE", "SigmaU", "HDop", "VDop", "PDop", "GDop", "TDop", "IsSpeedValid", "SpeedEast", "SpeedNorth", "SpeedUp", "CorrectionAge", "NumOfSatellitesUsedInFix", "SolutionType", "RtkStatus", "RtkMode", "IsBaseInfoValid", "BaseLat", "BaseLon", "BaseHeight", "BaseAntennaHeight", "BaseId", "BaseName", "IsSelected", "CovarianceEN" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::com.brimeto.bluebottle.remoteapi.protocolbuffers.OnLocationReceived), global::com.brimeto.bluebottle.remoteapi.protocolbuffers.OnLocationReceived.Parser, new[]{ "BluebottlePosition" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::com.brimeto.bluebottle.remoteapi.protocolbuffers.OnLBandCNoUpdate), global::com.brimeto.bluebottle.remoteapi.protocolbuffers.OnLBandCNoUpdate.Parser, new[]{ "Cno", "Beam", "TotalViterbiSyms", "BadViterbiSyms", "Azimuth", "Elevation" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::com.brimeto.bluebottle.remoteapi.protocolbuffers.OnUsbTransferFailure), global::com.brimeto.bluebottle.remoteapi.protocolbuffers.OnUsbTransferFailure.Parser, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::com.brimeto.bluebottle.remoteapi.protocolbuffers.OnUsbBufferOverFlow), global::com.brimeto.bluebottle.remoteapi.protocolbuffers.OnUsbBufferOverFlow.Parser, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::com.brimeto.bluebottle.remoteapi.protocolbuffers.OnTimeLimitReached), global::com.brimeto.bluebottle.remoteapi.protocolbuffers.OnTimeLimitReached.Parser, new[]{ "Utc" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::com.brimeto.bluebottle.remoteapi.protocolbuffers.OnLicenseExpired), global::com.brimeto.bluebottle.remoteapi.protocolbuffers.OnLicenseExpired.Parser, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::com.brimeto.bluebottle.remoteapi.protocolbuffers.OnSensorPropertiesReceived), global::com.brimeto.bluebottle.remoteapi.protocolbuffers.OnSensorPropertiesReceived.Parser, new[]{ "SensorName", "SensorFirmwareVersion", "SensorModel", "SensorSerialNumber", "NumChannels", "HardwareRevision" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::com.brimeto.bluebottle.remoteapi.protocolbuffers.OnUsbDataOutOfSync), global::com.brimeto.bluebottle.remoteapi.protocolbuffers.OnUsbDataOutOfSync.Parser, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::com.brimeto.bluebottle.remoteapi.protocolbuffers.OnUsbLowSpeed), global::com.brimeto.bluebottle.remoteapi.protocolbuffers.OnUsbLowSpeed.Parser, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::com.brimeto.bluebottle.remoteapi.protocolbuffers.OnRegistrationStatusChanged), global::com.brimeto.bluebottle.remoteapi.protocolbuffers.OnRegistrationStatusChanged.Parser, new[]{ "RegistrationStatus" }, null, null, null)
          }));
    }
  }
}

#endregion Designer generated code
