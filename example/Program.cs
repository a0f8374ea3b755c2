/*
 * Builds a gossip request holding one member's heartbeat entry, serializes it to protobuf bytes,
 * parses them back and prints the byte count and the parsed message.
 */
using System;
using Google.Protobuf;
using Google.Protobuf.WellKnownTypes;
using Proto.Cluster.Gossip;

var memberId = args.Length > 0 ? args[0] : "member-1";
var memberState = new GossipState.Types.GossipMemberState();
memberState.Values["heartbeat"] = new GossipKeyValue {
  SequenceNumber = 1,
  Value = Any.Pack(new StringValue { Value = "alive" }),
  LocalTimestampUnixMilliseconds = DateTimeOffset.UtcNow.ToUnixTimeMilliseconds()
};
var request = new GossipRequest { State = new GossipState(), MemberId = memberId };
// The member id doubles as the key of the state's member map.
request.State.Members[memberId] = memberState;

var bytes = request.ToByteArray();
var read = GossipRequest.Parser.ParseFrom(bytes);
Console.WriteLine($"{bytes.Length} bytes");
Console.WriteLine(read);
