/*
 * Holds a protobuf message whose only content is a map from unsigned integer keys to MissionType
 * messages, stored as field 1. Parser creates an empty instance and fills it through
 * MergeFrom(CodedInputStream). WriteTo and CalculateSize both go through the same static map
 * codec, so the byte count CalculateSize reports matches what WriteTo emits. Equality and hashing
 * are handed to the map itself.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace ZalvoNix {

  #region Messages
  public sealed partial class ConfigMissionTypes : pb::IMessage<ConfigMissionTypes> {
    /// <summary>
    /// Shared parser; its factory supplies a fresh empty message, which the parser then fills with
    /// MergeFrom.
    /// </summary>
    private static readonly pb::MessageParser<ConfigMissionTypes> _parser = new pb::MessageParser<ConfigMissionTypes>(() => new ConfigMissionTypes());
    private readonly pbc::MapField<uint, global::ZalvoNix.MissionType> missionTypes_ = new pbc::MapField<uint, global::ZalvoNix.MissionType>();

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public ConfigMissionTypes() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public ConfigMissionTypes(ConfigMissionTypes other) : this() {
      // Cloning the map gives the copy its own collection, so later edits to either message's map
      // do not show up in the other.
      missionTypes_ = other.missionTypes_.Clone();
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<ConfigMissionTypes> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // This message is the third message type (index 2) in ConfigMissionTypesReflection's file
      // descriptor, so the index has to follow the order of messages in that file.
      get { return global::ZalvoNix.ConfigMissionTypesReflection.Descriptor.MessageTypes[2]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public ConfigMissionTypes Clone() {
      return new ConfigMissionTypes(this);
    }

    /// <summary>Field number for the "MissionTypes" field.</summary>
    public const int MissionTypesFieldNumber = 1;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public pbc::MapField<uint, global::ZalvoNix.MissionType> MissionTypes {
      get { return missionTypes_; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as ConfigMissionTypes);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(ConfigMissionTypes other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (!MissionTypes.Equals(other.MissionTypes)) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      hash ^= MissionTypes.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      missionTypes_.WriteTo(output, _map_missionTypes_codec);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      size += missionTypes_.CalculateSize(_map_missionTypes_codec);
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(ConfigMissionTypes other) {
      if (other == null) {
        return;
      }
      // Adds every entry of the other message's map into this one; a null argument leaves this
      // message unchanged.
      missionTypes_.Add(other.missionTypes_);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      // ReadTag returns 0 at the end of the input, which ends the loop. Tag 10 is field 1 with
      // wire type 2 (1 << 3 | 2), and each such record carries one map entry. Any other tag is
      // skipped and discarded, because the class keeps no store for unknown fields.
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            input.SkipLastField();
            break;
          case 10: {
            missionTypes_.AddEntriesFrom(input, _map_missionTypes_codec);
            break;
          }
        }
      }
    }

    /// <summary>
    /// Each entry is a nested record with the key under tag 8 (field 1, varint) and the MissionType
    /// under tag 18 (field 2, length-delimited), and the record itself is written under tag 10. For
    /// key 7, the key part is the two bytes 0x08 0x07.
    /// </summary>
    private static readonly pbc::MapField<uint, global::ZalvoNix.MissionType>.Codec _map_missionTypes_codec
        = new pbc::MapField<uint, global::ZalvoNix.MissionType>.Codec(pb::FieldCodec.ForUInt32(8), pb::FieldCodec.ForMessage(18, global::ZalvoNix.MissionType.Parser), 10);
  }

  #endregion

}

#endregion Designer generated code
