/*
 * Defines a config message holding a map from unsigned integer keys to unit-type entries, each
 * entry carrying a string and a flag, together with the static holder that builds their shared
 * reflection descriptor. The holder's static constructor turns the embedded base64 bytes into a
 * FileDescriptor on first use, linked to the validator descriptor it depends on. Each message's
 * Descriptor property then picks its entry from that descriptor by index. Both message classes
 * read and write the protobuf wire format by hand through CodedInputStream and CodedOutputStream,
 * and skip fields that hold their default value on write.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace ZalvoNix {

  /// <summary>Holder for reflection information generated from config/config_units.proto</summary>
  public static class ConfigUnitsReflection {

    #region Descriptor
    /// <summary>File descriptor for config/config_units.proto</summary>
    public static pbr::FileDescriptor Descriptor {
      get { return descriptor; }
    }
    /// <summary>
    /// Assigned once by the static constructor; because C# runs that constructor before the first
    /// member access, the Descriptor getter never returns it unset.
    /// </summary>
    static pbr::FileDescriptor descriptor;

    static ConfigUnitsReflection() {
      byte[] descriptorData = global::System.Convert.FromBase64String(
          string.Concat(
            "Chljb25maWcvY29uZmlnX3VuaXRzLnByb3RvEgtjb25maWdfZ2FtZRo2Z2l0",
            "aHViLmNvbS9td2l0a293L2dvLXByb3RvLXZhbGlkYXRvcnMvdmFsaWRhdG9y",
            "LnByb3RvIi8KCFVuaXRUeXBlEhAKCFVJRGF0YUlEGAEgASgJEhEKCUlzSW5p",
            "dGlhbBgCIAEoCCKaAQoPQ29uZmlnVW5pdFR5cGVzEj4KCVVuaXRUeXBlcxgB",
            "IAMoCzIrLmNvbmZpZ19nYW1lLkNvbmZpZ1VuaXRUeXBlcy5Vbml0VHlwZXNF",
            "bnRyeRpHCg5Vbml0VHlwZXNFbnRyeRILCgNrZXkYASABKA0SJAoFdmFsdWUY",
            "AiABKAsyFS5jb25maWdfZ2FtZS5Vbml0VHlwZToCOAFCNFojZ2l6bW8vZ2Ft",
            "ZS9wcm90by9jb25maWc7Y29uZmlnX2dhbWWqAgxNU0NvbmZpZ0dhbWViBnBy",
            "b3RvMw=="));
      // The type-info list is positional: UnitType is first and ConfigUnitTypes second, matching
      // the MessageTypes indexes 0 and 1 used by the Descriptor properties below. The single null
      // nested entry for ConfigUnitTypes stands for the map's key/value entry type, which has no
      // class of its own.
      descriptor = pbr::FileDescriptor.FromGeneratedCode(descriptorData,
          new pbr::FileDescriptor[] { global::Validator.ValidatorReflection.Descriptor, },
          new pbr::GeneratedClrTypeInfo(null, new pbr::GeneratedClrTypeInfo[] {
            new pbr::GeneratedClrTypeInfo(typeof(global::ZalvoNix.UnitType), global::ZalvoNix.UnitType.Parser, new[]{ "UIDataID", "IsInitial" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::ZalvoNix.ConfigUnitTypes), global::ZalvoNix.ConfigUnitTypes.Parser, new[]{ "UnitTypes" }, null, null, new pbr::GeneratedClrTypeInfo[] { null, })
          }));
    }
    #endregion

  }
  #region Messages
  public sealed class UnitType : pb::IMessage<UnitType> {
    private static readonly pb::MessageParser<UnitType> _parser = new pb::MessageParser<UnitType>(() => new UnitType());
    public static pb::MessageParser<UnitType> Parser { get { return _parser; } }

    public static pbr::MessageDescriptor Descriptor {
      get { return global::ZalvoNix.ConfigUnitsReflection.Descriptor.MessageTypes[0]; }
    }

    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    public UnitType() {
    }

    /// <summary>
    /// Copies both fields; the string is immutable, so the copy never shares mutable state with the
    /// source.
    /// </summary>
    public UnitType(UnitType other) : this() {
      uIDataID_ = other.uIDataID_;
      isInitial_ = other.isInitial_;
    }

    public UnitType Clone() {
      return new UnitType(this);
    }

    /// <summary>Field number for the "UIDataID" field.</summary>
    public const int UIDataIDFieldNumber = 1;
    private string uIDataID_ = "";
    public string UIDataID {
      get { return uIDataID_; }
      set {
        // Null is rejected with an ArgumentNullException, so UIDataID is never null and the Length
        // checks below never see a null.
        uIDataID_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "IsInitial" field.</summary>
    public const int IsInitialFieldNumber = 2;
    private bool isInitial_;
    public bool IsInitial {
      get { return isInitial_; }
      set {
        isInitial_ = value;
      }
    }

    public override bool Equals(object other) {
      return Equals(other as UnitType);
    }

    public bool Equals(UnitType other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (UIDataID != other.UIDataID) return false;
      if (IsInitial != other.IsInitial) return false;
      return true;
    }

    public override int GetHashCode() {
      int hash = 1;
      // Fields at their default (empty string, false) are left out, so a fresh instance hashes to
      // 1, just as it writes zero bytes.
      if (UIDataID.Length != 0) hash ^= UIDataID.GetHashCode();
      if (IsInitial != false) hash ^= IsInitial.GetHashCode();
      return hash;
    }

    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    public void WriteTo(pb::CodedOutputStream output) {
      if (UIDataID.Length != 0) {
        // Tag 10 is field 1 with wire type 2 (length-delimited): (1 << 3) | 2 = 10.
        output.WriteRawTag(10);
        output.WriteString(UIDataID);
      }
      if (IsInitial != false) {
        // Tag 16 is field 2 with wire type 0 (varint): (2 << 3) | 0 = 16.
        output.WriteRawTag(16);
        output.WriteBool(IsInitial);
      }
    }

    public int CalculateSize() {
      int size = 0;
      if (UIDataID.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(UIDataID);
      }
      if (IsInitial != false) {
        // One tag byte plus one varint byte, since true encodes as the single byte 1.
        size += 1 + 1;
      }
      return size;
    }

    public void MergeFrom(UnitType other) {
      if (other == null) {
        return;
      }
      // Only non-default values overwrite, so merging cannot reset UIDataID to empty or IsInitial
      // to false.
      if (other.UIDataID.Length != 0) {
        UIDataID = other.UIDataID;
      }
      if (other.IsInitial != false) {
        IsInitial = other.IsInitial;
      }
    }

    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      // ReadTag returns 0 at the end of the input, which ends the loop; a field that appears twice
      // keeps its last value.
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            // Unknown tags, including known field numbers with an unexpected wire type, are
            // skipped and not kept.
            input.SkipLastField();
            break;
          case 10: {
            UIDataID = input.ReadString();
            break;
          }
          case 16: {
            IsInitial = input.ReadBool();
            break;
          }
        }
      }
    }

  }

  public sealed class ConfigUnitTypes : pb::IMessage<ConfigUnitTypes> {
    private static readonly pb::MessageParser<ConfigUnitTypes> _parser = new pb::MessageParser<ConfigUnitTypes>(() => new ConfigUnitTypes());
    public static pb::MessageParser<ConfigUnitTypes> Parser { get { return _parser; } }

    public static pbr::MessageDescriptor Descriptor {
      get { return global::ZalvoNix.ConfigUnitsReflection.Descriptor.MessageTypes[1]; }
    }

    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    public ConfigUnitTypes() {
    }

    public ConfigUnitTypes(ConfigUnitTypes other) : this() {
      unitTypes_ = other.unitTypes_.Clone();
    }

    public ConfigUnitTypes Clone() {
      return new ConfigUnitTypes(this);
    }

    /// <summary>Field number for the "UnitTypes" field.</summary>
    public const int UnitTypesFieldNumber = 1;
    private static readonly pbc::MapField<uint, global::ZalvoNix.UnitType>.Codec _map_unitTypes_codec
        = new pbc::MapField<uint, global::ZalvoNix.UnitType>.Codec(pb::FieldCodec.ForUInt32(8), pb::FieldCodec.ForMessage(18, global::ZalvoNix.UnitType.Parser), 10);
    private readonly pbc::MapField<uint, global::ZalvoNix.UnitType> unitTypes_ = new pbc::MapField<uint, global::ZalvoNix.UnitType>();
    public pbc::MapField<uint, global::ZalvoNix.UnitType> UnitTypes {
      get { return unitTypes_; }
    }

    public override bool Equals(object other) {
      return Equals(other as ConfigUnitTypes);
    }

    public bool Equals(ConfigUnitTypes other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // Map equality compares the key/value pairs, not the order they were added in.
      if (!UnitTypes.Equals(other.UnitTypes)) return false;
      return true;
    }

    public override int GetHashCode() {
      int hash = 1;
      hash ^= UnitTypes.GetHashCode();
      return hash;
    }

    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    public void WriteTo(pb::CodedOutputStream output) {
      unitTypes_.WriteTo(output, _map_unitTypes_codec);
    }

    public int CalculateSize() {
      int size = 0;
      size += unitTypes_.CalculateSize(_map_unitTypes_codec);
      return size;
    }

    public void MergeFrom(ConfigUnitTypes other) {
      if (other == null) {
        return;
      }
      unitTypes_.Add(other.unitTypes_);
    }

    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            input.SkipLastField();
            break;
          case 10: {
            // Each length-delimited entry is decoded with the map codec; when a key repeats, the
            // later entry replaces the earlier one.
            unitTypes_.AddEntriesFrom(input, _map_unitTypes_codec);
            break;
          }
        }
      }
    }

  }

  #endregion

}

#endregion Designer generated code
