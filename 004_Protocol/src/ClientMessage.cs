/*
 * Holds two protobuf message classes in the Protocol namespace: a subscribe request with a
 * channel, token, recovery position and flags, and the matching result with expiry, recovery state
 * and a list of publications. Each class writes itself through the IBufferMessage hooks: WriteTo
 * hands the message to the output stream, which calls back into InternalWriteTo, and
 * MergeFrom(CodedInputStream) hands it to the input stream, which calls back into
 * InternalMergeFrom. Fields at their default value (empty string or bytes, false, zero) are
 * skipped when writing, sizing and hashing, so CalculateSize must stay in step with
 * InternalWriteTo. Tags that match no known field are kept in _unknownFields and written back out.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace Protocol {

#region Messages
public sealed partial class SubscribeRequest : pb::IMessage<SubscribeRequest>, pb::IBufferMessage
{
  /// <summary>
  /// Holds input fields whose tags match no case in InternalMergeFrom; it stays null until the
  /// first such field arrives, so each use either checks for null or goes through UnknownFieldSet's
  /// static helpers.
  /// </summary>
  private pb::UnknownFieldSet _unknownFields;

  /// <summary>
  /// Shared parser whose factory makes a fresh SubscribeRequest for each parse, so parsed messages
  /// never share state.
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public static pb::MessageParser<SubscribeRequest> Parser { get; } = new pb::MessageParser<SubscribeRequest>(() => new SubscribeRequest());
  /// <summary>
  /// Looks up this type's descriptor at position 19 of ClientReflection's MessageTypes list; the
  /// index must match the order of messages there, or reflection and JSON output would describe the
  /// wrong type.
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public static pbr::MessageDescriptor Descriptor {
    get { return global::Protocol.ClientReflection.Descriptor.MessageTypes[19]; }
  }

  /// <summary>
  /// Explicit interface form, so code holding only an IMessage reaches the same static descriptor.
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  pbr::MessageDescriptor pb::IMessage.Descriptor {
    get { return Descriptor; }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public SubscribeRequest() {
  }

  /// <summary>
  /// Copy constructor behind Clone. Strings and ByteString values are immutable, so sharing their
  /// references is enough; the unknown-field set is cloned, so later merges into the copy leave the
  /// source untouched.
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public SubscribeRequest(SubscribeRequest other) : this() {
    channel_ = other.channel_;
    token_ = other.token_;
    recover_ = other.recover_;
    epoch_ = other.epoch_;
    offset_ = other.offset_;
    data_ = other.data_;
    positioned_ = other.positioned_;
    recoverable_ = other.recoverable_;
    joinLeave_ = other.joinLeave_;
    _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
  }

  /// <summary>
  /// Returns an independent message, so setting fields on the clone leaves this instance as it was.
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public SubscribeRequest Clone() {
    return new SubscribeRequest(this);
  }

  /// <summary>Field number for the "channel" field.</summary>
  [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public const int ChannelFieldNumber = 1;
  /// <summary>
  /// Starts as "" rather than null, matching the protobuf default; the setter keeps it non-null, so
  /// the Length checks in the methods below never meet null.
  /// </summary>
  private string channel_ = "";
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public string Channel {
    get { return channel_; }
    set {
      // CheckNotNull throws ArgumentNullException on null, so a string field can only be cleared
      // by assigning "".
      channel_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
    }
  }

  /// <summary>Field number for the "token" field.</summary>
  [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public const int TokenFieldNumber = 2;
  private string token_ = "";
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public string Token {
    get { return token_; }
    set {
      token_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
    }
  }

  /// <summary>Field number for the "recover" field.</summary>
  [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public const int RecoverFieldNumber = 3;
  /// <summary>
  /// Defaults to false; a false value is never written, so a reader cannot tell an explicit false
  /// from an absent field.
  /// </summary>
  private bool recover_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public bool Recover {
    get { return recover_; }
    set {
      recover_ = value;
    }
  }

  /// <summary>Field number for the "epoch" field.</summary>
  [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public const int EpochFieldNumber = 6;
  private string epoch_ = "";
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public string Epoch {
    get { return epoch_; }
    set {
      epoch_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
    }
  }

  /// <summary>Field number for the "offset" field.</summary>
  [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public const int OffsetFieldNumber = 7;
  /// <summary>
  /// Unsigned 64-bit value sent as a varint; zero counts as unset and is left off the wire.
  /// </summary>
  private ulong offset_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public ulong Offset {
    get { return offset_; }
    set {
      offset_ = value;
    }
  }

  /// <summary>Field number for the "data" field.</summary>
  [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public const int DataFieldNumber = 8;
  /// <summary>
  /// Begins as ByteString.Empty, so Data.Length can be read without a null check.
  /// </summary>
  private pb::ByteString data_ = pb::ByteString.Empty;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public pb::ByteString Data {
    get { return data_; }
    set {
      data_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
    }
  }

  /// <summary>Field number for the "positioned" field.</summary>
  [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public const int PositionedFieldNumber = 9;
  private bool positioned_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public bool Positioned {
    get { return positioned_; }
    set {
      positioned_ = value;
    }
  }

  /// <summary>Field number for the "recoverable" field.</summary>
  [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public const int RecoverableFieldNumber = 10;
  private bool recoverable_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public bool Recoverable {
    get { return recoverable_; }
    set {
      recoverable_ = value;
    }
  }

  /// <summary>Field number for the "join_leave" field.</summary>
  [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public const int JoinLeaveFieldNumber = 11;
  private bool joinLeave_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public bool JoinLeave {
    get { return joinLeave_; }
    set {
      joinLeave_ = value;
    }
  }

  /// <summary>
  /// The as cast gives null for any object that is not a SubscribeRequest, and the typed overload
  /// turns that into false.
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public override bool Equals(object other) {
    return Equals(other as SubscribeRequest);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public bool Equals(SubscribeRequest other) {
    if (ReferenceEquals(other, null)) {
      return false;
    }
    if (ReferenceEquals(other, this)) {
      return true;
    }
    // Compares field by field and stops at the first difference; strings and ByteString compare by
    // content, so two separately parsed copies of the same bytes are equal.
    if (Channel != other.Channel) return false;
    if (Token != other.Token) return false;
    if (Recover != other.Recover) return false;
    if (Epoch != other.Epoch) return false;
    if (Offset != other.Offset) return false;
    if (Data != other.Data) return false;
    if (Positioned != other.Positioned) return false;
    if (Recoverable != other.Recoverable) return false;
    if (JoinLeave != other.JoinLeave) return false;
    // Unknown fields count too: two requests with the same known fields but different unrecognised
    // tags are unequal, while two null sets compare equal.
    return Equals(_unknownFields, other._unknownFields);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public override int GetHashCode() {
    // Starts at 1 and XORs in only non-default fields, so a field left at its default adds nothing
    // and two equal messages, which agree on every field, get the same hash.
    int hash = 1;
    if (Channel.Length != 0) hash ^= Channel.GetHashCode();
    if (Token.Length != 0) hash ^= Token.GetHashCode();
    if (Recover != false) hash ^= Recover.GetHashCode();
    if (Epoch.Length != 0) hash ^= Epoch.GetHashCode();
    if (Offset != 0UL) hash ^= Offset.GetHashCode();
    if (Data.Length != 0) hash ^= Data.GetHashCode();
    if (Positioned != false) hash ^= Positioned.GetHashCode();
    if (Recoverable != false) hash ^= Recoverable.GetHashCode();
    if (JoinLeave != false) hash ^= JoinLeave.GetHashCode();
    if (_unknownFields != null) {
      hash ^= _unknownFields.GetHashCode();
    }
    return hash;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public override string ToString() {
    // Renders the message as JSON text for logs and debugging, not as the wire format.
    return pb::JsonFormatter.ToDiagnosticString(this);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public void WriteTo(pb::CodedOutputStream output) {
    // The output stream calls back into InternalWriteTo below.
    output.WriteRawMessage(this);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  void pb::IBufferMessage.InternalWriteTo(ref pb::WriteContext output) {
    // Each tag is the field number shifted left three bits, ORed with the wire type: Channel is
    // field 1 and length-delimited (type 2), giving (1 << 3) | 2 = 10, and Token as field 2 gives
    // 18.
    if (Channel.Length != 0) {
      output.WriteRawTag(10);
      output.WriteString(Channel);
    }
    if (Token.Length != 0) {
      output.WriteRawTag(18);
      output.WriteString(Token);
    }
    // Recover is field 3 as a varint (type 0), so (3 << 3) | 0 = 24; fields go out in ascending
    // field-number order, and defaults are skipped.
    if (Recover != false) {
      output.WriteRawTag(24);
      output.WriteBool(Recover);
    }
    // Epoch is field 6 with type 2, so 50; this class has no fields 4 and 5, so any input under
    // those numbers lands in _unknownFields.
    if (Epoch.Length != 0) {
      output.WriteRawTag(50);
      output.WriteString(Epoch);
    }
    // Offset is field 7 as a varint: (7 << 3) | 0 = 56.
    if (Offset != 0UL) {
      output.WriteRawTag(56);
      output.WriteUInt64(Offset);
    }
    // Data is field 8, length-delimited: (8 << 3) | 2 = 66, followed by a length prefix and the
    // raw bytes.
    if (Data.Length != 0) {
      output.WriteRawTag(66);
      output.WriteBytes(Data);
    }
    // Positioned, Recoverable and JoinLeave are fields 9, 10 and 11 as varints, giving tags 72, 80
    // and 88.
    if (Positioned != false) {
      output.WriteRawTag(72);
      output.WriteBool(Positioned);
    }
    if (Recoverable != false) {
      output.WriteRawTag(80);
      output.WriteBool(Recoverable);
    }
    if (JoinLeave != false) {
      output.WriteRawTag(88);
      output.WriteBool(JoinLeave);
    }
    // Unrecognised fields are written after all known ones.
    if (_unknownFields != null) {
      _unknownFields.WriteTo(ref output);
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public int CalculateSize() {
    // Must agree byte for byte with InternalWriteTo, since a buffer sized from this value is then
    // filled by that method. Each "1 +" is the tag, which fits in one byte because every tag here
    // is below 128.
    int size = 0;
    if (Channel.Length != 0) {
      // ComputeStringSize counts the varint length prefix plus the UTF-8 bytes, so Channel "news"
      // costs 1 + (1 + 4) = 6 bytes.
      size += 1 + pb::CodedOutputStream.ComputeStringSize(Channel);
    }
    if (Token.Length != 0) {
      size += 1 + pb::CodedOutputStream.ComputeStringSize(Token);
    }
    if (Recover != false) {
      // A true bool is a one-byte tag plus the one-byte varint 1.
      size += 1 + 1;
    }
    if (Epoch.Length != 0) {
      size += 1 + pb::CodedOutputStream.ComputeStringSize(Epoch);
    }
    if (Offset != 0UL) {
      // Varint size grows with the value: Offset 300 needs two bytes, so this adds 1 + 2 = 3.
      size += 1 + pb::CodedOutputStream.ComputeUInt64Size(Offset);
    }
    if (Data.Length != 0) {
      size += 1 + pb::CodedOutputStream.ComputeBytesSize(Data);
    }
    if (Positioned != false) {
      size += 1 + 1;
    }
    if (Recoverable != false) {
      size += 1 + 1;
    }
    if (JoinLeave != false) {
      size += 1 + 1;
    }
    if (_unknownFields != null) {
      size += _unknownFields.CalculateSize();
    }
    return size;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public void MergeFrom(SubscribeRequest other) {
    // Merging from null does nothing rather than throwing.
    if (other == null) {
      return;
    }
    // Only non-default source values overwrite, so a merge can never clear a field: merging
    // Channel "" into a request with Channel "a" keeps "a", and a false flag never turns a true
    // one off.
    if (other.Channel.Length != 0) {
      Channel = other.Channel;
    }
    if (other.Token.Length != 0) {
      Token = other.Token;
    }
    if (other.Recover != false) {
      Recover = other.Recover;
    }
    if (other.Epoch.Length != 0) {
      Epoch = other.Epoch;
    }
    if (other.Offset != 0UL) {
      Offset = other.Offset;
    }
    if (other.Data.Length != 0) {
      Data = other.Data;
    }
    if (other.Positioned != false) {
      Positioned = other.Positioned;
    }
    if (other.Recoverable != false) {
      Recoverable = other.Recoverable;
    }
    if (other.JoinLeave != false) {
      JoinLeave = other.JoinLeave;
    }
    // Adds the source's unrecognised fields to this message's set, so they are also written out
    // later.
    _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public void MergeFrom(pb::CodedInputStream input) {
    // Merges rather than replaces: values already set stay wherever the input lacks that field.
    input.ReadRawMessage(this);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  void pb::IBufferMessage.InternalMergeFrom(ref pb::ParseContext input) {
    uint tag;
    // ReadTag returns 0 at the end of the input, which ends the loop; a field that appears twice
    // is assigned twice, so the last occurrence wins.
    while ((tag = input.ReadTag()) != 0) {
      switch(tag) {
        // Any tag not listed is kept, not dropped, including a known field number sent with
        // another wire type, since that gives a different tag (field 1 as a varint is 8, not 10).
        default:
          _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, ref input);
          break;
        case 10: {
          Channel = input.ReadString();
          break;
        }
        case 18: {
          Token = input.ReadString();
          break;
        }
        case 24: {
          Recover = input.ReadBool();
          break;
        }
        case 50: {
          Epoch = input.ReadString();
          break;
        }
        case 56: {
          Offset = input.ReadUInt64();
          break;
        }
        case 66: {
          Data = input.ReadBytes();
          break;
        }
        case 72: {
          Positioned = input.ReadBool();
          break;
        }
        case 80: {
          Recoverable = input.ReadBool();
          break;
        }
        case 88: {
          JoinLeave = input.ReadBool();
          break;
        }
      }
    }
  }
}

/// <summary>
/// SubscribeResult is a response on subscribe request. In particular cases
/// subscribe reply can contain recovered history and current channel state.
/// </summary>
public sealed partial class SubscribeResult : pb::IMessage<SubscribeResult>, pb::IBufferMessage
{
  /// <summary>
  /// Same role as in SubscribeRequest: unmatched input fields, null until the first one is read.
  /// </summary>
  private pb::UnknownFieldSet _unknownFields;

  /// <summary>
  /// Shared parser creating a fresh SubscribeResult for each parse.
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public static pb::MessageParser<SubscribeResult> Parser { get; } = new pb::MessageParser<SubscribeResult>(() => new SubscribeResult());
  /// <summary>
  /// Descriptor lookup at position 20 of the same MessageTypes list; the index must match that
  /// list's order.
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public static pbr::MessageDescriptor Descriptor {
    get { return global::Protocol.ClientReflection.Descriptor.MessageTypes[20]; }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  pbr::MessageDescriptor pb::IMessage.Descriptor {
    get { return Descriptor; }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public SubscribeResult() {
  }

  /// <summary>
  /// Copy constructor behind Clone; every field but the publication list is a value or an immutable
  /// reference, so it is copied directly.
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public SubscribeResult(SubscribeResult other) : this() {
    expires_ = other.expires_;
    ttl_ = other.ttl_;
    recoverable_ = other.recoverable_;
    epoch_ = other.epoch_;
    // Gives the copy its own list; without Clone both messages would share one list, and adding a
    // publication to either would show in both.
    publications_ = other.publications_.Clone();
    recovered_ = other.recovered_;
    offset_ = other.offset_;
    positioned_ = other.positioned_;
    data_ = other.data_;
    wasRecovering_ = other.wasRecovering_;
    _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public SubscribeResult Clone() {
    return new SubscribeResult(this);
  }

  /// <summary>Field number for the "expires" field.</summary>
  [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public const int ExpiresFieldNumber = 1;
  private bool expires_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public bool Expires {
    get { return expires_; }
    set {
      expires_ = value;
    }
  }

  /// <summary>Field number for the "ttl" field.</summary>
  [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public const int TtlFieldNumber = 2;
  /// <summary>
  /// Unsigned 32-bit varint; a Ttl of zero is treated as unset and never written.
  /// </summary>
  private uint ttl_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public uint Ttl {
    get { return ttl_; }
    set {
      ttl_ = value;
    }
  }

  /// <summary>Field number for the "recoverable" field.</summary>
  [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public const int RecoverableFieldNumber = 3;
  /// <summary>
  /// Field numbers differ from SubscribeRequest's fields of the same name: Recoverable is 3 here
  /// but 10 there, so tags must not be copied between the two classes.
  /// </summary>
  private bool recoverable_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public bool Recoverable {
    get { return recoverable_; }
    set {
      recoverable_ = value;
    }
  }

  /// <summary>Field number for the "epoch" field.</summary>
  [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public const int EpochFieldNumber = 6;
  private string epoch_ = "";
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public string Epoch {
    get { return epoch_; }
    set {
      epoch_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
    }
  }

  /// <summary>Field number for the "publications" field.</summary>
  [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public const int PublicationsFieldNumber = 7;
  /// <summary>
  /// Codec for the repeated Publication field, built with tag 58 = (7 &lt;&lt; 3) | 2;
  /// InternalWriteTo, CalculateSize and InternalMergeFrom all pass this same codec, so the tag
  /// stays consistent.
  /// </summary>
  private static readonly pb::FieldCodec<global::Protocol.Publication> _repeated_publications_codec
      = pb::FieldCodec.ForMessage(58, global::Protocol.Publication.Parser);
  /// <summary>
  /// Created once and readonly: the list is never replaced, only filled, and MergeFrom appends to
  /// it.
  /// </summary>
  private readonly pbc::RepeatedField<global::Protocol.Publication> publications_ = new pbc::RepeatedField<global::Protocol.Publication>();
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public pbc::RepeatedField<global::Protocol.Publication> Publications {
    // No setter; callers change the contents through the returned list, for example with Add or
    // Clear.
    get { return publications_; }
  }

  /// <summary>Field number for the "recovered" field.</summary>
  [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public const int RecoveredFieldNumber = 8;
  private bool recovered_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public bool Recovered {
    get { return recovered_; }
    set {
      recovered_ = value;
    }
  }

  /// <summary>Field number for the "offset" field.</summary>
  [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public const int OffsetFieldNumber = 9;
  /// <summary>
  /// Offset here is field 9 (field 7 in the request), so its tag is 72 rather than 56.
  /// </summary>
  private ulong offset_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public ulong Offset {
    get { return offset_; }
    set {
      offset_ = value;
    }
  }

  /// <summary>Field number for the "positioned" field.</summary>
  [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public const int PositionedFieldNumber = 10;
  /// <summary>
  /// Positioned is field 10 here and 9 in the request, giving tag 80 here.
  /// </summary>
  private bool positioned_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public bool Positioned {
    get { return positioned_; }
    set {
      positioned_ = value;
    }
  }

  /// <summary>Field number for the "data" field.</summary>
  [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public const int DataFieldNumber = 11;
  private pb::ByteString data_ = pb::ByteString.Empty;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public pb::ByteString Data {
    get { return data_; }
    set {
      data_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
    }
  }

  /// <summary>Field number for the "was_recovering" field.</summary>
  [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public const int WasRecoveringFieldNumber = 12;
  /// <summary>
  /// Field 12, a varint, so its tag is (12 &lt;&lt; 3) | 0 = 96.
  /// </summary>
  private bool wasRecovering_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public bool WasRecovering {
    get { return wasRecovering_; }
    set {
      wasRecovering_ = value;
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public override bool Equals(object other) {
    return Equals(other as SubscribeResult);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public bool Equals(SubscribeResult other) {
    if (ReferenceEquals(other, null)) {
      return false;
    }
    if (ReferenceEquals(other, this)) {
      return true;
    }
    if (Expires != other.Expires) return false;
    if (Ttl != other.Ttl) return false;
    if (Recoverable != other.Recoverable) return false;
    if (Epoch != other.Epoch) return false;
    // RepeatedField.Equals compares elements pairwise in order, so the same publications in
    // another order make two results unequal.
    if(!publications_.Equals(other.publications_)) return false;
    if (Recovered != other.Recovered) return false;
    if (Offset != other.Offset) return false;
    if (Positioned != other.Positioned) return false;
    if (Data != other.Data) return false;
    if (WasRecovering != other.WasRecovering) return false;
    return Equals(_unknownFields, other._unknownFields);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public override int GetHashCode() {
    int hash = 1;
    if (Expires != false) hash ^= Expires.GetHashCode();
    if (Ttl != 0) hash ^= Ttl.GetHashCode();
    if (Recoverable != false) hash ^= Recoverable.GetHashCode();
    if (Epoch.Length != 0) hash ^= Epoch.GetHashCode();
    // XORed in without a default check; an empty list hashes the same every time, so two default
    // messages still hash alike.
    hash ^= publications_.GetHashCode();
    if (Recovered != false) hash ^= Recovered.GetHashCode();
    if (Offset != 0UL) hash ^= Offset.GetHashCode();
    if (Positioned != false) hash ^= Positioned.GetHashCode();
    if (Data.Length != 0) hash ^= Data.GetHashCode();
    if (WasRecovering != false) hash ^= WasRecovering.GetHashCode();
    if (_unknownFields != null) {
      hash ^= _unknownFields.GetHashCode();
    }
    return hash;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public override string ToString() {
    return pb::JsonFormatter.ToDiagnosticString(this);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public void WriteTo(pb::CodedOutputStream output) {
    output.WriteRawMessage(this);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  void pb::IBufferMessage.InternalWriteTo(ref pb::WriteContext output) {
    // Expires is field 1 as a varint: (1 << 3) | 0 = 8; Ttl as field 2 gives 16.
    if (Expires != false) {
      output.WriteRawTag(8);
      output.WriteBool(Expires);
    }
    if (Ttl != 0) {
      output.WriteRawTag(16);
      output.WriteUInt32(Ttl);
    }
    if (Recoverable != false) {
      output.WriteRawTag(24);
      output.WriteBool(Recoverable);
    }
    if (Epoch.Length != 0) {
      output.WriteRawTag(50);
      output.WriteString(Epoch);
    }
    // Writes one tag-58 record per publication, each with a length prefix and the nested message,
    // and nothing for an empty list; it sits between Epoch and Recovered to keep field-number
    // order.
    publications_.WriteTo(ref output, _repeated_publications_codec);
    // Recovered is field 8 as a varint: 8 << 3 = 64.
    if (Recovered != false) {
      output.WriteRawTag(64);
      output.WriteBool(Recovered);
    }
    if (Offset != 0UL) {
      output.WriteRawTag(72);
      output.WriteUInt64(Offset);
    }
    if (Positioned != false) {
      output.WriteRawTag(80);
      output.WriteBool(Positioned);
    }
    // Data is field 11, length-delimited: (11 << 3) | 2 = 90.
    if (Data.Length != 0) {
      output.WriteRawTag(90);
      output.WriteBytes(Data);
    }
    if (WasRecovering != false) {
      output.WriteRawTag(96);
      output.WriteBool(WasRecovering);
    }
    if (_unknownFields != null) {
      _unknownFields.WriteTo(ref output);
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public int CalculateSize() {
    // Same rule as the request: it must match InternalWriteTo, and every tag here is still below
    // 128, so each costs one byte.
    int size = 0;
    if (Expires != false) {
      size += 1 + 1;
    }
    if (Ttl != 0) {
      // A Ttl of 100 fits a one-byte varint, adding 1 + 1 = 2; 200 needs two bytes, adding 3.
      size += 1 + pb::CodedOutputStream.ComputeUInt32Size(Ttl);
    }
    if (Recoverable != false) {
      size += 1 + 1;
    }
    if (Epoch.Length != 0) {
      size += 1 + pb::CodedOutputStream.ComputeStringSize(Epoch);
    }
    // Covers every publication with its tag and length prefix, and adds 0 for an empty list.
    size += publications_.CalculateSize(_repeated_publications_codec);
    if (Recovered != false) {
      size += 1 + 1;
    }
    if (Offset != 0UL) {
      size += 1 + pb::CodedOutputStream.ComputeUInt64Size(Offset);
    }
    if (Positioned != false) {
      size += 1 + 1;
    }
    if (Data.Length != 0) {
      size += 1 + pb::CodedOutputStream.ComputeBytesSize(Data);
    }
    if (WasRecovering != false) {
      size += 1 + 1;
    }
    if (_unknownFields != null) {
      size += _unknownFields.CalculateSize();
    }
    return size;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public void MergeFrom(SubscribeResult other) {
    if (other == null) {
      return;
    }
    if (other.Expires != false) {
      Expires = other.Expires;
    }
    if (other.Ttl != 0) {
      Ttl = other.Ttl;
    }
    if (other.Recoverable != false) {
      Recoverable = other.Recoverable;
    }
    if (other.Epoch.Length != 0) {
      Epoch = other.Epoch;
    }
    // Appends rather than replaces: merging a result with two publications into one holding three
    // leaves five, the existing three first.
    publications_.Add(other.publications_);
    if (other.Recovered != false) {
      Recovered = other.Recovered;
    }
    if (other.Offset != 0UL) {
      Offset = other.Offset;
    }
    if (other.Positioned != false) {
      Positioned = other.Positioned;
    }
    if (other.Data.Length != 0) {
      Data = other.Data;
    }
    if (other.WasRecovering != false) {
      WasRecovering = other.WasRecovering;
    }
    _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  public void MergeFrom(pb::CodedInputStream input) {
    input.ReadRawMessage(this);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute]
  [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
  void pb::IBufferMessage.InternalMergeFrom(ref pb::ParseContext input) {
    uint tag;
    // Reads until ReadTag returns 0; scalar fields seen twice keep the last value, while
    // publications accumulate.
    while ((tag = input.ReadTag()) != 0) {
      switch(tag) {
        default:
          _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, ref input);
          break;
        case 8: {
          Expires = input.ReadBool();
          break;
        }
        case 16: {
          Ttl = input.ReadUInt32();
          break;
        }
        case 24: {
          Recoverable = input.ReadBool();
          break;
        }
        case 50: {
          Epoch = input.ReadString();
          break;
        }
        case 58: {
          // Each tag-58 record adds one Publication parsed with Publication.Parser, in input
          // order.
          publications_.AddEntriesFrom(ref input, _repeated_publications_codec);
          break;
        }
        case 64: {
          Recovered = input.ReadBool();
          break;
        }
        case 72: {
          Offset = input.ReadUInt64();
          break;
        }
        case 80: {
          Positioned = input.ReadBool();
          break;
        }
        case 90: {
          Data = input.ReadBytes();
          break;
        }
        case 96: {
          WasRecovering = input.ReadBool();
          break;
        }
      }
    }
  }
}

#endregion

}

#endregion Designer generated code
