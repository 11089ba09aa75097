/*
 * Defines two protobuf messages and the file descriptor that describes them. OfferType is a flat
 * record of labels, timing numbers and string identifiers, and ConfigOfferTypes is a map from
 * string keys to OfferType values. The static ConfigOfferTypesReflection constructor decodes the
 * embedded descriptor bytes once, and each message's Descriptor property picks its entry from that
 * file by position. Serialisation follows proto3 rules: scalar fields at zero or empty are left
 * out by WriteTo and CalculateSize and are not copied by MergeFrom(other), and parsing skips tags
 * it does not recognise.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace ZalvoNix {

  /// <summary>Holder for reflection information generated from config/config_offer_types.proto</summary>
  public static partial class ConfigOfferTypesReflection {

    #region Descriptor
    /// <summary>File descriptor for config/config_offer_types.proto</summary>
    public static pbr::FileDescriptor Descriptor {
      get { return descriptor; }
    }
    private static pbr::FileDescriptor descriptor;

    /// <summary>
    /// Runs once, before the class is first used. The descriptor bytes are base64-decoded and
    /// linked to the validator descriptor; reading that dependency's Descriptor property first
    /// triggers its own static initialisation. The CLR type list follows the message order in the
    /// file, so OfferType is entry 0 and ConfigOfferTypes entry 1. The single null nested entry for
    /// ConfigOfferTypes stands for the map's entry type, which has no generated class.
    /// </summary>
    static ConfigOfferTypesReflection() {
      byte[] descriptorData = global::System.Convert.FromBase64String(
          string.Concat(
            "Ch9jb25maWcvY29uZmlnX29mZmVyX3R5cGVzLnByb3RvEgtjb25maWdfZ2Ft",
            "ZRo2Z2l0aHViLmNvbS9td2l0a293L2dvLXByb3RvLXZhbGlkYXRvcnMvdmFs",
            "aWRhdG9yLnByb3RvIq0BCglPZmZlclR5cGUSDgoGTGFiZWxzGAEgAygJEhAK",
            "CENvb2xkb3duGAIgASgNEhgKClNob3dQZXJpb2QYAyABKA1CBOLfHwASEAoI",
            "UHJpb3JpdHkYBCABKA0SDwoHR3JvdXBJRBgFIAEoCRIVCg1Hcm91cENvb2xk",
            "b3duGAYgASgNEhgKB0xvdE5hbWUYByABKAlCB+LfHwN4gAQSEAoIVUlEYXRh",
            "SUQYCCABKAkioAEKEENvbmZpZ09mZmVyVHlwZXMSQQoKT2ZmZXJUeXBlcxgB",
            "IAMoCzItLmNvbmZpZ19nYW1lLkNvbmZpZ09mZmVyVHlwZXMuT2ZmZXJUeXBl",
            "c0VudHJ5GkkKD09mZmVyVHlwZXNFbnRyeRILCgNrZXkYASABKAkSJQoFdmFs",
            "dWUYAiABKAsyFi5jb25maWdfZ2FtZS5PZmZlclR5cGU6AjgBQjRaI2dpem1v",
            "L2dhbWUvcHJvdG8vY29uZmlnO2NvbmZpZ19nYW1lqgIMTVNDb25maWdHYW1l",
            "YgZwcm90bzM="));
      // The property names listed for each type must line up with that message's fields in order,
      // because reflection finds the accessors by these names.
      descriptor = pbr::FileDescriptor.FromGeneratedCode(descriptorData,
          new pbr::FileDescriptor[] { global::Validator.ValidatorReflection.Descriptor, },
          new pbr::GeneratedClrTypeInfo(null, new pbr::GeneratedClrTypeInfo[] {
            new pbr::GeneratedClrTypeInfo(typeof(global::ZalvoNix.OfferType), global::ZalvoNix.OfferType.Parser, new[]{ "Labels", "Cooldown", "ShowPeriod", "Priority", "GroupID", "GroupCooldown", "LotName", "UIDataID" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::ZalvoNix.ConfigOfferTypes), global::ZalvoNix.ConfigOfferTypes.Parser, new[]{ "OfferTypes" }, null, null, new pbr::GeneratedClrTypeInfo[] { null, })
          }));
    }
    #endregion
  }
  #region Messages
  public sealed partial class OfferType : pb::IMessage<OfferType> {
    /// <summary>
    /// Shared parser whose factory returns an empty OfferType for parsing to fill.
    /// </summary>
    private static readonly pb::MessageParser<OfferType> _parser = new pb::MessageParser<OfferType>(() => new OfferType());
    /// <summary>
    /// Repeated field 1. It is readonly and is assigned only by its initialiser and the copy
    /// constructor, so callers change it in place rather than replacing it.
    /// </summary>
    private readonly pbc::RepeatedField<string> labels_ = new pbc::RepeatedField<string>();
    private uint cooldown_;
    private uint showPeriod_;
    private uint priority_;
    /// <summary>
    /// The string fields start as empty strings, not null, so the Length checks below need no null
    /// test; the setters keep it that way by rejecting null.
    /// </summary>
    private string groupID_ = "";
    private uint groupCooldown_;
    private string lotName_ = "";
    private string uIDataID_ = "";

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public OfferType() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public OfferType(OfferType other) : this() {
      // Labels is cloned so the copy owns its own list. The other fields are value types or
      // immutable strings, so copying them directly is enough.
      labels_ = other.labels_.Clone();
      cooldown_ = other.cooldown_;
      showPeriod_ = other.showPeriod_;
      priority_ = other.priority_;
      groupID_ = other.groupID_;
      groupCooldown_ = other.groupCooldown_;
      lotName_ = other.lotName_;
      uIDataID_ = other.uIDataID_;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<OfferType> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // OfferType is the first message (index 0) in the descriptor built by the static constructor
      // above, which matches its position in the CLR type list.
      get { return global::ZalvoNix.ConfigOfferTypesReflection.Descriptor.MessageTypes[0]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public OfferType Clone() {
      return new OfferType(this);
    }

    /// <summary>Field number for the "Labels" field.</summary>
    public const int LabelsFieldNumber = 1;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public pbc::RepeatedField<string> Labels {
      get { return labels_; }
    }

    /// <summary>Field number for the "Cooldown" field.</summary>
    public const int CooldownFieldNumber = 2;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public uint Cooldown {
      get { return cooldown_; }
      set {
        cooldown_ = value;
      }
    }

    /// <summary>Field number for the "ShowPeriod" field.</summary>
    public const int ShowPeriodFieldNumber = 3;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public uint ShowPeriod {
      get { return showPeriod_; }
      set {
        showPeriod_ = value;
      }
    }

    /// <summary>Field number for the "Priority" field.</summary>
    public const int PriorityFieldNumber = 4;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public uint Priority {
      get { return priority_; }
      set {
        priority_ = value;
      }
    }

    /// <summary>Field number for the "GroupID" field.</summary>
    public const int GroupIDFieldNumber = 5;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string GroupID {
      get { return groupID_; }
      set {
        // CheckNotNull throws ArgumentNullException on null, which keeps the non-null state that
        // WriteTo, CalculateSize and GetHashCode depend on.
        groupID_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "GroupCooldown" field.</summary>
    public const int GroupCooldownFieldNumber = 6;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public uint GroupCooldown {
      get { return groupCooldown_; }
      set {
        groupCooldown_ = value;
      }
    }

    /// <summary>Field number for the "LotName" field.</summary>
    public const int LotNameFieldNumber = 7;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string LotName {
      get { return lotName_; }
      set {
        lotName_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "UIDataID" field.</summary>
    public const int UIDataIDFieldNumber = 8;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string UIDataID {
      get { return uIDataID_; }
      set {
        uIDataID_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as OfferType);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(OfferType other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // Labels are compared element by element in order; the numbers and strings are compared by
      // value.
      if(!labels_.Equals(other.labels_)) return false;
      if (Cooldown != other.Cooldown) return false;
      if (ShowPeriod != other.ShowPeriod) return false;
      if (Priority != other.Priority) return false;
      if (GroupID != other.GroupID) return false;
      if (GroupCooldown != other.GroupCooldown) return false;
      if (LotName != other.LotName) return false;
      if (UIDataID != other.UIDataID) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      hash ^= labels_.GetHashCode();
      // A field at its default adds nothing to the hash, just as it adds nothing to the serialised
      // form.
      if (Cooldown != 0) hash ^= Cooldown.GetHashCode();
      if (ShowPeriod != 0) hash ^= ShowPeriod.GetHashCode();
      if (Priority != 0) hash ^= Priority.GetHashCode();
      if (GroupID.Length != 0) hash ^= GroupID.GetHashCode();
      if (GroupCooldown != 0) hash ^= GroupCooldown.GetHashCode();
      if (LotName.Length != 0) hash ^= LotName.GetHashCode();
      if (UIDataID.Length != 0) hash ^= UIDataID.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      // Produces a JSON rendering for debugging, using the field names from the descriptor.
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      // Labels are written first, as one tag-10 record per string. Each scalar tag is the field
      // number shifted left by three, plus the wire type: Cooldown is 2 << 3 | 0 = 16, GroupID is
      // 5 << 3 | 2 = 42, and UIDataID is 8 << 3 | 2 = 66. A field is written only when it is not
      // zero or empty.
      labels_.WriteTo(output, _repeated_labels_codec);
      if (Cooldown != 0) {
        output.WriteRawTag(16);
        output.WriteUInt32(Cooldown);
      }
      if (ShowPeriod != 0) {
        output.WriteRawTag(24);
        output.WriteUInt32(ShowPeriod);
      }
      if (Priority != 0) {
        output.WriteRawTag(32);
        output.WriteUInt32(Priority);
      }
      if (GroupID.Length != 0) {
        output.WriteRawTag(42);
        output.WriteString(GroupID);
      }
      if (GroupCooldown != 0) {
        output.WriteRawTag(48);
        output.WriteUInt32(GroupCooldown);
      }
      if (LotName.Length != 0) {
        output.WriteRawTag(58);
        output.WriteString(LotName);
      }
      if (UIDataID.Length != 0) {
        output.WriteRawTag(66);
        output.WriteString(UIDataID);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      size += labels_.CalculateSize(_repeated_labels_codec);
      if (Cooldown != 0) {
        // Every field number here is below 16, so each tag takes one byte, which is the 1 + in
        // each line. For Cooldown = 300 the varint takes two bytes, since 300 is at least 128 and
        // below 16384, so 3 is added in total.
        size += 1 + pb::CodedOutputStream.ComputeUInt32Size(Cooldown);
      }
      if (ShowPeriod != 0) {
        size += 1 + pb::CodedOutputStream.ComputeUInt32Size(ShowPeriod);
      }
      if (Priority != 0) {
        size += 1 + pb::CodedOutputStream.ComputeUInt32Size(Priority);
      }
      if (GroupID.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(GroupID);
      }
      if (GroupCooldown != 0) {
        size += 1 + pb::CodedOutputStream.ComputeUInt32Size(GroupCooldown);
      }
      if (LotName.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(LotName);
      }
      if (UIDataID.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(UIDataID);
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(OfferType other) {
      if (other == null) {
        return;
      }
      // Labels from the other message are appended after the existing ones. Scalar fields are
      // overwritten only when the other value is not the default, so a merge cannot reset a field
      // back to zero or empty.
      labels_.Add(other.labels_);
      if (other.Cooldown != 0) {
        Cooldown = other.Cooldown;
      }
      if (other.ShowPeriod != 0) {
        ShowPeriod = other.ShowPeriod;
      }
      if (other.Priority != 0) {
        Priority = other.Priority;
      }
      if (other.GroupID.Length != 0) {
        GroupID = other.GroupID;
      }
      if (other.GroupCooldown != 0) {
        GroupCooldown = other.GroupCooldown;
      }
      if (other.LotName.Length != 0) {
        LotName = other.LotName;
      }
      if (other.UIDataID.Length != 0) {
        UIDataID = other.UIDataID;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      // Loops until ReadTag returns 0 at the end of the input. If a scalar field appears more than
      // once, the last value read wins, while Labels keeps adding entries; tags it does not
      // recognise are skipped and lost.
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            input.SkipLastField();
            break;
          case 10: {
            // AddEntriesFrom reads the string for this tag and appends it, so labels end up in the
            // order they appear in the stream.
            labels_.AddEntriesFrom(input, _repeated_labels_codec);
            break;
          }
          case 16: {
            Cooldown = input.ReadUInt32();
            break;
          }
          case 24: {
            ShowPeriod = input.ReadUInt32();
            break;
          }
          case 32: {
            Priority = input.ReadUInt32();
            break;
          }
          case 42: {
            GroupID = input.ReadString();
            break;
          }
          case 48: {
            GroupCooldown = input.ReadUInt32();
            break;
          }
          case 58: {
            LotName = input.ReadString();
            break;
          }
          case 66: {
            UIDataID = input.ReadString();
            break;
          }
        }
      }
    }

    /// <summary>
    /// Codec for Labels under tag 10 (field 1, length-delimited). WriteTo, CalculateSize and
    /// parsing all share it, so all three agree on the encoding.
    /// </summary>
    private static readonly pb::FieldCodec<string> _repeated_labels_codec
        = pb::FieldCodec.ForString(10);
  }

  public sealed partial class ConfigOfferTypes : pb::IMessage<ConfigOfferTypes> {
    private static readonly pb::MessageParser<ConfigOfferTypes> _parser = new pb::MessageParser<ConfigOfferTypes>(() => new ConfigOfferTypes());
    /// <summary>
    /// String-keyed map for field 1; it is readonly, so it is filled in place.
    /// </summary>
    private readonly pbc::MapField<string, global::ZalvoNix.OfferType> offerTypes_ = new pbc::MapField<string, global::ZalvoNix.OfferType>();

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public ConfigOfferTypes() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public ConfigOfferTypes(ConfigOfferTypes other) : this() {
      offerTypes_ = other.offerTypes_.Clone();
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<ConfigOfferTypes> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Second message type (index 1) in the file descriptor, after OfferType.
      get { return global::ZalvoNix.ConfigOfferTypesReflection.Descriptor.MessageTypes[1]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public ConfigOfferTypes Clone() {
      return new ConfigOfferTypes(this);
    }

    /// <summary>Field number for the "OfferTypes" field.</summary>
    public const int OfferTypesFieldNumber = 1;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public pbc::MapField<string, global::ZalvoNix.OfferType> OfferTypes {
      get { return offerTypes_; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as ConfigOfferTypes);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(ConfigOfferTypes other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // Map equality compares entries by key and value, so the order in which entries were added
      // makes no difference.
      if (!OfferTypes.Equals(other.OfferTypes)) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      hash ^= OfferTypes.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      offerTypes_.WriteTo(output, _map_offerTypes_codec);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      size += offerTypes_.CalculateSize(_map_offerTypes_codec);
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(ConfigOfferTypes other) {
      if (other == null) {
        return;
      }
      // Adds every entry of the other message's map into this one; a null argument is ignored.
      offerTypes_.Add(other.offerTypes_);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            input.SkipLastField();
            break;
          case 10: {
            offerTypes_.AddEntriesFrom(input, _map_offerTypes_codec);
            break;
          }
        }
      }
    }

    /// <summary>
    /// Each entry record holds the string key under tag 10 (field 1, length-delimited) and the
    /// OfferType value under tag 18 (field 2). The whole entry is then written under tag 10, as
    /// field 1 of ConfigOfferTypes.
    /// </summary>
    private static readonly pbc::MapField<string, global::ZalvoNix.OfferType>.Codec _map_offerTypes_codec
        = new pbc::MapField<string, global::ZalvoNix.OfferType>.Codec(pb::FieldCodec.ForString(10), pb::FieldCodec.ForMessage(18, global::ZalvoNix.OfferType.Parser), 10);
  }

  #endregion

}

#endregion Designer generated code
