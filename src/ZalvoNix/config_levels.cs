/*
 * Defines the levels config in two parts: a reflection holder that builds the schema descriptor,
 * and the ConfigLevels message class. The message carries a list of KitchenLevelConfig entries and
 * supports binary encoding, merging, cloning and equality. ConfigLevels reads its Descriptor from
 * the holder, so the first use of that property runs the holder's static constructor. That
 * constructor in turn forces the two imported descriptors to be built first. The repeated level
 * list is the message's only state.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace ZalvoNix {

  /// <summary>Holder for reflection information generated from config/config_levels.proto</summary>
  public static class ConfigLevelsReflection {
    #region Descriptor
    /// <summary>File descriptor for config/config_levels.proto</summary>
    public static pbr::FileDescriptor Descriptor {
      // Never null when read, because the static constructor fills it before any static member is
      // reached.
      get { return descriptor; }
    }
    private static pbr::FileDescriptor descriptor;

    static ConfigLevelsReflection() {
      byte[] descriptorData = global::System.Convert.FromBase64String(
          string.Concat(
            "Chpjb25maWcvY29uZmlnX2xldmVscy5wcm90bxILY29uZmlnX2dhbWUaIGNv",
            "bmZpZ19jb21tb25fZGF0YV9zdHJ1Y3RzLnByb3RvGjZnaXRodWIuY29tL213",
            "aXRrb3cvZ28tcHJvdG8tdmFsaWRhdG9ycy92YWxpZGF0b3IucHJvdG8iQwoM",
            "Q29uZmlnTGV2ZWxzEjMKCmxldmVsX2RhdGEYASADKAsyHy5jb25maWdfZ2Ft",
            "ZS5LaXRjaGVuTGV2ZWxDb25maWdCNFojZ2l6bW8vZ2FtZS9wcm90by9jb25m",
            "aWc7Y29uZmlnX2dhbWWqAgxNU0NvbmZpZ0dhbWViBnByb3RvMw=="));
      // Reading both imported descriptors here runs their static constructors before this
      // descriptor is built; the array gives the imported files this schema depends on.
      descriptor = pbr::FileDescriptor.FromGeneratedCode(descriptorData,
          new pbr::FileDescriptor[] { global::ZalvoNix.ConfigCommonDataStructsReflection.Descriptor, global::Validator.ValidatorReflection.Descriptor, },
          new pbr::GeneratedClrTypeInfo(null, new pbr::GeneratedClrTypeInfo[] {
            new pbr::GeneratedClrTypeInfo(typeof(global::ZalvoNix.ConfigLevels), global::ZalvoNix.ConfigLevels.Parser, new[]{ "LevelData" }, null, null, null)
          }));
    }
    #endregion

  }
  #region Messages
  public sealed class ConfigLevels : pb::IMessage<ConfigLevels> {
    private static readonly pb::MessageParser<ConfigLevels> _parser = new pb::MessageParser<ConfigLevels>(() => new ConfigLevels());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<ConfigLevels> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Index 0 is the only message type the holder above registers.
      get { return global::ZalvoNix.ConfigLevelsReflection.Descriptor.MessageTypes[0]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public ConfigLevels() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public ConfigLevels(ConfigLevels other) : this() {
      // The clone gets its own list, so adding or removing levels on one instance leaves the other
      // unchanged.
      levelData_ = other.levelData_.Clone();
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public ConfigLevels Clone() {
      return new ConfigLevels(this);
    }

    /// <summary>
    /// Tag 10 is field 1 with the length-delimited wire type (1 &lt;&lt; 3 | 2); each level is
    /// encoded as a separate record.
    /// </summary>
    private static readonly pb::FieldCodec<global::ZalvoNix.KitchenLevelConfig> _repeated_levelData_codec
        = pb::FieldCodec.ForMessage(10, global::ZalvoNix.KitchenLevelConfig.Parser);
    /// <summary>
    /// Readonly and set here, so LevelData is never null and is edited in place rather than
    /// reassigned.
    /// </summary>
    private readonly pbc::RepeatedField<global::ZalvoNix.KitchenLevelConfig> levelData_ = new pbc::RepeatedField<global::ZalvoNix.KitchenLevelConfig>();
    /// <summary>Field number for the "level_data" field.</summary>
    public const int LevelDataFieldNumber = 1;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public pbc::RepeatedField<global::ZalvoNix.KitchenLevelConfig> LevelData {
      get { return levelData_; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as ConfigLevels);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(ConfigLevels other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // Levels are compared pairwise in order; two empty lists are equal.
      if(!levelData_.Equals(other.levelData_)) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      // Starting from 1 and XOR-ing in the list hash gives equal messages equal hashes, two empty
      // ones included.
      hash ^= levelData_.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      // An empty list writes no bytes, so an empty ConfigLevels serializes to zero length,
      // matching CalculateSize returning 0.
      levelData_.WriteTo(output, _repeated_levelData_codec);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      size += levelData_.CalculateSize(_repeated_levelData_codec);
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(ConfigLevels other) {
      if (other == null) {
        return;
      }
      // Appends other's levels after the current ones; nothing is replaced or removed.
      levelData_.Add(other.levelData_);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      // Loops until ReadTag returns 0 at the end of input; each tag 10 appends one more level, so
      // repeated records add up.
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            // Any other field is skipped and discarded.
            input.SkipLastField();
            break;
          case 10: {
            levelData_.AddEntriesFrom(input, _repeated_levelData_codec);
            break;
          }
        }
      }
    }
  }

  #endregion

}

#endregion Designer generated code
