/*
 * Defines a config message that holds an ordered list of unlock-item entries, each pairing an
 * unsigned level number with two enum values from BelvaTro, along with the static holder that
 * builds their reflection descriptor. The holder's static constructor decodes the embedded base64
 * bytes into a FileDescriptor on first use. That descriptor is linked to the BelvaTro enum
 * descriptor and the validator descriptor it depends on, and each message's Descriptor property
 * selects its entry by index. UnlockItemConfig encodes its three scalar fields by hand and writes
 * only non-zero values. ConfigUnlockItems delegates its list to RepeatedField with a message
 * codec.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace ZalvoNix {

  /// <summary>Holder for reflection information generated from config/config_unlock_items.proto</summary>
  public static class ConfigUnlockItemsReflection {

    #region Descriptor
    /// <summary>File descriptor for config/config_unlock_items.proto</summary>
    public static pbr::FileDescriptor Descriptor {
      get { return descriptor; }
    }
    static pbr::FileDescriptor descriptor;

    static ConfigUnlockItemsReflection() {
      byte[] descriptorData = global::System.Convert.FromBase64String(
          string.Concat(
            "CiBjb25maWcvY29uZmlnX3VubG9ja19pdGVtcy5wcm90bxILY29uZmlnX2dh",
            "bWUaGWNvbW1vbi9jb25maWdfZW51bXMucHJvdG8aNmdpdGh1Yi5jb20vbXdp",
            "dGtvdy9nby1wcm90by12YWxpZGF0b3JzL3ZhbGlkYXRvci5wcm90byKJAQoQ",
            "VW5sb2NrSXRlbUNvbmZpZxIPCgdMZXZlbElEGAEgASgNEi8KCUtpdGNoZW5J",
            "RBgCIAEoDjIcLmNvbmZpZ19jb21tb24uS2l0Y2hlblR5cGVJRBIzCgxVbmxv",
            "Y2tJdGVtSUQYAyABKA4yHS5jb25maWdfY29tbW9uLlVubG9ja0l0ZW1UeXBl",
            "IkcKEUNvbmZpZ1VubG9ja0l0ZW1zEjIKC1VubG9ja0l0ZW1zGAEgAygLMh0u",
            "Y29uZmlnX2dhbWUuVW5sb2NrSXRlbUNvbmZpZ0I0WiNnaXptby9nYW1lL3By",
            "b3RvL2NvbmZpZztjb25maWdfZ2FtZaoCDE1TQ29uZmlnR2FtZWIGcHJvdG8z"));
      // Order in the type-info list fixes the MessageTypes indexes: UnlockItemConfig is 0 and
      // ConfigUnlockItems is 1, as read by the Descriptor properties.
      descriptor = pbr::FileDescriptor.FromGeneratedCode(descriptorData,
          new pbr::FileDescriptor[] { global::BelvaTro.ConfigEnumsReflection.Descriptor, global::Validator.ValidatorReflection.Descriptor, },
          new pbr::GeneratedClrTypeInfo(null, new pbr::GeneratedClrTypeInfo[] {
            new pbr::GeneratedClrTypeInfo(typeof(global::ZalvoNix.UnlockItemConfig), global::ZalvoNix.UnlockItemConfig.Parser, new[]{ "LevelID", "KitchenID", "UnlockItemID" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::ZalvoNix.ConfigUnlockItems), global::ZalvoNix.ConfigUnlockItems.Parser, new[]{ "UnlockItems" }, null, null, null)
          }));
    }
    #endregion

  }
  #region Messages
  public sealed class UnlockItemConfig : pb::IMessage<UnlockItemConfig> {
    /// <summary>
    /// The parser builds each decoded message by calling this factory for an empty instance and
    /// then merging the input into it.
    /// </summary>
    private static readonly pb::MessageParser<UnlockItemConfig> _parser = new pb::MessageParser<UnlockItemConfig>(() => new UnlockItemConfig());
    public static pb::MessageParser<UnlockItemConfig> Parser { get { return _parser; } }

    public static pbr::MessageDescriptor Descriptor {
      get { return global::ZalvoNix.ConfigUnlockItemsReflection.Descriptor.MessageTypes[0]; }
    }

    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    public UnlockItemConfig() {
    }

    /// <summary>
    /// All three fields are value types, so the copy is fully independent of the source.
    /// </summary>
    public UnlockItemConfig(UnlockItemConfig other) : this() {
      levelID_ = other.levelID_;
      kitchenID_ = other.kitchenID_;
      unlockItemID_ = other.unlockItemID_;
    }

    public UnlockItemConfig Clone() {
      return new UnlockItemConfig(this);
    }

    /// <summary>Field number for the "LevelID" field.</summary>
    public const int LevelIDFieldNumber = 1;
    private uint levelID_;
    public uint LevelID {
      get { return levelID_; }
      set {
        levelID_ = value;
      }
    }

    /// <summary>Field number for the "KitchenID" field.</summary>
    public const int KitchenIDFieldNumber = 2;
    /// <summary>
    /// Zero is the enum's default here; it is the value treated as unset by WriteTo, CalculateSize,
    /// GetHashCode and MergeFrom.
    /// </summary>
    private global::BelvaTro.KitchenTypeID kitchenID_ = 0;
    public global::BelvaTro.KitchenTypeID KitchenID {
      get { return kitchenID_; }
      set {
        kitchenID_ = value;
      }
    }

    /// <summary>Field number for the "UnlockItemID" field.</summary>
    public const int UnlockItemIDFieldNumber = 3;
    private global::BelvaTro.UnlockItemType unlockItemID_ = 0;
    public global::BelvaTro.UnlockItemType UnlockItemID {
      get { return unlockItemID_; }
      set {
        unlockItemID_ = value;
      }
    }

    public override bool Equals(object other) {
      return Equals(other as UnlockItemConfig);
    }

    public bool Equals(UnlockItemConfig other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (LevelID != other.LevelID) return false;
      if (KitchenID != other.KitchenID) return false;
      if (UnlockItemID != other.UnlockItemID) return false;
      return true;
    }

    public override int GetHashCode() {
      int hash = 1;
      // Zero fields are skipped, so a default instance hashes to 1.
      if (LevelID != 0) hash ^= LevelID.GetHashCode();
      if (KitchenID != 0) hash ^= KitchenID.GetHashCode();
      if (UnlockItemID != 0) hash ^= UnlockItemID.GetHashCode();
      return hash;
    }

    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    public void WriteTo(pb::CodedOutputStream output) {
      if (LevelID != 0) {
        // Tags follow (field << 3) | wire type, with wire type 0 for varints: field 1 gives 8,
        // field 2 gives 16, field 3 gives 24.
        output.WriteRawTag(8);
        output.WriteUInt32(LevelID);
      }
      if (KitchenID != 0) {
        output.WriteRawTag(16);
        // Enums go on the wire as their int value; a negative value would take ten varint bytes.
        output.WriteEnum((int) KitchenID);
      }
      if (UnlockItemID != 0) {
        output.WriteRawTag(24);
        output.WriteEnum((int) UnlockItemID);
      }
    }

    public int CalculateSize() {
      int size = 0;
      if (LevelID != 0) {
        // For example, LevelID 300 needs two varint bytes, so this adds 1 + 2 = 3.
        size += 1 + pb::CodedOutputStream.ComputeUInt32Size(LevelID);
      }
      if (KitchenID != 0) {
        size += 1 + pb::CodedOutputStream.ComputeEnumSize((int) KitchenID);
      }
      if (UnlockItemID != 0) {
        size += 1 + pb::CodedOutputStream.ComputeEnumSize((int) UnlockItemID);
      }
      return size;
    }

    public void MergeFrom(UnlockItemConfig other) {
      if (other == null) {
        return;
      }
      // Non-zero values overwrite; a zero in other leaves the current value in place.
      if (other.LevelID != 0) {
        LevelID = other.LevelID;
      }
      if (other.KitchenID != 0) {
        KitchenID = other.KitchenID;
      }
      if (other.UnlockItemID != 0) {
        UnlockItemID = other.UnlockItemID;
      }
    }

    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            // Unknown or mistyped fields are skipped and dropped.
            input.SkipLastField();
            break;
          case 8: {
            LevelID = input.ReadUInt32();
            break;
          }
          case 16: {
            // The backing field is set directly from the raw int, so a number not named in the
            // enum is kept as is and written back unchanged.
            kitchenID_ = (global::BelvaTro.KitchenTypeID) input.ReadEnum();
            break;
          }
          case 24: {
            unlockItemID_ = (global::BelvaTro.UnlockItemType) input.ReadEnum();
            break;
          }
        }
      }
    }

  }

  public sealed class ConfigUnlockItems : pb::IMessage<ConfigUnlockItems> {
    private static readonly pb::MessageParser<ConfigUnlockItems> _parser = new pb::MessageParser<ConfigUnlockItems>(() => new ConfigUnlockItems());
    public static pb::MessageParser<ConfigUnlockItems> Parser { get { return _parser; } }

    public static pbr::MessageDescriptor Descriptor {
      get { return global::ZalvoNix.ConfigUnlockItemsReflection.Descriptor.MessageTypes[1]; }
    }

    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    public ConfigUnlockItems() {
    }

    public ConfigUnlockItems(ConfigUnlockItems other) : this() {
      // Clone gives this instance its own list, so adding to or removing from one list does not
      // affect the other.
      unlockItems_ = other.unlockItems_.Clone();
    }

    public ConfigUnlockItems Clone() {
      return new ConfigUnlockItems(this);
    }

    /// <summary>Field number for the "UnlockItems" field.</summary>
    public const int UnlockItemsFieldNumber = 1;
    private static readonly pb::FieldCodec<global::ZalvoNix.UnlockItemConfig> _repeated_unlockItems_codec
        = pb::FieldCodec.ForMessage(10, global::ZalvoNix.UnlockItemConfig.Parser);
    private readonly pbc::RepeatedField<global::ZalvoNix.UnlockItemConfig> unlockItems_ = new pbc::RepeatedField<global::ZalvoNix.UnlockItemConfig>();
    public pbc::RepeatedField<global::ZalvoNix.UnlockItemConfig> UnlockItems {
      get { return unlockItems_; }
    }

    public override bool Equals(object other) {
      return Equals(other as ConfigUnlockItems);
    }

    public bool Equals(ConfigUnlockItems other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // Lists are equal only when they have the same length and equal elements in the same order.
      if(!unlockItems_.Equals(other.unlockItems_)) return false;
      return true;
    }

    public override int GetHashCode() {
      int hash = 1;
      hash ^= unlockItems_.GetHashCode();
      return hash;
    }

    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    public void WriteTo(pb::CodedOutputStream output) {
      // Writes each element in list order; an empty list writes nothing.
      unlockItems_.WriteTo(output, _repeated_unlockItems_codec);
    }

    public int CalculateSize() {
      int size = 0;
      // Sums the tag byte, length prefix and body size for every element.
      size += unlockItems_.CalculateSize(_repeated_unlockItems_codec);
      return size;
    }

    public void MergeFrom(ConfigUnlockItems other) {
      if (other == null) {
        return;
      }
      // Appends the other list's elements after the existing ones rather than replacing them.
      unlockItems_.Add(other.unlockItems_);
    }

    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            input.SkipLastField();
            break;
          case 10: {
            // Each call reads one length-delimited element and appends it, so elements keep their
            // wire order.
            unlockItems_.AddEntriesFrom(input, _repeated_unlockItems_codec);
            break;
          }
        }
      }
    }

  }

  #endregion

}

#endregion Designer generated code
