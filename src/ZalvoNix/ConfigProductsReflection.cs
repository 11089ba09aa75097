/*
 * Builds the protobuf file descriptor for the product configuration messages. It also defines
 * ProductConfig, a record of a product type enum, a prefab string and a container flag. The static
 * constructor decodes the embedded descriptor once and links it to the enum and validator
 * descriptors it depends on; ProductConfig and ConfigProducts then take their descriptors from it
 * by position. ProductConfig follows proto3 encoding: each of its three fields is written, counted
 * and merged only when it differs from its default.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace ZalvoNix {

  /// <summary>Holder for reflection information generated from config/config_products.proto</summary>
  public static partial class ConfigProductsReflection {

    #region Descriptor
    /// <summary>File descriptor for config/config_products.proto</summary>
    public static pbr::FileDescriptor Descriptor {
      get { return descriptor; }
    }
    private static pbr::FileDescriptor descriptor;

    /// <summary>
    /// Runs once, before the class is first used. Reading the two dependency Descriptor properties
    /// triggers their own static initialisation first. The CLR type list follows the message order,
    /// which makes ProductConfig index 0 and ConfigProducts index 1.
    /// </summary>
    static ConfigProductsReflection() {
      byte[] descriptorData = global::System.Convert.FromBase64String(
          string.Concat(
            "Chxjb25maWcvY29uZmlnX3Byb2R1Y3RzLnByb3RvEgtjb25maWdfZ2FtZRoZ",
            "Y29tbW9uL2NvbmZpZ19lbnVtcy5wcm90bxo2Z2l0aHViLmNvbS9td2l0a293",
            "L2dvLXByb3RvLXZhbGlkYXRvcnMvdmFsaWRhdG9yLnByb3RvImQKDVByb2R1",
            "Y3RDb25maWcSLgoCaWQYASABKA4yHC5jb25maWdfY29tbW9uLlByb2R1Y3RU",
            "eXBlSURCBOLfHwASDgoGcHJlZmFiGAIgASgJEhMKC0lzQ29udGFpbmVyGAMg",
            "ASgIIj4KDkNvbmZpZ1Byb2R1Y3RzEiwKCHByb2R1Y3RzGAEgAygLMhouY29u",
            "ZmlnX2dhbWUuUHJvZHVjdENvbmZpZ0I0WiNnaXptby9nYW1lL3Byb3RvL2Nv",
            "bmZpZztjb25maWdfZ2FtZaoCDE1TQ29uZmlnR2FtZWIGcHJvdG8z"));
      descriptor = pbr::FileDescriptor.FromGeneratedCode(descriptorData,
          new pbr::FileDescriptor[] { global::BelvaTro.ConfigEnumsReflection.Descriptor, global::Validator.ValidatorReflection.Descriptor, },
          new pbr::GeneratedClrTypeInfo(null, new pbr::GeneratedClrTypeInfo[] {
            new pbr::GeneratedClrTypeInfo(typeof(global::ZalvoNix.ProductConfig), global::ZalvoNix.ProductConfig.Parser, new[]{ "Id", "Prefab", "IsContainer" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::ZalvoNix.ConfigProducts), global::ZalvoNix.ConfigProducts.Parser, new[]{ "Products" }, null, null, null)
          }));
    }
    #endregion
  }
  #region Messages
  public sealed partial class ProductConfig : pb::IMessage<ProductConfig> {
    private static readonly pb::MessageParser<ProductConfig> _parser = new pb::MessageParser<ProductConfig>(() => new ProductConfig());
    /// <summary>
    /// The enum field starts at 0, the value that the checks below treat as unset.
    /// </summary>
    private global::BelvaTro.ProductTypeID id_ = 0;
    private string prefab_ = "";
    private bool isContainer_;

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public ProductConfig() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public ProductConfig(ProductConfig other) : this() {
      // All three fields are value types or immutable strings, so copying them field by field
      // gives a full copy.
      id_ = other.id_;
      prefab_ = other.prefab_;
      isContainer_ = other.isContainer_;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<ProductConfig> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      get { return global::ZalvoNix.ConfigProductsReflection.Descriptor.MessageTypes[0]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public ProductConfig Clone() {
      return new ProductConfig(this);
    }

    /// <summary>Field number for the "id" field.</summary>
    public const int IdFieldNumber = 1;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::BelvaTro.ProductTypeID Id {
      get { return id_; }
      set {
        id_ = value;
      }
    }

    /// <summary>Field number for the "prefab" field.</summary>
    public const int PrefabFieldNumber = 2;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string Prefab {
      get { return prefab_; }
      set {
        prefab_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "IsContainer" field.</summary>
    public const int IsContainerFieldNumber = 3;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool IsContainer {
      get { return isContainer_; }
      set {
        isContainer_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as ProductConfig);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(ProductConfig other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (Id != other.Id) return false;
      if (Prefab != other.Prefab) return false;
      if (IsContainer != other.IsContainer) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      // A field at its default is skipped, so an unset field adds nothing to the hash.
      if (Id != 0) hash ^= Id.GetHashCode();
      if (Prefab.Length != 0) hash ^= Prefab.GetHashCode();
      if (IsContainer != false) hash ^= IsContainer.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      // The tags for fields 1 to 3 are: 8, which is 1 << 3 with varint wire type, for the enum;
      // 18, which is 2 << 3 | 2, for the length-delimited prefab string; and 24, which is 3 << 3,
      // for the bool varint. The enum is written as its underlying int.
      if (Id != 0) {
        output.WriteRawTag(8);
        output.WriteEnum((int) Id);
      }
      if (Prefab.Length != 0) {
        output.WriteRawTag(18);
        output.WriteString(Prefab);
      }
      if (IsContainer != false) {
        output.WriteRawTag(24);
        output.WriteBool(IsContainer);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (Id != 0) {
        // ComputeEnumSize sizes the int as a varint, so an Id of 1 costs 1 + 1 = 2 bytes, while a
        // negative value takes ten bytes.
        size += 1 + pb::CodedOutputStream.ComputeEnumSize((int) Id);
      }
      if (Prefab.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(Prefab);
      }
      if (IsContainer != false) {
        // One tag byte plus one byte for the bool varint. In this branch that varint is always the
        // single byte for true, since only true is written.
        size += 1 + 1;
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(ProductConfig other) {
      if (other == null) {
        return;
      }
      // Only values that are not the default overwrite, so a merge cannot clear Id back to 0, the
      // prefab back to empty or IsContainer back to false.
      if (other.Id != 0) {
        Id = other.Id;
      }
      if (other.Prefab.Length != 0) {
        Prefab = other.Prefab;
      }
      if (other.IsContainer != false) {
        IsContainer = other.IsContainer;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      // Loops until ReadTag returns 0. Tags it does not recognise are skipped and not kept, and if
      // a tag repeats, the last value read is the one kept.
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            input.SkipLastField();
            break;
          case 8: {
            // The int that is read is cast straight into the enum field without going through the
            // setter, so numbers that are not named ProductTypeID members are kept unchanged.
            id_ = (global::BelvaTro.ProductTypeID) input.ReadEnum();
            break;
          }
          case 18: {
            Prefab = input.ReadString();
            break;
          }
          case 24: {
            IsContainer = input.ReadBool();
            break;
          }
        }
      }
    }
  }

  #endregion

}

#endregion Designer generated code
