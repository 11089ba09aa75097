/*
 * A protobuf message class that holds one repeated list of KitchenLevelConfig entries as field
 * number 1. Serialization writes each element under tag 10, and parsing appends every tag-10
 * record to the same list. Parsing also skips every other tag. Clone, the copy constructor and
 * MergeFrom all work on that single list, and Equals and GetHashCode compare it.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace ZalvoNix {
  /// <summary>
  /// 配置文件
  /// </summary>
  public sealed class ConfigDailyLevels : pb::IMessage<ConfigDailyLevels> {
    /// <summary>
    /// The shared parser creates each instance with the parameterless constructor and then fills it
    /// through MergeFrom(CodedInputStream).
    /// </summary>
    private static readonly pb::MessageParser<ConfigDailyLevels> _parser = new pb::MessageParser<ConfigDailyLevels>(() => new ConfigDailyLevels());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<ConfigDailyLevels> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Index 0 binds this class to the first message type in the reflection file descriptor, so
      // reordering messages there would return the wrong descriptor.
      get { return global::ZalvoNix.ConfigDailyLevelsReflection.Descriptor.MessageTypes[0]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public ConfigDailyLevels() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public ConfigDailyLevels(ConfigDailyLevels other) : this() {
      // Cloning the repeated field gives the copy its own list, so adding or removing entries in
      // either message leaves the other unchanged.
      levelData_ = other.levelData_.Clone();
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public ConfigDailyLevels Clone() {
      return new ConfigDailyLevels(this);
    }

    /// <summary>Field number for the "LevelData" field.</summary>
    public const int LevelDataFieldNumber = 1;
    /// <summary>
    /// Tag 10 is field number 1 shifted left three bits (8) plus wire type 2 (length-delimited), so
    /// each element is written as a length-prefixed KitchenLevelConfig.
    /// </summary>
    private static readonly pb::FieldCodec<global::ZalvoNix.KitchenLevelConfig> _repeated_levelData_codec
        = pb::FieldCodec.ForMessage(10, global::ZalvoNix.KitchenLevelConfig.Parser);
    private readonly pbc::RepeatedField<global::ZalvoNix.KitchenLevelConfig> levelData_ = new pbc::RepeatedField<global::ZalvoNix.KitchenLevelConfig>();
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public pbc::RepeatedField<global::ZalvoNix.KitchenLevelConfig> LevelData {
      get { return levelData_; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as ConfigDailyLevels);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(ConfigDailyLevels other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // List equality compares elements pairwise in order, so the same entries in a different
      // order make the messages unequal.
      if(!levelData_.Equals(other.levelData_)) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      // The hash depends only on the list hash, so messages that are equal under Equals get equal
      // hashes.
      hash ^= levelData_.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      levelData_.WriteTo(output, _repeated_levelData_codec);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      // The size covers the tag, length prefix and body of every element, so an empty list adds 0
      // and an empty message serializes to 0 bytes.
      size += levelData_.CalculateSize(_repeated_levelData_codec);
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(ConfigDailyLevels other) {
      if (other == null) {
        return;
      }
      // Entries from other are appended after the existing ones rather than replacing them, and a
      // null argument is ignored.
      levelData_.Add(other.levelData_);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      // ReadTag returns 0 at the end of input, which ends the loop, and skipped unknown fields are
      // not kept, so they are lost on re-serialization.
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            input.SkipLastField();
            break;
          case 10: {
            // Each tag-10 record adds to the list, so elements spread over several records, or
            // over several MergeFrom calls, accumulate.
            levelData_.AddEntriesFrom(input, _repeated_levelData_codec);
            break;
          }
        }
      }
    }

  }
}

#endregion Designer generated code
