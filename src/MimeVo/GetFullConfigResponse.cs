/*
 * Defines a response message whose only content is a map from unsigned integer keys to raw byte
 * values, with the usual protobuf copy, compare, serialize, size and parse operations. Writing,
 * sizing and parsing all share one static map codec, so CalculateSize predicts exactly what
 * WriteTo emits and MergeFrom reads back.
 */
using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace MimeVo {

  #region Messages
  public sealed class GetFullConfigResponse : pb::IMessage<GetFullConfigResponse> {
    private static readonly pb::MessageParser<GetFullConfigResponse> _parser = new pb::MessageParser<GetFullConfigResponse>(() => new GetFullConfigResponse());
    private readonly pbc::MapField<uint, pb::ByteString> configs_ = new pbc::MapField<uint, pb::ByteString>();

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public GetFullConfigResponse() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public GetFullConfigResponse(GetFullConfigResponse other) : this() {
      // Clone gives the copy its own map, so adding or removing entries in one message leaves the
      // other unchanged.
      configs_ = other.configs_.Clone();
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<GetFullConfigResponse> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Index 1 is this message's position among the top-level messages of the config descriptor,
      // so it must follow that declaration order.
      get { return global::MimeVo.ConfigReflection.Descriptor.MessageTypes[1]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public GetFullConfigResponse Clone() {
      return new GetFullConfigResponse(this);
    }

    public const int ConfigsFieldNumber = 1;
    /// <summary>
    /// Key tag 8 is field 1 as a varint (1 &lt;&lt; 3 | 0) and value tag 18 is field 2
    /// length-delimited (2 &lt;&lt; 3 | 2). Tag 10 is field 1 length-delimited, which each map
    /// entry is written under.
    /// </summary>
    private static readonly pbc::MapField<uint, pb::ByteString>.Codec _map_configs_codec
        = new pbc::MapField<uint, pb::ByteString>.Codec(pb::FieldCodec.ForUInt32(8), pb::FieldCodec.ForBytes(18), 10);
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public pbc::MapField<uint, pb::ByteString> Configs {
      get { return configs_; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as GetFullConfigResponse);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(GetFullConfigResponse other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // Map equality compares entries by key and value regardless of insertion order.
      if (!Configs.Equals(other.Configs)) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      // Equal maps give equal hashes, so this stays consistent with Equals.
      hash ^= Configs.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      // Each entry is written as its own tag-10 record, so an empty map writes nothing.
      configs_.WriteTo(output, _map_configs_codec);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      size += configs_.CalculateSize(_map_configs_codec);
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(GetFullConfigResponse other) {
      if (other == null) {
        return;
      }
      // For a key present in both maps, the value from other replaces this one.
      configs_.MergeFrom(other.configs_);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            // Unknown fields are discarded rather than kept, so reserializing this message drops
            // them.
            input.SkipLastField();
            break;
          case 10: {
            // Each call reads one entry, and repeated tag-10 records accumulate into the map.
            configs_.AddEntriesFrom(input, _map_configs_codec);
            break;
          }
        }
      }
    }
  }
  #endregion

}
