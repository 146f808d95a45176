#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace Protocol {

  /// <summary>Holder for reflection information generated from client.proto</summary>
  public static class ClientReflection {
    #region Descriptors

    /// <summary>
    /// Assigned exactly once, inside the static constructor, and not written anywhere else in this
    /// class; all outside reads go through Descriptor. Being static, it holds one descriptor
    /// instance shared by every caller in the process. The message, field and enum descriptors
    /// reached through it are therefore the same objects wherever they are looked up. Any code that
    /// caches a descriptor or compares descriptors can rely on that single source.
    /// </summary>
    private static pbr::FileDescriptor descriptor;

    /// <summary>
    /// Gives callers the file-level descriptor, from which message types, their fields, enums and
    /// names can be read at run time without knowing the concrete classes. The first read triggers
    /// the static constructor if nothing else has touched the class yet. That first read therefore
    /// pays the cost of decoding the bytes and cross-linking every message type. Later reads only
    /// return the stored reference and do no further work.
    /// </summary>
    public static pbr::FileDescriptor Descriptor
    {
        // The getter needs no null check or lazy set-up. The type initializer has finished before
        // this body can run, so the field is already assigned. If initialization threw, this body
        // is never reached: the access fails with TypeInitializationException instead of returning
        // null, and it keeps failing on every later attempt.
        get { return descriptor; }
    }
    
    /// <summary>
    /// Runs at most once per application domain, and the CLR makes any other thread that touches
    /// the class wait until it completes, so no locking is written here. The two steps must stay in
    /// this order, because the bytes have to be decoded before the descriptor can be built from
    /// them. In the table, the entries for UnsubscribeResult, PublishResult, PingRequest and
    /// PingResult pass null instead of a property-name array, since those messages have no
    /// properties to bind. If either step throws, the class stays unusable for the rest of the
    /// process rather than retrying on the next access.
    /// </summary>
    static ClientReflection() {
      // The serialized descriptor is stored as base64 text split across many string pieces.
      // string.Concat joins them in order into one string, and FromBase64String turns that back
      // into bytes. Only the joined text has to be valid base64, so the pieces must not be
      // reordered, trimmed or re-wrapped on their own. A malformed string makes FromBase64String
      // throw FormatException, which surfaces as a type initialization failure. The decoded bytes
      // define the messages, fields and enums that the type table passed below has to match one
      // for one.
      byte[] descriptorData = global::System.Convert.FromBase64String(
          string.Concat(
            "CgxjbGllbnQucHJvdG8iOQoFRXJyb3ISDAoEY29kZRgBIAEoDRIPCgdtZXNz",
            "YWdlGAIgASgJEhEKCXRlbXBvcmFyeRgDIAEoCCI/ChBFbXVsYXRpb25SZXF1",
            "ZXN0EgwKBG5vZGUYASABKAkSDwoHc2Vzc2lvbhgCIAEoCRIMCgRkYXRhGAMg",
            "ASgMIqMFCgdDb21tYW5kEgoKAmlkGAEgASgNEiMKBm1ldGhvZBgCIAEoDjIT",
            "LkNvbW1hbmQuTWV0aG9kVHlwZRIOCgZwYXJhbXMYAyABKAwSIAoHY29ubmVj",
            "dBgEIAEoCzIPLkNvbm5lY3RSZXF1ZXN0EiQKCXN1YnNjcmliZRgFIAEoCzIR",
            "LlN1YnNjcmliZVJlcXVlc3QSKAoLdW5zdWJzY3JpYmUYBiABKAsyEy5VbnN1",
            "YnNjcmliZVJlcXVlc3QSIAoHcHVibGlzaBgHIAEoCzIPLlB1Ymxpc2hSZXF1",
            "ZXN0EiIKCHByZXNlbmNlGAggASgLMhAuUHJlc2VuY2VSZXF1ZXN0Ei0KDnBy",
            "ZXNlbmNlX3N0YXRzGAkgASgLMhUuUHJlc2VuY2VTdGF0c1JlcXVlc3QSIAoH",
            "aGlzdG9yeRgKIAEoCzIPLkhpc3RvcnlSZXF1ZXN0EhoKBHBpbmcYCyABKAsy",
            "DC5QaW5nUmVxdWVzdBIaCgRzZW5kGAwgASgLMgwuU2VuZFJlcXVlc3QSGAoD",
            "cnBjGA0gASgLMgsuUlBDUmVxdWVzdBIgCgdyZWZyZXNoGA4gASgLMg8uUmVm",
            "cmVzaFJlcXVlc3QSJwoLc3ViX3JlZnJlc2gYDyABKAsyEi5TdWJSZWZyZXNo",
            "UmVxdWVzdCKwAQoKTWV0aG9kVHlwZRILCgdDT05ORUNUEAASDQoJU1VCU0NS",
            "SUJFEAESDwoLVU5TVUJTQ1JJQkUQAhILCgdQVUJMSVNIEAMSDAoIUFJFU0VO",
            "Q0UQBBISCg5QUkVTRU5DRV9TVEFUUxAFEgsKB0hJU1RPUlkQBhIICgRQSU5H",
            "EAcSCAoEU0VORBAIEgcKA1JQQxAJEgsKB1JFRlJFU0gQChIPCgtTVUJfUkVG",
            "UkVTSBALIs4DCgVSZXBseRIKCgJpZBgBIAEoDRIVCgVlcnJvchgCIAEoCzIG",
            "LkVycm9yEg4KBnJlc3VsdBgDIAEoDBITCgRwdXNoGAQgASgLMgUuUHVzaBIf",
            "Cgdjb25uZWN0GAUgASgLMg4uQ29ubmVjdFJlc3VsdBIjCglzdWJzY3JpYmUY",
            "BiABKAsyEC5TdWJzY3JpYmVSZXN1bHQSJwoLdW5zdWJzY3JpYmUYByABKAsy",
            "Ei5VbnN1YnNjcmliZVJlc3VsdBIfCgdwdWJsaXNoGAggASgLMg4uUHVibGlz",
            "aFJlc3VsdBIhCghwcmVzZW5jZRgJIAEoCzIPLlByZXNlbmNlUmVzdWx0EiwK",
            "DnByZXNlbmNlX3N0YXRzGAogASgLMhQuUHJlc2VuY2VTdGF0c1Jlc3VsdBIf",
            "CgdoaXN0b3J5GAsgASgLMg4uSGlzdG9yeVJlc3VsdBIZCgRwaW5nGAwgASgL",
            "MgsuUGluZ1Jlc3VsdBIXCgNycGMYDSABKAsyCi5SUENSZXN1bHQSHwoHcmVm",
            "cmVzaBgOIAEoCzIOLlJlZnJlc2hSZXN1bHQSJgoLc3ViX3JlZnJlc2gYDyAB",
            "KAsyES5TdWJSZWZyZXNoUmVzdWx0IsgDCgRQdXNoEhwKBHR5cGUYASABKA4y",
            "Di5QdXNoLlB1c2hUeXBlEg8KB2NoYW5uZWwYAiABKAkSDAoEZGF0YRgDIAEo",
            "DBIZCgNwdWIYBCABKAsyDC5QdWJsaWNhdGlvbhITCgRqb2luGAUgASgLMgUu",
            "Sm9pbhIVCgVsZWF2ZRgGIAEoCzIGLkxlYXZlEiEKC3Vuc3Vic2NyaWJlGAcg",
            "ASgLMgwuVW5zdWJzY3JpYmUSGQoHbWVzc2FnZRgIIAEoCzIILk1lc3NhZ2US",
            "HQoJc3Vic2NyaWJlGAkgASgLMgouU3Vic2NyaWJlEhkKB2Nvbm5lY3QYCiAB",
            "KAsyCC5Db25uZWN0Eh8KCmRpc2Nvbm5lY3QYCyABKAsyCy5EaXNjb25uZWN0",
            "EhkKB3JlZnJlc2gYDCABKAsyCC5SZWZyZXNoIocBCghQdXNoVHlwZRIPCgtQ",
            "VUJMSUNBVElPThAAEggKBEpPSU4QARIJCgVMRUFWRRACEg8KC1VOU1VCU0NS",
            "SUJFEAMSCwoHTUVTU0FHRRAEEg0KCVNVQlNDUklCRRAFEgsKB0NPTk5FQ1QQ",
            "BhIOCgpESVNDT05ORUNUEAcSCwoHUkVGUkVTSBAIIlAKCkNsaWVudEluZm8S",
            "DAoEdXNlchgBIAEoCRIOCgZjbGllbnQYAiABKAkSEQoJY29ubl9pbmZvGAMg",
            "ASgMEhEKCWNoYW5faW5mbxgEIAEoDCKZAQoLUHVibGljYXRpb24SDAoEZGF0",
            "YRgEIAEoDBIZCgRpbmZvGAUgASgLMgsuQ2xpZW50SW5mbxIOCgZvZmZzZXQY",
            "BiABKAQSJAoEdGFncxgHIAMoCzIWLlB1YmxpY2F0aW9uLlRhZ3NFbnRyeRor",
            "CglUYWdzRW50cnkSCwoDa2V5GAEgASgJEg0KBXZhbHVlGAIgASgJOgI4ASIh",
            "CgRKb2luEhkKBGluZm8YASABKAsyCy5DbGllbnRJbmZvIiIKBUxlYXZlEhkK",
            "BGluZm8YASABKAsyCy5DbGllbnRJbmZvIisKC1Vuc3Vic2NyaWJlEgwKBGNv",
            "ZGUYAiABKA0SDgoGcmVhc29uGAMgASgJImEKCVN1YnNjcmliZRITCgtyZWNv",
            "dmVyYWJsZRgBIAEoCBINCgVlcG9jaBgEIAEoCRIOCgZvZmZzZXQYBSABKAQS",
            "EgoKcG9zaXRpb25lZBgGIAEoCBIMCgRkYXRhGAcgASgMIhcKB01lc3NhZ2US",
            "DAoEZGF0YRgBIAEoDCLyAQoHQ29ubmVjdBIOCgZjbGllbnQYASABKAkSDwoH",
            "dmVyc2lvbhgCIAEoCRIMCgRkYXRhGAMgASgMEiAKBHN1YnMYBCADKAsyEi5D",
            "b25uZWN0LlN1YnNFbnRyeRIPCgdleHBpcmVzGAUgASgIEgsKA3R0bBgGIAEo",
            "DRIMCgRwaW5nGAcgASgNEgwKBHBvbmcYCCABKAgSDwoHc2Vzc2lvbhgJIAEo",
            "CRIMCgRub2RlGAogASgJGj0KCVN1YnNFbnRyeRILCgNrZXkYASABKAkSHwoF",
            "dmFsdWUYAiABKAsyEC5TdWJzY3JpYmVSZXN1bHQ6AjgBIj0KCkRpc2Nvbm5l",
            "Y3QSDAoEY29kZRgBIAEoDRIOCgZyZWFzb24YAiABKAkSEQoJcmVjb25uZWN0",
            "GAMgASgIIicKB1JlZnJlc2gSDwoHZXhwaXJlcxgBIAEoCBILCgN0dGwYAiAB",
            "KA0itQEKDkNvbm5lY3RSZXF1ZXN0Eg0KBXRva2VuGAEgASgJEgwKBGRhdGEY",
            "AiABKAwSJwoEc3VicxgDIAMoCzIZLkNvbm5lY3RSZXF1ZXN0LlN1YnNFbnRy",
            "eRIMCgRuYW1lGAQgASgJEg8KB3ZlcnNpb24YBSABKAkaPgoJU3Vic0VudHJ5",
            "EgsKA2tleRgBIAEoCRIgCgV2YWx1ZRgCIAEoCzIRLlN1YnNjcmliZVJlcXVl",
            "c3Q6AjgBIv4BCg1Db25uZWN0UmVzdWx0Eg4KBmNsaWVudBgBIAEoCRIPCgd2",
            "ZXJzaW9uGAIgASgJEg8KB2V4cGlyZXMYAyABKAgSCwoDdHRsGAQgASgNEgwK",
            "BGRhdGEYBSABKAwSJgoEc3VicxgGIAMoCzIYLkNvbm5lY3RSZXN1bHQuU3Vi",
            "c0VudHJ5EgwKBHBpbmcYByABKA0SDAoEcG9uZxgIIAEoCBIPCgdzZXNzaW9u",
            "GAkgASgJEgwKBG5vZGUYCiABKAkaPQoJU3Vic0VudHJ5EgsKA2tleRgBIAEo",
            "CRIfCgV2YWx1ZRgCIAEoCzIQLlN1YnNjcmliZVJlc3VsdDoCOAEiHwoOUmVm",
            "cmVzaFJlcXVlc3QSDQoFdG9rZW4YASABKAkiTgoNUmVmcmVzaFJlc3VsdBIO",
            "CgZjbGllbnQYASABKAkSDwoHdmVyc2lvbhgCIAEoCRIPCgdleHBpcmVzGAMg",
            "ASgIEgsKA3R0bBgEIAEoDSKtAQoQU3Vic2NyaWJlUmVxdWVzdBIPCgdjaGFu",
            "bmVsGAEgASgJEg0KBXRva2VuGAIgASgJEg8KB3JlY292ZXIYAyABKAgSDQoF",
            "ZXBvY2gYBiABKAkSDgoGb2Zmc2V0GAcgASgEEgwKBGRhdGEYCCABKAwSEgoK",
            "cG9zaXRpb25lZBgJIAEoCBITCgtyZWNvdmVyYWJsZRgKIAEoCBISCgpqb2lu",
            "X2xlYXZlGAsgASgIItQBCg9TdWJzY3JpYmVSZXN1bHQSDwoHZXhwaXJlcxgB",
            "IAEoCBILCgN0dGwYAiABKA0SEwoLcmVjb3ZlcmFibGUYAyABKAgSDQoFZXBv",
            "Y2gYBiABKAkSIgoMcHVibGljYXRpb25zGAcgAygLMgwuUHVibGljYXRpb24S",
            "EQoJcmVjb3ZlcmVkGAggASgIEg4KBm9mZnNldBgJIAEoBBISCgpwb3NpdGlv",
            "bmVkGAogASgIEgwKBGRhdGEYCyABKAwSFgoOd2FzX3JlY292ZXJpbmcYDCAB",
            "KAgiMwoRU3ViUmVmcmVzaFJlcXVlc3QSDwoHY2hhbm5lbBgBIAEoCRINCgV0",
            "b2tlbhgCIAEoCSIwChBTdWJSZWZyZXNoUmVzdWx0Eg8KB2V4cGlyZXMYASAB",
            "KAgSCwoDdHRsGAIgASgNIiUKElVuc3Vic2NyaWJlUmVxdWVzdBIPCgdjaGFu",
            "bmVsGAEgASgJIhMKEVVuc3Vic2NyaWJlUmVzdWx0Ii8KDlB1Ymxpc2hSZXF1",
            "ZXN0Eg8KB2NoYW5uZWwYASABKAkSDAoEZGF0YRgCIAEoDCIPCg1QdWJsaXNo",
            "UmVzdWx0IiIKD1ByZXNlbmNlUmVxdWVzdBIPCgdjaGFubmVsGAEgASgJIn8K",
            "DlByZXNlbmNlUmVzdWx0Ei8KCHByZXNlbmNlGAEgAygLMh0uUHJlc2VuY2VS",
            "ZXN1bHQuUHJlc2VuY2VFbnRyeRo8Cg1QcmVzZW5jZUVudHJ5EgsKA2tleRgB",
            "IAEoCRIaCgV2YWx1ZRgCIAEoCzILLkNsaWVudEluZm86AjgBIicKFFByZXNl",
            "bmNlU3RhdHNSZXF1ZXN0Eg8KB2NoYW5uZWwYASABKAkiPQoTUHJlc2VuY2VT",
            "dGF0c1Jlc3VsdBITCgtudW1fY2xpZW50cxgBIAEoDRIRCgludW1fdXNlcnMY",
            "AiABKA0iLwoOU3RyZWFtUG9zaXRpb24SDgoGb2Zmc2V0GAEgASgEEg0KBWVw",
            "b2NoGAIgASgJImEKDkhpc3RvcnlSZXF1ZXN0Eg8KB2NoYW5uZWwYASABKAkS",
            "DQoFbGltaXQYByABKAUSHgoFc2luY2UYCCABKAsyDy5TdHJlYW1Qb3NpdGlv",
            "bhIPCgdyZXZlcnNlGAkgASgIIlIKDUhpc3RvcnlSZXN1bHQSIgoMcHVibGlj",
            "YXRpb25zGAEgAygLMgwuUHVibGljYXRpb24SDQoFZXBvY2gYAiABKAkSDgoG",
            "b2Zmc2V0GAMgASgEIg0KC1BpbmdSZXF1ZXN0IgwKClBpbmdSZXN1bHQiKgoK",
            "UlBDUmVxdWVzdBIMCgRkYXRhGAEgASgMEg4KBm1ldGhvZBgCIAEoCSIZCglS",
            "UENSZXN1bHQSDAoEZGF0YRgBIAEoDCIbCgtTZW5kUmVxdWVzdBIMCgRkYXRh",
            "GAEgASgMQguqAghQcm90b2NvbGIGcHJvdG8z"));
      // Builds the descriptor from the decoded bytes with an empty dependency array, since nothing
      // else is imported. The outer GeneratedClrTypeInfo has no CLR type and lists top-level
      // messages, matched by position to the descriptor's message types, so the order Error
      // through SendRequest must match the bytes. Each entry gives the class, its static Parser,
      // property names matched by position to fields, oneof names (null here), nested enums and
      // nested messages. Command names fifteen properties (Id through SubRefresh) plus enum
      // MethodType. Publication, Connect, ConnectRequest, ConnectResult and PresenceResult have
      // one null nested slot for their map property's entry type.
      descriptor = pbr::FileDescriptor.FromGeneratedCode(descriptorData,
          new pbr::FileDescriptor[] { },
          new pbr::GeneratedClrTypeInfo(null, new pbr::GeneratedClrTypeInfo[] {
            new pbr::GeneratedClrTypeInfo(typeof(global::Protocol.Error), global::Protocol.Error.Parser, new[]{ "Code", "Message", "Temporary" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Protocol.EmulationRequest), global::Protocol.EmulationRequest.Parser, new[]{ "Node", "Session", "Data" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Protocol.Command), global::Protocol.Command.Parser, new[]{ "Id", "Method", "Params", "Connect", "Subscribe", "Unsubscribe", "Publish", "Presence", "PresenceStats", "History", "Ping", "Send", "Rpc", "Refresh", "SubRefresh" }, null, new[]{ typeof(global::Protocol.Command.Types.MethodType) }, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Protocol.Reply), global::Protocol.Reply.Parser, new[]{ "Id", "Error", "Result", "Push", "Connect", "Subscribe", "Unsubscribe", "Publish", "Presence", "PresenceStats", "History", "Ping", "Rpc", "Refresh", "SubRefresh" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Protocol.Push), global::Protocol.Push.Parser, new[]{ "Type", "Channel", "Data", "Pub", "Join", "Leave", "Unsubscribe", "Message", "Subscribe", "Connect", "Disconnect", "Refresh" }, null, new[]{ typeof(global::Protocol.Push.Types.PushType) }, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Protocol.ClientInfo), global::Protocol.ClientInfo.Parser, new[]{ "User", "Client", "ConnInfo", "ChanInfo" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Protocol.Publication), global::Protocol.Publication.Parser, new[]{ "Data", "Info", "Offset", "Tags" }, null, null, new pbr::GeneratedClrTypeInfo[] { null, }),
            new pbr::GeneratedClrTypeInfo(typeof(global::Protocol.Join), global::Protocol.Join.Parser, new[]{ "Info" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Protocol.Leave), global::Protocol.Leave.Parser, new[]{ "Info" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Protocol.Unsubscribe), global::Protocol.Unsubscribe.Parser, new[]{ "Code", "Reason" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Protocol.Subscribe), global::Protocol.Subscribe.Parser, new[]{ "Recoverable", "Epoch", "Offset", "Positioned", "Data" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Protocol.Message), global::Protocol.Message.Parser, new[]{ "Data" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Protocol.Connect), global::Protocol.Connect.Parser, new[]{ "Client", "Version", "Data", "Subs", "Expires", "Ttl", "Ping", "Pong", "Session", "Node" }, null, null, new pbr::GeneratedClrTypeInfo[] { null, }),
            new pbr::GeneratedClrTypeInfo(typeof(global::Protocol.Disconnect), global::Protocol.Disconnect.Parser, new[]{ "Code", "Reason", "Reconnect" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Protocol.Refresh), global::Protocol.Refresh.Parser, new[]{ "Expires", "Ttl" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Protocol.ConnectRequest), global::Protocol.ConnectRequest.Parser, new[]{ "Token", "Data", "Subs", "Name", "Version" }, null, null, new pbr::GeneratedClrTypeInfo[] { null, }),
            new pbr::GeneratedClrTypeInfo(typeof(global::Protocol.ConnectResult), global::Protocol.ConnectResult.Parser, new[]{ "Client", "Version", "Expires", "Ttl", "Data", "Subs", "Ping", "Pong", "Session", "Node" }, null, null, new pbr::GeneratedClrTypeInfo[] { null, }),
            new pbr::GeneratedClrTypeInfo(typeof(global::Protocol.RefreshRequest), global::Protocol.RefreshRequest.Parser, new[]{ "Token" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Protocol.RefreshResult), global::Protocol.RefreshResult.Parser, new[]{ "Client", "Version", "Expires", "Ttl" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Protocol.SubscribeRequest), global::Protocol.SubscribeRequest.Parser, new[]{ "Channel", "Token", "Recover", "Epoch", "Offset", "Data", "Positioned", "Recoverable", "JoinLeave" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Protocol.SubscribeResult), global::Protocol.SubscribeResult.Parser, new[]{ "Expires", "Ttl", "Recoverable", "Epoch", "Publications", "Recovered", "Offset", "Positioned", "Data", "WasRecovering" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Protocol.SubRefreshRequest), global::Protocol.SubRefreshRequest.Parser, new[]{ "Channel", "Token" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Protocol.SubRefreshResult), global::Protocol.SubRefreshResult.Parser, new[]{ "Expires", "Ttl" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Protocol.UnsubscribeRequest), global::Protocol.UnsubscribeRequest.Parser, new[]{ "Channel" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Protocol.UnsubscribeResult), global::Protocol.UnsubscribeResult.Parser, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Protocol.PublishRequest), global::Protocol.PublishRequest.Parser, new[]{ "Channel", "Data" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Protocol.PublishResult), global::Protocol.PublishResult.Parser, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Protocol.PresenceRequest), global::Protocol.PresenceRequest.Parser, new[]{ "Channel" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Protocol.PresenceResult), global::Protocol.PresenceResult.Parser, new[]{ "Presence" }, null, null, new pbr::GeneratedClrTypeInfo[] { null, }),
            new pbr::GeneratedClrTypeInfo(typeof(global::Protocol.PresenceStatsRequest), global::Protocol.PresenceStatsRequest.Parser, new[]{ "Channel" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Protocol.PresenceStatsResult), global::Protocol.PresenceStatsResult.Parser, new[]{ "NumClients", "NumUsers" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Protocol.StreamPosition), global::Protocol.StreamPosition.Parser, new[]{ "Offset", "Epoch" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Protocol.HistoryRequest), global::Protocol.HistoryRequest.Parser, new[]{ "Channel", "Limit", "Since", "Reverse" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Protocol.HistoryResult), global::Protocol.HistoryResult.Parser, new[]{ "Publications", "Epoch", "Offset" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Protocol.PingRequest), global::Protocol.PingRequest.Parser, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Protocol.PingResult), global::Protocol.PingResult.Parser, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Protocol.RPCRequest), global::Protocol.RPCRequest.Parser, new[]{ "Data", "Method" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Protocol.RPCResult), global::Protocol.RPCResult.Parser, new[]{ "Data" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Protocol.SendRequest), global::Protocol.SendRequest.Parser, new[]{ "Data" }, null, null, null)
          }));
    }
    #endregion

  }
}

#endregion Designer generated code
