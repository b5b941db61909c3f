/*
 * Builds the protobuf file descriptor for the satellite-type schema once per process and exposes
 * it read-only. The static constructor decodes an embedded base64 serialized descriptor. It then
 * registers the descriptor with no dependency files and binds it to the SatelliteType enum type.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace com.brimeto.bluebottle.remoteapi.protocolbuffers {

  /// <summary>Holder for reflection information generated from BlueBottleSatelliteType.proto</summary>
  public static class BlueBottleSatelliteTypeReflection {
    #region Descriptor
    /// <summary>
    /// Assigned only by the static constructor, which the runtime runs before the first access to
    /// Descriptor, so readers never see null.
    /// </summary>
    private static pbr::FileDescriptor descriptor;

    /// <summary>File descriptor for BlueBottleSatelliteType.proto</summary>
    public static pbr::FileDescriptor Descriptor {
      get { return descriptor; }
    }
    #endregion
    #region Static constructor
    static BlueBottleSatelliteTypeReflection() {
      // Decoding must come first because FromGeneratedCode parses these bytes as a serialized
      // descriptor.
      byte[] descriptorData = global::System.Convert.FromBase64String(
          string.Concat(
            "Ch1CbHVlQm90dGxlU2F0ZWxsaXRlVHlwZS5wcm90byprCg1TYXRlbGxpdGVU",
            "eXBlEgcKA0dQUxAAEggKBFNCQVMQARILCgdHTE9OQVNTEAISCwoHR0FMSUxF",
            "TxADEggKBFFaU1MQBBIKCgZCRUlET1UQBRIJCgVJUk5TUxAGEgwKCE9NTklT",
            "VEFSEAdCgAEKMGNvbS50cmltYmxlLmJsdWVib3R0bGUucmVtb3RlYXBpLnBy",
            "b3RvY29sYnVmZmVyc0IXQmx1ZUJvdHRsZVNhdGVsbGl0ZVR5cGVIA6oCMGNv",
            "bS50cmltYmxlLmJsdWVib3R0bGUucmVtb3RlYXBpLnByb3RvY29sYnVmZmVy",
            "c2IGcHJvdG8z"));
      // The empty array declares no imported files, and the nulls register no extensions or
      // message types beyond the SatelliteType enum.
      descriptor = pbr::FileDescriptor.FromGeneratedCode(descriptorData,
          new pbr::FileDescriptor[] { },
          new pbr::GeneratedClrTypeInfo(new[] {typeof(global::com.brimeto.bluebottle.remoteapi.protocolbuffers.SatelliteType), }, null, null));
    }
    #endregion
  }
}

#endregion Designer generated code
