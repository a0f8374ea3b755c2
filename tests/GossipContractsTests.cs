/*
 * Checks the generated gossip contract types against the protobuf runtime: descriptor layout,
 * reflection access, JSON and binary round trips, map merging and rejection of bad input. Every
 * test except the delta test builds its messages through the State helper.
 */
using System.Linq;
using Google.Protobuf;
using Google.Protobuf.Reflection;
using Google.Protobuf.WellKnownTypes;
using Proto.Cluster.Gossip;
using Xunit;

public class GossipContractsTests {
  /// <summary>
  /// Returns a state with one member whose only entry, "topology", wraps the string in an Any, so
  /// each test needs only the member, sequence number and value.
  /// </summary>
  static GossipState State(string member, long sequenceNumber, string value) {
    var memberState = new GossipState.Types.GossipMemberState();
    memberState.Values["topology"] = new GossipKeyValue {
      SequenceNumber = sequenceNumber, Value = Any.Pack(new StringValue { Value = value }), LocalTimestampUnixMilliseconds = 1700000000000
    };
    var state = new GossipState();
    state.Members[member] = memberState;
    return state;
  }

  [Fact]
  public void DescriptorDescribesTheFileAndDrivesReflectionAndJson() {
    var file = GossipContractsReflection.Descriptor;
    Assert.Equal("GossipContracts.proto", file.Name);
    Assert.Equal("cluster.gossip", file.Package);
    Assert.Equal("google/protobuf/any.proto", Assert.Single(file.Dependencies).Name);
    Assert.Equal(new[] { "GossipRequest", "GossipResponse", "GossipState", "GossipKeyValue", "GossipDeltaValue" }, file.MessageTypes.Select(m => m.Name));
    // Same reference checks that each generated class exposes the file's own descriptor instance,
    // in declaration order, rather than an equal copy.
    Assert.Same(file.MessageTypes[0], GossipRequest.Descriptor);
    Assert.Same(file.MessageTypes[1], GossipResponse.Descriptor);
    Assert.Same(file.MessageTypes[2], GossipState.Descriptor);
    Assert.Same(file.MessageTypes[3], GossipKeyValue.Descriptor);
    Assert.Same(file.MessageTypes[4], GossipDeltaValue.Descriptor);

    var requestId = GossipRequest.Descriptor.FindFieldByName("request_id");
    var request = new GossipRequest();
    // HasValue starts false, which holds only because request_id tracks presence, as the generated
    // HasRequestId property also shows.
    Assert.False(requestId.Accessor.HasValue(request));
    requestId.Accessor.SetValue(request, "r-1");
    Assert.True(requestId.Accessor.HasValue(request));
    Assert.Equal("r-1", request.RequestId);

    request.State = State("a", 3, "up");
    // The registry must include StringValue's file so the formatter and parser can resolve the
    // Any's type URL; without it, formatting the packed value fails.
    var registry = TypeRegistry.FromFiles(GossipContractsReflection.Descriptor, StringValue.Descriptor.File);
    var json = new JsonFormatter(new JsonFormatter.Settings(false, registry)).Format(request);
    // The first argument is the parser's recursion limit, which caps how deeply the JSON may nest.
    var parsed = new JsonParser(new JsonParser.Settings(10, registry)).Parse<GossipRequest>(json);
    Assert.Equal(request, parsed);
  }

  [Fact]
  public void GossipRequestRoundTripsWithAndWithoutRequestId() {
    var request = new GossipRequest { State = State("a", 1, "up"), MemberId = "a", RequestId = "r-1" };
    var read = GossipRequest.Parser.ParseFrom(request.ToByteArray());
    Assert.Equal(request, read);
    Assert.True(read.HasRequestId);

    // Clearing drops the field from the encoding, so the reparsed message reports no request id
    // while the other fields survive.
    read.ClearRequestId();
    var unset = GossipRequest.Parser.ParseFrom(read.ToByteArray());
    Assert.False(unset.HasRequestId);
    Assert.Equal("a", unset.MemberId);
  }

  [Fact]
  public void GossipResponseRoundTrips() {
    var response = new GossipResponse { State = State("b", 2, "down"), Rejected = true };
    Assert.Equal(response, GossipResponse.Parser.ParseFrom(response.ToByteArray()));
  }

  [Fact]
  public void GossipStateRoundTripsUnpacksAndMergesNewerState() {
    var read = GossipState.Parser.ParseFrom(State("a", 1, "up").ToByteArray());
    var value = read.Members["a"].Values["topology"];
    Assert.Equal(1, value.SequenceNumber);
    Assert.Equal(1700000000000, value.LocalTimestampUnixMilliseconds);
    Assert.Equal("up", value.Value.Unpack<StringValue>().Value);

    // Merging a map replaces the entry with the same key wholesale, so "down" wins because it is
    // merged last, not because its sequence number is higher.
    read.MergeFrom(State("a", 2, "down"));
    Assert.Equal("down", read.Members["a"].Values["topology"].Value.Unpack<StringValue>().Value);
  }

  [Fact]
  public void GossipDeltaValueRoundTripsItsEntries() {
    var delta = new GossipDeltaValue();
    delta.Entries.Add(new GossipDeltaValue.Types.GossipDeltaEntry { SequenceNumber = 1, Data = ByteString.CopyFromUtf8("x") });
    // Bytes 0 and 255 are not valid UTF-8 text, so this entry shows that Data carries raw bytes
    // unchanged.
    delta.Entries.Add(new GossipDeltaValue.Types.GossipDeltaEntry { SequenceNumber = 2, Data = ByteString.CopyFrom(0, 255) });
    Assert.Equal(delta, GossipDeltaValue.Parser.ParseFrom(delta.ToByteArray()));
  }

  [Fact]
  public void MalformedBytesAndWrongAnyTypeAreRefused() {
    // Malformed input must throw rather than yield a partly filled message.
    Assert.Throws<InvalidProtocolBufferException>(() => GossipRequest.Parser.ParseFrom(new byte[] { 0x0a, 0x05, 0x01 }));
    var value = State("a", 1, "up").Members["a"].Values["topology"];
    // Unpack compares the Any's type URL with the requested type and throws on a mismatch instead
    // of misreading the payload.
    Assert.Throws<InvalidProtocolBufferException>(() => value.Value.Unpack<Int64Value>());
  }
}
