/*
 * Builds, once per process, the protobuf file descriptor for the gossip messages and exposes it
 * through a static property. The static constructor decodes an embedded serialized descriptor and
 * links it to the Any well-known type descriptor it depends on. It then maps each message to its
 * CLR class, parser and property names. Generated message classes read Descriptor for their
 * metadata, so these mappings must line up with the serialized data.
 */
#pragma warning disable 1591, 0612, 3021, 8981
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace Proto.Cluster.Gossip {

  /// <summary>Holder for reflection information generated from GossipContracts.proto</summary>
  public static class GossipContractsReflection {

    #region Descriptor
    /// <summary>File descriptor for GossipContracts.proto</summary>
    public static pbr::FileDescriptor Descriptor {
      // Returns the field that the static constructor sets; the runtime runs that constructor
      // before first access, so a failed build surfaces here as a TypeInitializationException
      // instead of a null.
      get { return descriptor; }
    }
    /// <summary>
    /// Assigned once, by the static constructor; nothing else writes it.
    /// </summary>
    private static pbr::FileDescriptor descriptor;

    /// <summary>
    /// The CLR runs this type initializer at most once and blocks other threads until it finishes,
    /// so concurrent first reads of Descriptor all see the same instance.
    /// </summary>
    static GossipContractsReflection() {
      // The pieces are concatenated before decoding, so a malformed piece makes FromBase64String
      // throw FormatException and fails type initialization.
      byte[] descriptorData = global::System.Convert.FromBase64String(
          string.Concat(
            "ChVHb3NzaXBDb250cmFjdHMucHJvdG8SDmNsdXN0ZXIuZ29zc2lwGhlnb29n",
            "bGUvcHJvdG9idWYvYW55LnByb3RvInYKDUdvc3NpcFJlcXVlc3QSKgoFc3Rh",
            "dGUYASABKAsyGy5jbHVzdGVyLmdvc3NpcC5Hb3NzaXBTdGF0ZRIRCgltZW1i",
            "ZXJfaWQYAiABKAkSFwoKcmVxdWVzdF9pZBgDIAEoCUgAiAEBQg0KC19yZXF1",
            "ZXN0X2lkIk4KDkdvc3NpcFJlc3BvbnNlEioKBXN0YXRlGAEgASgLMhsuY2x1",
            "c3Rlci5nb3NzaXAuR29zc2lwU3RhdGUSEAoIcmVqZWN0ZWQYAiABKAgi1wIK",
            "C0dvc3NpcFN0YXRlEjkKB21lbWJlcnMYASADKAsyKC5jbHVzdGVyLmdvc3Np",
            "cC5Hb3NzaXBTdGF0ZS5NZW1iZXJzRW50cnkarQEKEUdvc3NpcE1lbWJlclN0",
            "YXRlEkkKBnZhbHVlcxgBIAMoCzI5LmNsdXN0ZXIuZ29zc2lwLkdvc3NpcFN0",
            "YXRlLkdvc3NpcE1lbWJlclN0YXRlLlZhbHVlc0VudHJ5Gk0KC1ZhbHVlc0Vu",
            "dHJ5EgsKA2tleRgBIAEoCRItCgV2YWx1ZRgCIAEoCzIeLmNsdXN0ZXIuZ29z",
            "c2lwLkdvc3NpcEtleVZhbHVlOgI4ARpdCgxNZW1iZXJzRW50cnkSCwoDa2V5",
            "GAEgASgJEjwKBXZhbHVlGAIgASgLMi0uY2x1c3Rlci5nb3NzaXAuR29zc2lw",
            "U3RhdGUuR29zc2lwTWVtYmVyU3RhdGU6AjgBInkKDkdvc3NpcEtleVZhbHVl",
            "EhcKD3NlcXVlbmNlX251bWJlchgCIAEoAxIjCgV2YWx1ZRgEIAEoCzIULmdv",
            "b2dsZS5wcm90b2J1Zi5BbnkSKQohbG9jYWxfdGltZXN0YW1wX3VuaXhfbWls",
            "bGlzZWNvbmRzGAUgASgDIpEBChBHb3NzaXBEZWx0YVZhbHVlEkIKB2VudHJp",
            "ZXMYASADKAsyMS5jbHVzdGVyLmdvc3NpcC5Hb3NzaXBEZWx0YVZhbHVlLkdv",
            "c3NpcERlbHRhRW50cnkaOQoQR29zc2lwRGVsdGFFbnRyeRIXCg9zZXF1ZW5j",
            "ZV9udW1iZXIYASABKAMSDAoEZGF0YRgCIAEoDEIXqgIUUHJvdG8uQ2x1c3Rl",
            "ci5Hb3NzaXBiBnByb3RvMw=="));
      // Entries are matched to message types by position, and nested arrays list nested types in
      // declaration order. A null entry marks a nested type with no generated class, such as a map
      // entry. The second name array on GossipRequest declares a oneof named RequestId, which lets
      // that field report whether it was set.
      descriptor = pbr::FileDescriptor.FromGeneratedCode(descriptorData,
          new pbr::FileDescriptor[] { global::Google.Protobuf.WellKnownTypes.AnyReflection.Descriptor, },
          new pbr::GeneratedClrTypeInfo(null, null, new pbr::GeneratedClrTypeInfo[] {
            new pbr::GeneratedClrTypeInfo(typeof(global::Proto.Cluster.Gossip.GossipRequest), global::Proto.Cluster.Gossip.GossipRequest.Parser, new[]{ "State", "MemberId", "RequestId" }, new[]{ "RequestId" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Proto.Cluster.Gossip.GossipResponse), global::Proto.Cluster.Gossip.GossipResponse.Parser, new[]{ "State", "Rejected" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Proto.Cluster.Gossip.GossipState), global::Proto.Cluster.Gossip.GossipState.Parser, new[]{ "Members" }, null, null, null, new pbr::GeneratedClrTypeInfo[] { new pbr::GeneratedClrTypeInfo(typeof(global::Proto.Cluster.Gossip.GossipState.Types.GossipMemberState), global::Proto.Cluster.Gossip.GossipState.Types.GossipMemberState.Parser, new[]{ "Values" }, null, null, null, new pbr::GeneratedClrTypeInfo[] { null, }), null, }),
            new pbr::GeneratedClrTypeInfo(typeof(global::Proto.Cluster.Gossip.GossipKeyValue), global::Proto.Cluster.Gossip.GossipKeyValue.Parser, new[]{ "SequenceNumber", "Value", "LocalTimestampUnixMilliseconds" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Proto.Cluster.Gossip.GossipDeltaValue), global::Proto.Cluster.Gossip.GossipDeltaValue.Parser, new[]{ "Entries" }, null, null, null, new pbr::GeneratedClrTypeInfo[] { new pbr::GeneratedClrTypeInfo(typeof(global::Proto.Cluster.Gossip.GossipDeltaValue.Types.GossipDeltaEntry), global::Proto.Cluster.Gossip.GossipDeltaValue.Types.GossipDeltaEntry.Parser, new[]{ "SequenceNumber", "Data" }, null, null, null, null)})
          }));
    }
    #endregion

  }
}

#endregion Designer generated code
