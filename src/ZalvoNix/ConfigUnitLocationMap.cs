/*
 * Defines three nested configuration messages and reads and writes them in the protobuf wire
 * format. ConfigUnitLocationMap holds a list of UnitLocationConfig entries. Each entry pairs a
 * KitchenTypeID with a list of UnitLocation records and an optional default Position. Each
 * UnitLocation carries a device type, an order number, a placement Position and a list of SubItem
 * offsets. The static reflection class builds one shared file descriptor, and each message's
 * Descriptor indexes into it. Within each message, MergeFrom(CodedInputStream), WriteTo and
 * CalculateSize must agree on the same tags and on skipping default-valued fields.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace ZalvoNix {

  /// <summary>Holder for reflection information generated from config/config_unit_location_map.proto</summary>
  public static partial class ConfigUnitLocationMapReflection {

    #region Descriptor
    /// <summary>File descriptor for config/config_unit_location_map.proto</summary>
    public static pbr::FileDescriptor Descriptor {
      get { return descriptor; }
    }
    /// <summary>
    /// Assigned only by the static constructor below, so the Descriptor getter cannot return it
    /// before it has been built.
    /// </summary>
    private static pbr::FileDescriptor descriptor;

    /// <summary>
    /// The runtime runs this static constructor once, before the first access to Descriptor, so
    /// every message's Descriptor property sees a fully built value.
    /// </summary>
    static ConfigUnitLocationMapReflection() {
      // The Base64 text decodes to the raw serialized descriptor bytes that the next call parses;
      // the text must stay byte-exact, or descriptor construction fails at type initialization.
      byte[] descriptorData = global::System.Convert.FromBase64String(
          string.Concat(
            "CiVjb25maWcvY29uZmlnX3VuaXRfbG9jYXRpb25fbWFwLnByb3RvEgtjb25m",
            "aWdfZ2FtZRoZY29tbW9uL2NvbmZpZ19lbnVtcy5wcm90bxo2Z2l0aHViLmNv",
            "bS9td2l0a293L2dvLXByb3RvLXZhbGlkYXRvcnMvdmFsaWRhdG9yLnByb3Rv",
            "GhRjb25maWdfZGV2aWNlcy5wcm90byLAAgoMVW5pdExvY2F0aW9uEjEKDERl",
            "dmljZVR5cGVJRBgBIAEoDjIbLmNvbmZpZ19jb21tb24uRGV2aWNlVHlwZUlE",
            "EhkKC09yZGVyTnVtYmVyGAIgASgNQgTi3x8AEjgKEXBsYWNlbWVudFBvc2l0",
            "aW9uGAMgASgLMhUuY29uZmlnX2dhbWUuUG9zaXRpb25CBuLfHwIgARIzCghT",
            "dWJJdGVtcxgEIAMoCzIhLmNvbmZpZ19nYW1lLlVuaXRMb2NhdGlvbi5TdWJJ",
            "dGVtGnMKB1N1Ykl0ZW0SMQoMRGV2aWNlVHlwZUlEGAEgASgOMhsuY29uZmln",
            "X2NvbW1vbi5EZXZpY2VUeXBlSUQSNQoOb2Zmc2V0UG9zaXRpb24YAiABKAsy",
            "FS5jb25maWdfZ2FtZS5Qb3NpdGlvbkIG4t8fAiABIr8BChJVbml0TG9jYXRp",
            "b25Db25maWcSMwoNS2l0Y2hlblR5cGVJRBgBIAEoDjIcLmNvbmZpZ19jb21t",
            "b24uS2l0Y2hlblR5cGVJRBI4Cg1Vbml0TG9jYXRpb25zGAIgAygLMhkuY29u",
            "ZmlnX2dhbWUuVW5pdExvY2F0aW9uQgbi3x8CYAESOgoTRGVmYXVsdFVuaXRM",
            "b2NhdGlvbhgDIAEoCzIVLmNvbmZpZ19nYW1lLlBvc2l0aW9uQgbi3x8CIAEi",
            "UQoVQ29uZmlnVW5pdExvY2F0aW9uTWFwEjgKD1VuaXRMb2NhdGlvbk1hcBgB",
            "IAMoCzIfLmNvbmZpZ19nYW1lLlVuaXRMb2NhdGlvbkNvbmZpZ0I0WiNnaXpt",
            "by9nYW1lL3Byb3RvL2NvbmZpZztjb25maWdfZ2FtZaoCDE1TQ29uZmlnR2Ft",
            "ZWIGcHJvdG8z"));
      // The dependency array supplies the descriptors of the imported files, so cross-file types
      // such as DeviceTypeID, KitchenTypeID and Position resolve. The order of the
      // GeneratedClrTypeInfo entries must match the order of messages in the descriptor, because
      // the Descriptor getters use fixed indexes 0, 1 and 2. Each name array must list the
      // properties in field order.
      descriptor = pbr::FileDescriptor.FromGeneratedCode(descriptorData,
          new pbr::FileDescriptor[] { global::BelvaTro.ConfigEnumsReflection.Descriptor, global::Validator.ValidatorReflection.Descriptor, global::ZalvoNix.ConfigDevicesReflection.Descriptor, },
          new pbr::GeneratedClrTypeInfo(null, new pbr::GeneratedClrTypeInfo[] {
            new pbr::GeneratedClrTypeInfo(typeof(global::ZalvoNix.UnitLocation), global::ZalvoNix.UnitLocation.Parser, new[]{ "DeviceTypeID", "OrderNumber", "PlacementPosition", "SubItems" }, null, null, new pbr::GeneratedClrTypeInfo[] { new pbr::GeneratedClrTypeInfo(typeof(global::ZalvoNix.UnitLocation.Types.SubItem), global::ZalvoNix.UnitLocation.Types.SubItem.Parser, new[]{ "DeviceTypeID", "OffsetPosition" }, null, null, null)}),
            new pbr::GeneratedClrTypeInfo(typeof(global::ZalvoNix.UnitLocationConfig), global::ZalvoNix.UnitLocationConfig.Parser, new[]{ "KitchenTypeID", "UnitLocations", "DefaultUnitLocation" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::ZalvoNix.ConfigUnitLocationMap), global::ZalvoNix.ConfigUnitLocationMap.Parser, new[]{ "UnitLocationMap" }, null, null, null)
          }));
    }
    #endregion

  }
  #region Messages
  /// <summary>
  ///家具在厨房中的placement
  /// </summary>
  public sealed partial class UnitLocation : pb::IMessage<UnitLocation> {
    /// <summary>
    /// A single shared parser whose factory creates an empty UnitLocation, which parsing then fills
    /// through MergeFrom(CodedInputStream).
    /// </summary>
    private static readonly pb::MessageParser<UnitLocation> _parser = new pb::MessageParser<UnitLocation>(() => new UnitLocation());

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<UnitLocation> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Index 0 works only because UnitLocation is the first message registered in the static
      // constructor.
      get { return global::ZalvoNix.ConfigUnitLocationMapReflection.Descriptor.MessageTypes[0]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public UnitLocation() {
    }

    /// <summary>
    /// The copy constructor copies the two scalars directly and gives the copy its own
    /// PlacementPosition and SubItems, so later edits to either object do not reach the other.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public UnitLocation(UnitLocation other) : this() {
      deviceTypeID_ = other.deviceTypeID_;
      orderNumber_ = other.orderNumber_;
      // A null PlacementPosition stays null in the copy, which keeps "field absent" distinct from
      // "present but empty".
      PlacementPosition = other.placementPosition_ != null ? other.PlacementPosition.Clone() : null;
      // RepeatedField.Clone clones each SubItem element as well as the list, so the copy shares no
      // SubItem instances with the source.
      subItems_ = other.subItems_.Clone();
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public UnitLocation Clone() {
      return new UnitLocation(this);
    }

    /// <summary>Field number for the "DeviceTypeID" field.</summary>
    public const int DeviceTypeIDFieldNumber = 1;
    /// <summary>
    /// DeviceNone is the value this class treats as unset; WriteTo, CalculateSize, GetHashCode and
    /// MergeFrom(UnitLocation) all skip it.
    /// </summary>
    private global::BelvaTro.DeviceTypeID deviceTypeID_ = global::BelvaTro.DeviceTypeID.DeviceNone;
    /// <summary>
    ///IDevicesConfig配置内的设备
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::BelvaTro.DeviceTypeID DeviceTypeID {
      get { return deviceTypeID_; }
      set {
        deviceTypeID_ = value;
      }
    }

    /// <summary>Field number for the "OrderNumber" field.</summary>
    public const int OrderNumberFieldNumber = 2;
    /// <summary>
    /// Zero is the unset value for OrderNumber; it is neither written nor merged.
    /// </summary>
    private uint orderNumber_;
    /// <summary>
    ///同一个设备类型要求数字唯一，厨具用
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public uint OrderNumber {
      get { return orderNumber_; }
      set {
        orderNumber_ = value;
      }
    }

    /// <summary>Field number for the "placementPosition" field.</summary>
    public const int PlacementPositionFieldNumber = 3;
    /// <summary>
    /// Null means the field is absent; WriteTo and CalculateSize emit field 3 only when this is
    /// non-null.
    /// </summary>
    private global::ZalvoNix.Position placementPosition_;
    /// <summary>
    ///设备的坐标
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::ZalvoNix.Position PlacementPosition {
      get { return placementPosition_; }
      set {
        placementPosition_ = value;
      }
    }

    /// <summary>Field number for the "SubItems" field.</summary>
    public const int SubItemsFieldNumber = 4;
    /// <summary>
    /// Tag 34 is field 4 with wire type 2 (length-delimited): (4 &lt;&lt; 3) | 2 = 34. The codec
    /// writes each SubItem under this tag with a length prefix.
    /// </summary>
    private static readonly pb::FieldCodec<global::ZalvoNix.UnitLocation.Types.SubItem> _repeated_subItems_codec
        = pb::FieldCodec.ForMessage(34, global::ZalvoNix.UnitLocation.Types.SubItem.Parser);
    /// <summary>
    /// The field is readonly and has only a getter, so callers change the list in place. It is
    /// never null, which is why Equals, GetHashCode, WriteTo and the other members use it without a
    /// check.
    /// </summary>
    private readonly pbc::RepeatedField<global::ZalvoNix.UnitLocation.Types.SubItem> subItems_ = new pbc::RepeatedField<global::ZalvoNix.UnitLocation.Types.SubItem>();
    /// <summary>
    ///附属设备
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public pbc::RepeatedField<global::ZalvoNix.UnitLocation.Types.SubItem> SubItems {
      get { return subItems_; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as UnitLocation);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(UnitLocation other) {
      // Returns false for null and true at once for the same instance, before any field
      // comparison.
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (DeviceTypeID != other.DeviceTypeID) return false;
      if (OrderNumber != other.OrderNumber) return false;
      // object.Equals treats two null positions as equal and a null against a non-null as unequal,
      // then compares the messages by value.
      if (!object.Equals(PlacementPosition, other.PlacementPosition)) return false;
      // RepeatedField equality compares count and elements in order, so the same SubItems in a
      // different order are unequal.
      if(!subItems_.Equals(other.subItems_)) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      // Fields at their default value add nothing to the XOR. Objects that are equal by Equals
      // hold the same field values, so they always produce the same hash.
      int hash = 1;
      if (DeviceTypeID != global::BelvaTro.DeviceTypeID.DeviceNone) hash ^= DeviceTypeID.GetHashCode();
      if (OrderNumber != 0) hash ^= OrderNumber.GetHashCode();
      if (placementPosition_ != null) hash ^= PlacementPosition.GetHashCode();
      hash ^= subItems_.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      // Returns a JSON rendering of the message, meant for logs and debugging rather than for
      // storage.
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      if (DeviceTypeID != global::BelvaTro.DeviceTypeID.DeviceNone) {
        // Tag 8 is field 1 with wire type 0 (varint): (1 << 3) | 0 = 8. A DeviceTypeID equal to
        // DeviceNone is never written, so after a round trip it cannot be told apart from a field
        // that was never set.
        output.WriteRawTag(8);
        output.WriteEnum((int) DeviceTypeID);
      }
      if (OrderNumber != 0) {
        // Tag 16 is field 2 with wire type 0 (varint): (2 << 3) | 0 = 16.
        output.WriteRawTag(16);
        output.WriteUInt32(OrderNumber);
      }
      if (placementPosition_ != null) {
        // Tag 26 is field 3 with wire type 2 (length-delimited): (3 << 3) | 2 = 26.
        output.WriteRawTag(26);
        // A present but empty Position is still written, as the tag plus a zero length, so the
        // field stays present after a round trip.
        output.WriteMessage(PlacementPosition);
      }
      // Writes one tagged, length-prefixed record for each SubItem; an empty list writes nothing.
      subItems_.WriteTo(output, _repeated_subItems_codec);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      // Must total exactly what WriteTo emits. Each "1 +" is the single tag byte, since every tag
      // here is below 128. For example, DeviceTypeID 3 and OrderNumber 300 give (1 + 1) + (1 + 2)
      // = 5 bytes, because 300 needs a two-byte varint.
      int size = 0;
      if (DeviceTypeID != global::BelvaTro.DeviceTypeID.DeviceNone) {
        size += 1 + pb::CodedOutputStream.ComputeEnumSize((int) DeviceTypeID);
      }
      if (OrderNumber != 0) {
        size += 1 + pb::CodedOutputStream.ComputeUInt32Size(OrderNumber);
      }
      if (placementPosition_ != null) {
        // ComputeMessageSize includes the length prefix as well as the nested message's own size.
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(PlacementPosition);
      }
      // Adds the tag, length prefix and body size for every SubItem in the list.
      size += subItems_.CalculateSize(_repeated_subItems_codec);
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(UnitLocation other) {
      // Merging from null is a no-op rather than an error.
      if (other == null) {
        return;
      }
      // A scalar is copied only when the source holds a non-default value, so merging can never
      // reset DeviceTypeID to DeviceNone or OrderNumber to 0. To clear a field, set it directly.
      if (other.DeviceTypeID != global::BelvaTro.DeviceTypeID.DeviceNone) {
        DeviceTypeID = other.DeviceTypeID;
      }
      if (other.OrderNumber != 0) {
        OrderNumber = other.OrderNumber;
      }
      // A present source position is merged into this one field by field rather than replacing it.
      // An empty Position is allocated first when this side has none.
      if (other.placementPosition_ != null) {
        if (placementPosition_ == null) {
          placementPosition_ = new global::ZalvoNix.Position();
        }
        PlacementPosition.MergeFrom(other.PlacementPosition);
      }
      // SubItems are appended, not replaced, so merging the same source twice duplicates its
      // entries.
      subItems_.Add(other.subItems_);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      // ReadTag returns 0 at the end of the input, or at the end of the current nested message's
      // length limit, which ends the loop.
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            // Unknown tags are skipped and not kept, so re-serializing a parsed message drops any
            // fields this class does not know.
            input.SkipLastField();
            break;
          case 8: {
            // The integer is cast without a range check, so a number outside the enum's named
            // values is kept as that raw value.
            deviceTypeID_ = (global::BelvaTro.DeviceTypeID) input.ReadEnum();
            break;
          }
          case 16: {
            // When field 2 appears more than once, the last value read wins.
            OrderNumber = input.ReadUInt32();
            break;
          }
          case 26: {
            // Repeated occurrences of field 3 are merged into the same Position instance rather
            // than replacing it.
            if (placementPosition_ == null) {
              placementPosition_ = new global::ZalvoNix.Position();
            }
            input.ReadMessage(placementPosition_);
            break;
          }
          case 34: {
            // Appends the entries decoded for this tag; occurrences spread across the input all
            // accumulate in the list.
            subItems_.AddEntriesFrom(input, _repeated_subItems_codec);
            break;
          }
        }
      }
    }

    #region Nested types
    /// <summary>Container for nested types declared in the UnitLocation message type.</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static partial class Types {
      /// <summary>
      ///附属设备坐标
      /// </summary>
      public sealed partial class SubItem : pb::IMessage<SubItem> {
        /// <summary>
        /// Shared parser for SubItem; UnitLocation's SubItems codec uses it to decode each nested
        /// entry.
        /// </summary>
        private static readonly pb::MessageParser<SubItem> _parser = new pb::MessageParser<SubItem>(() => new SubItem());

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public static pb::MessageParser<SubItem> Parser { get { return _parser; } }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public static pbr::MessageDescriptor Descriptor {
          // SubItem is the first and only type nested in UnitLocation, hence index 0 of
          // NestedTypes.
          get { return global::ZalvoNix.UnitLocation.Descriptor.NestedTypes[0]; }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        pbr::MessageDescriptor pb::IMessage.Descriptor {
          get { return Descriptor; }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public SubItem() {
        }

        /// <summary>
        /// Copies DeviceTypeID and clones OffsetPosition when present, so the copy shares no
        /// mutable state with the source.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public SubItem(SubItem other) : this() {
          deviceTypeID_ = other.deviceTypeID_;
          OffsetPosition = other.offsetPosition_ != null ? other.OffsetPosition.Clone() : null;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public SubItem Clone() {
          return new SubItem(this);
        }

        /// <summary>Field number for the "DeviceTypeID" field.</summary>
        public const int DeviceTypeIDFieldNumber = 1;
        /// <summary>
        /// DeviceNone is the unset value, skipped by WriteTo, CalculateSize, GetHashCode and
        /// MergeFrom(SubItem).
        /// </summary>
        private global::BelvaTro.DeviceTypeID deviceTypeID_ = global::BelvaTro.DeviceTypeID.DeviceNone;
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public global::BelvaTro.DeviceTypeID DeviceTypeID {
          get { return deviceTypeID_; }
          set {
            deviceTypeID_ = value;
          }
        }

        /// <summary>Field number for the "offsetPosition" field.</summary>
        public const int OffsetPositionFieldNumber = 2;
        /// <summary>
        /// Null means the offset is absent; this is distinct from a present Position whose values
        /// are all defaults.
        /// </summary>
        private global::ZalvoNix.Position offsetPosition_;
        /// <summary>
        ///相对原位置的偏移坐标
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public global::ZalvoNix.Position OffsetPosition {
          get { return offsetPosition_; }
          set {
            offsetPosition_ = value;
          }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public override bool Equals(object other) {
          return Equals(other as SubItem);
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public bool Equals(SubItem other) {
          // The same null and reference checks as UnitLocation.Equals, followed by a value
          // comparison of both fields.
          if (ReferenceEquals(other, null)) {
            return false;
          }
          if (ReferenceEquals(other, this)) {
            return true;
          }
          if (DeviceTypeID != other.DeviceTypeID) return false;
          if (!object.Equals(OffsetPosition, other.OffsetPosition)) return false;
          return true;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public override int GetHashCode() {
          // XOR of the non-default fields, starting from 1; default-valued fields add nothing.
          int hash = 1;
          if (DeviceTypeID != global::BelvaTro.DeviceTypeID.DeviceNone) hash ^= DeviceTypeID.GetHashCode();
          if (offsetPosition_ != null) hash ^= OffsetPosition.GetHashCode();
          return hash;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public override string ToString() {
          return pb::JsonFormatter.ToDiagnosticString(this);
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public void WriteTo(pb::CodedOutputStream output) {
          if (DeviceTypeID != global::BelvaTro.DeviceTypeID.DeviceNone) {
            // Tag 8 is field 1 as a varint, the same layout as UnitLocation's DeviceTypeID.
            output.WriteRawTag(8);
            output.WriteEnum((int) DeviceTypeID);
          }
          if (offsetPosition_ != null) {
            // Tag 18 is field 2 with wire type 2 (length-delimited): (2 << 3) | 2 = 18.
            output.WriteRawTag(18);
            output.WriteMessage(OffsetPosition);
          }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public int CalculateSize() {
          // Mirrors WriteTo: one tag byte plus the encoded value for each field that WriteTo would
          // emit.
          int size = 0;
          if (DeviceTypeID != global::BelvaTro.DeviceTypeID.DeviceNone) {
            size += 1 + pb::CodedOutputStream.ComputeEnumSize((int) DeviceTypeID);
          }
          if (offsetPosition_ != null) {
            size += 1 + pb::CodedOutputStream.ComputeMessageSize(OffsetPosition);
          }
          return size;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public void MergeFrom(SubItem other) {
          if (other == null) {
            return;
          }
          // Only a non-default device type overwrites this one, so a merge cannot reset it to
          // DeviceNone.
          if (other.DeviceTypeID != global::BelvaTro.DeviceTypeID.DeviceNone) {
            DeviceTypeID = other.DeviceTypeID;
          }
          // The offset is merged into an existing Position, or into a new empty one when none is
          // set.
          if (other.offsetPosition_ != null) {
            if (offsetPosition_ == null) {
              offsetPosition_ = new global::ZalvoNix.Position();
            }
            OffsetPosition.MergeFrom(other.OffsetPosition);
          }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public void MergeFrom(pb::CodedInputStream input) {
          uint tag;
          // Reads until ReadTag returns 0. When called through UnitLocation's codec, this stops at
          // the end of the SubItem's length-prefixed record.
          while ((tag = input.ReadTag()) != 0) {
            switch(tag) {
              default:
                input.SkipLastField();
                break;
              case 8: {
                // Unchecked cast, so a number outside the enum's named values is kept as that raw
                // value.
                deviceTypeID_ = (global::BelvaTro.DeviceTypeID) input.ReadEnum();
                break;
              }
              // Repeated occurrences of field 2 merge into the same OffsetPosition.
              case 18: {
                if (offsetPosition_ == null) {
                  offsetPosition_ = new global::ZalvoNix.Position();
                }
                input.ReadMessage(offsetPosition_);
                break;
              }
            }
          }
        }

      }

    }
    #endregion

  }

  /// <summary>
  ///每个厨房对应的摆放坐标不同
  /// </summary>
  public sealed partial class UnitLocationConfig : pb::IMessage<UnitLocationConfig> {
    /// <summary>
    /// Shared parser; ConfigUnitLocationMap's codec uses it to decode each UnitLocationConfig
    /// entry.
    /// </summary>
    private static readonly pb::MessageParser<UnitLocationConfig> _parser = new pb::MessageParser<UnitLocationConfig>(() => new UnitLocationConfig());

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<UnitLocationConfig> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Index 1 matches the second type registered in the static constructor.
      get { return global::ZalvoNix.ConfigUnitLocationMapReflection.Descriptor.MessageTypes[1]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public UnitLocationConfig() {
    }

    /// <summary>
    /// Copies KitchenTypeID, clones the UnitLocations list with each of its elements, and clones
    /// DefaultUnitLocation when present.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public UnitLocationConfig(UnitLocationConfig other) : this() {
      kitchenTypeID_ = other.kitchenTypeID_;
      unitLocations_ = other.unitLocations_.Clone();
      DefaultUnitLocation = other.defaultUnitLocation_ != null ? other.DefaultUnitLocation.Clone() : null;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public UnitLocationConfig Clone() {
      return new UnitLocationConfig(this);
    }

    /// <summary>Field number for the "KitchenTypeID" field.</summary>
    public const int KitchenTypeIDFieldNumber = 1;
    /// <summary>
    /// KitchenNone is the unset value that WriteTo, CalculateSize, GetHashCode and
    /// MergeFrom(UnitLocationConfig) all skip.
    /// </summary>
    private global::BelvaTro.KitchenTypeID kitchenTypeID_ = global::BelvaTro.KitchenTypeID.KitchenNone;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::BelvaTro.KitchenTypeID KitchenTypeID {
      get { return kitchenTypeID_; }
      set {
        kitchenTypeID_ = value;
      }
    }

    /// <summary>Field number for the "UnitLocations" field.</summary>
    public const int UnitLocationsFieldNumber = 2;
    /// <summary>
    /// Tag 18 is field 2 with wire type 2 (length-delimited): (2 &lt;&lt; 3) | 2 = 18. Each
    /// UnitLocation is written under this tag with a length prefix.
    /// </summary>
    private static readonly pb::FieldCodec<global::ZalvoNix.UnitLocation> _repeated_unitLocations_codec
        = pb::FieldCodec.ForMessage(18, global::ZalvoNix.UnitLocation.Parser);
    /// <summary>
    /// Readonly and never null; callers add or remove UnitLocation entries through the getter.
    /// </summary>
    private readonly pbc::RepeatedField<global::ZalvoNix.UnitLocation> unitLocations_ = new pbc::RepeatedField<global::ZalvoNix.UnitLocation>();
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public pbc::RepeatedField<global::ZalvoNix.UnitLocation> UnitLocations {
      get { return unitLocations_; }
    }

    /// <summary>Field number for the "DefaultUnitLocation" field.</summary>
    public const int DefaultUnitLocationFieldNumber = 3;
    /// <summary>
    /// Null means no default position was given; the field is written only when non-null.
    /// </summary>
    private global::ZalvoNix.Position defaultUnitLocation_;
    /// <summary>
    ///默认坐标，找不到对应Unit时使用
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::ZalvoNix.Position DefaultUnitLocation {
      get { return defaultUnitLocation_; }
      set {
        defaultUnitLocation_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as UnitLocationConfig);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(UnitLocationConfig other) {
      // Null returns false and the same reference returns true, before the field-by-field
      // comparison.
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (KitchenTypeID != other.KitchenTypeID) return false;
      // Compares the UnitLocations element by element in order, so a reordered list makes the
      // configs unequal.
      if(!unitLocations_.Equals(other.unitLocations_)) return false;
      if (!object.Equals(DefaultUnitLocation, other.DefaultUnitLocation)) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      // Hash combination by XOR that skips KitchenNone and a null default position, so equal
      // objects always hash alike.
      if (KitchenTypeID != global::BelvaTro.KitchenTypeID.KitchenNone) hash ^= KitchenTypeID.GetHashCode();
      hash ^= unitLocations_.GetHashCode();
      if (defaultUnitLocation_ != null) hash ^= DefaultUnitLocation.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      // Tag 8 is field 1 as a varint; a KitchenNone value is omitted.
      if (KitchenTypeID != global::BelvaTro.KitchenTypeID.KitchenNone) {
        output.WriteRawTag(8);
        output.WriteEnum((int) KitchenTypeID);
      }
      // Writes fields in field-number order (1, 2, 3); the list writes nothing when it is empty.
      unitLocations_.WriteTo(output, _repeated_unitLocations_codec);
      if (defaultUnitLocation_ != null) {
        output.WriteRawTag(26);
        output.WriteMessage(DefaultUnitLocation);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      // Mirrors WriteTo; the list's CalculateSize counts the tag, length prefix and body of every
      // UnitLocation.
      int size = 0;
      if (KitchenTypeID != global::BelvaTro.KitchenTypeID.KitchenNone) {
        size += 1 + pb::CodedOutputStream.ComputeEnumSize((int) KitchenTypeID);
      }
      size += unitLocations_.CalculateSize(_repeated_unitLocations_codec);
      if (defaultUnitLocation_ != null) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(DefaultUnitLocation);
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(UnitLocationConfig other) {
      if (other == null) {
        return;
      }
      // Only a non-default kitchen type overwrites the current one.
      if (other.KitchenTypeID != global::BelvaTro.KitchenTypeID.KitchenNone) {
        KitchenTypeID = other.KitchenTypeID;
      }
      // UnitLocations from the source are appended after the existing ones, never deduplicated.
      unitLocations_.Add(other.unitLocations_);
      // The source default position is merged into the existing one, or into a newly allocated
      // empty Position.
      if (other.defaultUnitLocation_ != null) {
        if (defaultUnitLocation_ == null) {
          defaultUnitLocation_ = new global::ZalvoNix.Position();
        }
        DefaultUnitLocation.MergeFrom(other.DefaultUnitLocation);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            input.SkipLastField();
            break;
          case 8: {
            // Unchecked cast, so a number outside the enum's named values is kept as that raw
            // value.
            kitchenTypeID_ = (global::BelvaTro.KitchenTypeID) input.ReadEnum();
            break;
          }
          case 18: {
            // Each occurrence of tag 18 appends its decoded UnitLocation to the list.
            unitLocations_.AddEntriesFrom(input, _repeated_unitLocations_codec);
            break;
          }
          // Repeated occurrences of field 3 merge into one Position instead of replacing it.
          case 26: {
            if (defaultUnitLocation_ == null) {
              defaultUnitLocation_ = new global::ZalvoNix.Position();
            }
            input.ReadMessage(defaultUnitLocation_);
            break;
          }
        }
      }
    }

  }

  public sealed partial class ConfigUnitLocationMap : pb::IMessage<ConfigUnitLocationMap> {
    /// <summary>
    /// Shared parser for the top-level message; it is the usual entry point for parsing the whole
    /// structure from bytes.
    /// </summary>
    private static readonly pb::MessageParser<ConfigUnitLocationMap> _parser = new pb::MessageParser<ConfigUnitLocationMap>(() => new ConfigUnitLocationMap());

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<ConfigUnitLocationMap> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Index 2 matches the third type registered in the static constructor.
      get { return global::ZalvoNix.ConfigUnitLocationMapReflection.Descriptor.MessageTypes[2]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public ConfigUnitLocationMap() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public ConfigUnitLocationMap(ConfigUnitLocationMap other) : this() {
      // Clones the list with each of its UnitLocationConfig elements, so the copy shares no nested
      // messages with the source.
      unitLocationMap_ = other.unitLocationMap_.Clone();
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public ConfigUnitLocationMap Clone() {
      return new ConfigUnitLocationMap(this);
    }

    /// <summary>Field number for the "UnitLocationMap" field.</summary>
    public const int UnitLocationMapFieldNumber = 1;
    /// <summary>
    /// Tag 10 is field 1 with wire type 2 (length-delimited): (1 &lt;&lt; 3) | 2 = 10.
    /// </summary>
    private static readonly pb::FieldCodec<global::ZalvoNix.UnitLocationConfig> _repeated_unitLocationMap_codec
        = pb::FieldCodec.ForMessage(10, global::ZalvoNix.UnitLocationConfig.Parser);
    /// <summary>
    /// The only field of this message. It is readonly and never null, and an empty list serializes
    /// to zero bytes.
    /// </summary>
    private readonly pbc::RepeatedField<global::ZalvoNix.UnitLocationConfig> unitLocationMap_ = new pbc::RepeatedField<global::ZalvoNix.UnitLocationConfig>();
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public pbc::RepeatedField<global::ZalvoNix.UnitLocationConfig> UnitLocationMap {
      get { return unitLocationMap_; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as ConfigUnitLocationMap);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(ConfigUnitLocationMap other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // Equal only when both lists have the same count and pairwise equal entries in the same
      // order.
      if(!unitLocationMap_.Equals(other.unitLocationMap_)) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      // Starts from 1 and XORs in the list's hash; an empty list still contributes its own hash
      // value.
      hash ^= unitLocationMap_.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      // Writes one tagged, length-prefixed record for each UnitLocationConfig, in list order.
      unitLocationMap_.WriteTo(output, _repeated_unitLocationMap_codec);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      // Mirrors WriteTo, so an empty map reports size 0.
      size += unitLocationMap_.CalculateSize(_repeated_unitLocationMap_codec);
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(ConfigUnitLocationMap other) {
      if (other == null) {
        return;
      }
      // Appends the source's entries, so two configs for the same kitchen type can both end up in
      // the list.
      unitLocationMap_.Add(other.unitLocationMap_);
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
            // Every occurrence of tag 10 appends one decoded UnitLocationConfig; all other tags
            // are skipped by the default branch.
            unitLocationMap_.AddEntriesFrom(input, _repeated_unitLocationMap_codec);
            break;
          }
        }
      }
    }
  }
  #endregion
}

#endregion Designer generated code
