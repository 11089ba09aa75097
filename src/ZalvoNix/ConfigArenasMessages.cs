/*
 * Defines two protobuf messages for arena messaging config and a reflection class that describes
 * them. ArenasMessage pairs one SendTo value with a list of GameMessageType values, and
 * ConfigArenasMessages holds a list of ArenasMessage entries. The reflection class builds one
 * shared file descriptor, and each message's Descriptor indexes into it by position. Parsing goes
 * through MergeFrom(CodedInputStream), which dispatches on wire tags and fills fields in place.
 * WriteTo and CalculateSize walk the same fields in the same order, so the computed size matches
 * the bytes written.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace ZalvoNix {

  /// <summary>Holder for reflection information generated from config/config_arenas_messages.proto</summary>
  public static partial class ConfigArenasMessagesReflection {
    #region Descriptor
    public static pbr::FileDescriptor Descriptor {
      get { return descriptor; }
    }
    private static pbr::FileDescriptor descriptor;

    /// <summary>
    /// Runs once, before the first access to any static member, so Descriptor is never read unset;
    /// if the embedded string failed to decode, this constructor would throw and the type would
    /// stay unusable for the rest of the process.
    /// </summary>
    static ConfigArenasMessagesReflection() {
      byte[] descriptorData = global::System.Convert.FromBase64String(
          string.Concat(
            "CiNjb25maWcvY29uZmlnX2FyZW5hc19tZXNzYWdlcy5wcm90bxILY29uZmln",
            "X2dhbWUibAoNQXJlbmFzTWVzc2FnZRIjCgZTZW5kVG8YASABKA4yEy5jb25m",
            "aWdfZ2FtZS5TZW5kVG8SNgoQR2FtZU1lc3NhZ2VUeXBlcxgCIAMoDjIcLmNv",
            "bmZpZ19nYW1lLkdhbWVNZXNzYWdlVHlwZSJKChRDb25maWdBcmVuYXNNZXNz",
            "YWdlcxIyCg5BcmVuYXNNZXNzYWdlcxgBIAMoCzIaLmNvbmZpZ19nYW1lLkFy",
            "ZW5hc01lc3NhZ2UquAMKD0dhbWVNZXNzYWdlVHlwZRIICgROb25lEAASEAoM",
            "R2FtZUxvYWRSb29tEAESDQoJR2FtZVJlYWR5EAISDQoJR2FtZVN0YXJ0EAMS",
            "DgoKR2FtZUZpbmlzaBAEEhIKDkdhbWVEaXNjb25uZWN0EAUSDQoJR2FtZUNs",
            "b3NlEAYSDQoJR2FtZUxlYXZlEAcSDAoIR2FtZVBpbmcQCBIMCghHYW1lUG9u",
            "ZxAJEg0KCUdhbWVQYXVzZRATEg8KC1BsYXllcklucHV0EAoSDgoKR2l2ZVJl",
            "Y2lwZRALEhEKDVNwYXduQ3VzdG9tZXIQDBISCg5SZW1vdmVDdXN0b21lchAN",
            "EhMKD1NldEN1c3RvbWVyU2VhdBAOEhcKE0NoYW5nZUN1c3RvbWVyU3RhdGUQ",
            "DxINCglUYWtlTW9uZXkQEBINCglTeW5jU3RhdGUQERISCg5QbGF5ZXJQb3Np",
            "dGlvbhASEhMKD0FwcGx5Q29uc3VtYWJsZRAUEhQKEFJlamVjdENvbnN1bWFi",
            "bGUQFRISCg5DdXN0b21lcnNRdWV1ZRAWEhcKE0FkZGVkQ3VzdG9tZXJzUXVl",
            "dWUQFyo3CgZTZW5kVG8SCgoGTm9ib2R5EAASBgoCTWUQARIKCgZPdGhlcnMQ",
            "AhINCglFdmVyeWJvZHkQA0I0WiNnaXptby9nYW1lL3Byb3RvL2NvbmZpZztj",
            "b25maWdfZ2FtZaoCDE1TQ29uZmlnR2FtZWIGcHJvdG8z"));
      // The message entries must keep the order of the messages in the descriptor, because
      // ArenasMessage.Descriptor reads MessageTypes[0] and ConfigArenasMessages.Descriptor reads
      // MessageTypes[1]; the string arrays give the C# property names reflection uses for each
      // field, and the empty dependency array means this file imports no other descriptor.
      descriptor = pbr::FileDescriptor.FromGeneratedCode(descriptorData,
          new pbr::FileDescriptor[] { },
          new pbr::GeneratedClrTypeInfo(new[] {typeof(global::ZalvoNix.GameMessageType), typeof(global::ZalvoNix.SendTo), }, new pbr::GeneratedClrTypeInfo[] {
            new pbr::GeneratedClrTypeInfo(typeof(global::ZalvoNix.ArenasMessage), global::ZalvoNix.ArenasMessage.Parser, new[]{ "SendTo", "GameMessageTypes" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::ZalvoNix.ConfigArenasMessages), global::ZalvoNix.ConfigArenasMessages.Parser, new[]{ "ArenasMessages" }, null, null, null)
          }));
    }
    #endregion

  }
  #region Messages
  public sealed partial class ArenasMessage : pb::IMessage<ArenasMessage> {
    private static readonly pb::MessageParser<ArenasMessage> _parser = new pb::MessageParser<ArenasMessage>(() => new ArenasMessage());
    public static pb::MessageParser<ArenasMessage> Parser { get { return _parser; } }

    public static pbr::MessageDescriptor Descriptor {
      get { return global::ZalvoNix.ConfigArenasMessagesReflection.Descriptor.MessageTypes[0]; }
    }

    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public ArenasMessage() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public ArenasMessage(ArenasMessage other) : this() {
      sendTo_ = other.sendTo_;
      gameMessageTypes_ = other.gameMessageTypes_.Clone();
    }

    public ArenasMessage Clone() {
      return new ArenasMessage(this);
    }

    /// <summary>Field number for the "SendTo" field.</summary>
    public const int SendToFieldNumber = 1;
    /// <summary>
    /// Nobody is the default, and WriteTo, CalculateSize, GetHashCode and MergeFrom all treat it as
    /// unset, so it is never written to the stream.
    /// </summary>
    private global::ZalvoNix.SendTo sendTo_ = global::ZalvoNix.SendTo.Nobody;
    public global::ZalvoNix.SendTo SendTo {
      get { return sendTo_; }
      set {
        sendTo_ = value;
      }
    }

    /// <summary>Field number for the "GameMessageTypes" field.</summary>
    public const int GameMessageTypesFieldNumber = 2;
    /// <summary>
    /// Tag 18 is field 2 with wire type 2 (2 &lt;&lt; 3 | 2), so the list is written packed as one
    /// length-prefixed block; the lambdas convert between the enum and its int wire value.
    /// </summary>
    private static readonly pb::FieldCodec<global::ZalvoNix.GameMessageType> _repeated_gameMessageTypes_codec
        = pb::FieldCodec.ForEnum(18, x => (int) x, x => (global::ZalvoNix.GameMessageType) x);
    private readonly pbc::RepeatedField<global::ZalvoNix.GameMessageType> gameMessageTypes_ = new pbc::RepeatedField<global::ZalvoNix.GameMessageType>();
    public pbc::RepeatedField<global::ZalvoNix.GameMessageType> GameMessageTypes {
      get { return gameMessageTypes_; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as ArenasMessage);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(ArenasMessage other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (SendTo != other.SendTo) return false;
      if(!gameMessageTypes_.Equals(other.gameMessageTypes_)) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      // Seeds with 1 and XORs in each field's hash; skipping SendTo when it is Nobody means a
      // default field adds nothing, which keeps the hash consistent with Equals.
      int hash = 1;
      if (SendTo != global::ZalvoNix.SendTo.Nobody) hash ^= SendTo.GetHashCode();
      hash ^= gameMessageTypes_.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      // Raw tag 8 is field 1 with wire type 0 (1 << 3 | 0), followed by the enum's int as a
      // varint, so field 1 always precedes the list in the output.
      if (SendTo != global::ZalvoNix.SendTo.Nobody) {
        output.WriteRawTag(8);
        output.WriteEnum((int) SendTo);
      }
      gameMessageTypes_.WriteTo(output, _repeated_gameMessageTypes_codec);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (SendTo != global::ZalvoNix.SendTo.Nobody) {
        // One byte for tag 8 plus the varint length of the value: an int value of 3 gives 1 + 1 =
        // 2 bytes, a negative value 1 + 10 = 11; this must stay in step with WriteTo.
        size += 1 + pb::CodedOutputStream.ComputeEnumSize((int) SendTo);
      }
      size += gameMessageTypes_.CalculateSize(_repeated_gameMessageTypes_codec);
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(ArenasMessage other) {
      if (other == null) {
        return;
      }
      if (other.SendTo != global::ZalvoNix.SendTo.Nobody) {
        SendTo = other.SendTo;
      }
      gameMessageTypes_.Add(other.gameMessageTypes_);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      // Loops until ReadTag returns 0 at the end of the input or current limit; unrecognised tags
      // are skipped and their data is dropped.
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            input.SkipLastField();
            break;
          case 8: {
            SendTo = (global::ZalvoNix.SendTo) input.ReadEnum();
            break;
          }
          // Tag 18 is the packed form and tag 16 (2 << 3 | 0) a single unpacked value; both are
          // accepted, and entries are appended to whatever the list already holds.
          case 18:
          case 16: {
            gameMessageTypes_.AddEntriesFrom(input, _repeated_gameMessageTypes_codec);
            break;
          }
        }
      }
    }

  }

  public sealed partial class ConfigArenasMessages : pb::IMessage<ConfigArenasMessages> {
    private static readonly pb::MessageParser<ConfigArenasMessages> _parser = new pb::MessageParser<ConfigArenasMessages>(() => new ConfigArenasMessages());
    public static pb::MessageParser<ConfigArenasMessages> Parser { get { return _parser; } }

    public static pbr::MessageDescriptor Descriptor {
      get { return global::ZalvoNix.ConfigArenasMessagesReflection.Descriptor.MessageTypes[1]; }
    }

    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public ConfigArenasMessages() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public ConfigArenasMessages(ConfigArenasMessages other) : this() {
      // Clones the list rather than sharing it, so adding or removing entries on the copy leaves
      // the source list unchanged.
      arenasMessages_ = other.arenasMessages_.Clone();
    }

    public ConfigArenasMessages Clone() {
      return new ConfigArenasMessages(this);
    }

    /// <summary>Field number for the "ArenasMessages" field.</summary>
    public const int ArenasMessagesFieldNumber = 1;
    /// <summary>
    /// Tag 10 is field 1 with wire type 2 (1 &lt;&lt; 3 | 2); each entry is written as its own
    /// length-prefixed ArenasMessage and read back with the shared ArenasMessage parser.
    /// </summary>
    private static readonly pb::FieldCodec<global::ZalvoNix.ArenasMessage> _repeated_arenasMessages_codec
        = pb::FieldCodec.ForMessage(10, global::ZalvoNix.ArenasMessage.Parser);
    private readonly pbc::RepeatedField<global::ZalvoNix.ArenasMessage> arenasMessages_ = new pbc::RepeatedField<global::ZalvoNix.ArenasMessage>();
    public pbc::RepeatedField<global::ZalvoNix.ArenasMessage> ArenasMessages {
      get { return arenasMessages_; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as ConfigArenasMessages);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(ConfigArenasMessages other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // Equal only when both lists have the same count and each pair of entries at the same index
      // is equal by ArenasMessage.Equals.
      if(!arenasMessages_.Equals(other.arenasMessages_)) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      hash ^= arenasMessages_.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      arenasMessages_.WriteTo(output, _repeated_arenasMessages_codec);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      size += arenasMessages_.CalculateSize(_repeated_arenasMessages_codec);
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(ConfigArenasMessages other) {
      if (other == null) {
        return;
      }
      // Appends every entry of the other list after the existing ones; nothing is replaced or
      // deduplicated.
      arenasMessages_.Add(other.arenasMessages_);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            input.SkipLastField();
            break;
          // Each tag-10 record adds one ArenasMessage parsed from its length-delimited bytes, so
          // records that are not contiguous still accumulate in read order.
          case 10: {
            arenasMessages_.AddEntriesFrom(input, _repeated_arenasMessages_codec);
            break;
          }
        }
      }
    }

  }

  #endregion

}

#endregion Designer generated code
