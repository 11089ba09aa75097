/*
 * Defines four protobuf message classes for a kitchen layout. KitchenSpace holds an active kitchen
 * type and a list of Kitchen messages. Each Kitchen holds a type, a form and two lists of placed
 * entries, and each entry holds a type ID, an inventory ID, an optional Position and a rotation.
 * Every class serializes, sizes, parses, merges, clones and compares its fields in the same
 * pattern, recursing into nested messages through codecs or their own methods. Zero-valued fields
 * and a null Position are left off the wire, so WriteTo and CalculateSize must test identical
 * conditions.
 */
using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
#region Designer generated code


#pragma warning disable 1591, 0612, 3021
namespace TelteVio {
#region Messages
/// <summary>
/// Top-level message holding the active kitchen type and the list of Kitchen messages, which in
/// turn own their placed entries.
/// </summary>
public sealed class KitchenSpace : pb::IMessage<KitchenSpace> {
  /// <summary>
  /// Shared parser whose factory gives each parse a fresh empty KitchenSpace, so parsed results do
  /// not share state.
  /// </summary>
  private static readonly pb::MessageParser<KitchenSpace> _parser = new pb::MessageParser<KitchenSpace>(() => new KitchenSpace());
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public KitchenSpace() {
  }

  /// <summary>
  /// Copy constructor behind Clone: the enum is copied by value and the list is cloned, so editing
  /// the copy's Kitchens does not change this instance's list.
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public KitchenSpace(KitchenSpace other) : this() {
    activeKitchenID_ = other.activeKitchenID_;
    // RepeatedField.Clone deep-clones message elements, so the Kitchen objects in the copy are new
    // instances as well.
    kitchens_ = other.kitchens_.Clone();
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public static pb::MessageParser<KitchenSpace> Parser { get { return _parser; } }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public static pbr::MessageDescriptor Descriptor {
    // Index 2 selects this message's descriptor in KitchenSpaceReflection's file descriptor; the
    // indices used here are 0 for PositionalUnitEntry, 1 for PositionalComplexUnitEntry, 2 for
    // KitchenSpace and 3 for Kitchen.
    get { return global::TelteVio.KitchenSpaceReflection.Descriptor.MessageTypes[2]; }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  pbr::MessageDescriptor pb::IMessage.Descriptor {
    get { return Descriptor; }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public KitchenSpace Clone() {
    return new KitchenSpace(this);
  }

  /// <summary>Field number for the "activeKitchenID" field.</summary>
  public const int ActiveKitchenIDFieldNumber = 1;
  /// <summary>
  /// Proto3 enum field: 0 is the default and is treated as unset by every method below.
  /// </summary>
  private global::BelvaTro.KitchenTypeID activeKitchenID_ = 0;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public global::BelvaTro.KitchenTypeID ActiveKitchenID {
    get { return activeKitchenID_; }
    set {
      activeKitchenID_ = value;
    }
  }

  /// <summary>Field number for the "kitchens" field.</summary>
  public const int KitchensFieldNumber = 2;
  /// <summary>
  /// Tag 18 is field 2 with wire type 2 (length-delimited): (2 &lt;&lt; 3) | 2 = 18, so each
  /// Kitchen becomes its own tagged, length-prefixed record.
  /// </summary>
  private static readonly pb::FieldCodec<global::TelteVio.Kitchen> _repeated_kitchens_codec
      = pb::FieldCodec.ForMessage(18, global::TelteVio.Kitchen.Parser);
  /// <summary>
  /// Readonly and created with the instance, so Kitchens is never null; callers change the list
  /// through the returned collection itself.
  /// </summary>
  private readonly pbc::RepeatedField<global::TelteVio.Kitchen> kitchens_ = new pbc::RepeatedField<global::TelteVio.Kitchen>();
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public pbc::RepeatedField<global::TelteVio.Kitchen> Kitchens {
    get { return kitchens_; }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public override bool Equals(object other) {
    // Any object that is not a KitchenSpace becomes null through the as cast and compares unequal.
    return Equals(other as KitchenSpace);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public bool Equals(KitchenSpace other) {
    if (ReferenceEquals(other, null)) {
      return false;
    }
    if (ReferenceEquals(other, this)) {
      return true;
    }
    if (ActiveKitchenID != other.ActiveKitchenID) return false;
    // List equality is element by element in order, so the same kitchens in a different order are
    // not equal.
    if(!kitchens_.Equals(other.kitchens_)) return false;
    return true;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public override int GetHashCode() {
    // Hash starts at 1 and XORs in the active kitchen (only when nonzero) and the list's hash;
    // because the list hash depends on its contents, an instance mutated while used as a
    // dictionary key will no longer be found.
    int hash = 1;
    if (ActiveKitchenID != 0) hash ^= ActiveKitchenID.GetHashCode();
    hash ^= kitchens_.GetHashCode();
    return hash;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public override string ToString() {
    // Returns a JSON rendering for logging and debugging, not the binary wire form.
    return pb::JsonFormatter.ToDiagnosticString(this);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public void WriteTo(pb::CodedOutputStream output) {
    // Tag 8 is field 1 as a varint, (1 << 3) | 0; a zero enum writes nothing, so a default active
    // kitchen takes no bytes.
    if (ActiveKitchenID != 0) {
      output.WriteRawTag(8);
      output.WriteEnum((int) ActiveKitchenID);
    }
    // Writes every Kitchen in list order, each with tag 18; an empty list writes nothing.
    kitchens_.WriteTo(output, _repeated_kitchens_codec);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public int CalculateSize() {
    int size = 0;
    if (ActiveKitchenID != 0) {
      // One byte for the tag plus the varint length of the value: an enum value of 5 costs 1 + 1 =
      // 2 bytes, a value of 300 costs 1 + 2 = 3. This condition must match the one in WriteTo, or
      // the size will not match the bytes written.
      size += 1 + pb::CodedOutputStream.ComputeEnumSize((int) ActiveKitchenID);
    }
    // Adds the tag, length prefix and CalculateSize result of each Kitchen.
    size += kitchens_.CalculateSize(_repeated_kitchens_codec);
    return size;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public void MergeFrom(KitchenSpace other) {
    // A null source is ignored rather than throwing.
    if (other == null) {
      return;
    }
    // Only a nonzero active kitchen overwrites this one, so merging can never reset it back to 0.
    if (other.ActiveKitchenID != 0) {
      ActiveKitchenID = other.ActiveKitchenID;
    }
    // Appends the other list's entries after the existing ones rather than replacing them or
    // pairing them up; duplicates are kept.
    kitchens_.Add(other.kitchens_);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public void MergeFrom(pb::CodedInputStream input) {
    uint tag;
    // Reads tags until ReadTag returns 0, which marks the end of the input or of the current
    // nested message's length limit.
    while ((tag = input.ReadTag()) != 0) {
    switch(tag) {
        default:
          // Unrecognized tags are skipped, so input carrying extra fields still parses; those
          // fields are not kept for re-serialization.
          input.SkipLastField();
          break;
        case 8: {
          // A later occurrence of field 1 overwrites an earlier one; the int is cast without a
          // range check, so numbers not named in KitchenTypeID are kept as raw values.
          ActiveKitchenID = (global::BelvaTro.KitchenTypeID) input.ReadEnum();
          break;
        }
        case 18: {
          // Each tag-18 record is parsed as a new Kitchen and appended, so kitchens accumulate
          // across repeated records and across MergeFrom calls.
          kitchens_.AddEntriesFrom(input, _repeated_kitchens_codec);
          break;
        }
      }
    }
  }
}

/// <summary>
/// One kitchen: its type, its form and its placed units, kept in separate lists for simple and
/// complex entries.
/// </summary>
public sealed class Kitchen : pb::IMessage<Kitchen> {
  private static readonly pb::MessageParser<Kitchen> _parser = new pb::MessageParser<Kitchen>(() => new Kitchen());
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public Kitchen() {
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public Kitchen(Kitchen other) : this() {
    typeID_ = other.typeID_;
    form_ = other.form_;
    // Both entry lists are cloned element by element, so the copy's placements can be edited
    // independently.
    positionalUnits_ = other.positionalUnits_.Clone();
    positionalComplexUnits_ = other.positionalComplexUnits_.Clone();
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public static pb::MessageParser<Kitchen> Parser { get { return _parser; } }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public static pbr::MessageDescriptor Descriptor {
    // Index 3 in KitchenSpaceReflection's message list; the full index order is given at
    // KitchenSpace.Descriptor.
    get { return global::TelteVio.KitchenSpaceReflection.Descriptor.MessageTypes[3]; }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  pbr::MessageDescriptor pb::IMessage.Descriptor {
    get { return Descriptor; }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public Kitchen Clone() {
    return new Kitchen(this);
  }

  /// <summary>Field number for the "typeID" field.</summary>
  public const int TypeIDFieldNumber = 1;
  private global::BelvaTro.KitchenTypeID typeID_ = 0;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public global::BelvaTro.KitchenTypeID TypeID {
    get { return typeID_; }
    set {
      typeID_ = value;
    }
  }

  /// <summary>Field number for the "form" field.</summary>
  public const int FormFieldNumber = 2;
  /// <summary>
  /// Form is a separate enum from TypeID; both default to 0 and are omitted from the wire at 0.
  /// </summary>
  private global::BelvaTro.KitchenFormID form_ = 0;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public global::BelvaTro.KitchenFormID Form {
    get { return form_; }
    set {
      form_ = value;
    }
  }

  /// <summary>Field number for the "positionalUnits" field.</summary>
  public const int PositionalUnitsFieldNumber = 3;
  /// <summary>
  /// Tag 26 = (3 &lt;&lt; 3) | 2: field 3, length-delimited; each PositionalUnitEntry becomes one
  /// record.
  /// </summary>
  private static readonly pb::FieldCodec<global::TelteVio.PositionalUnitEntry> _repeated_positionalUnits_codec
      = pb::FieldCodec.ForMessage(26, global::TelteVio.PositionalUnitEntry.Parser);
  private readonly pbc::RepeatedField<global::TelteVio.PositionalUnitEntry> positionalUnits_ = new pbc::RepeatedField<global::TelteVio.PositionalUnitEntry>();
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public pbc::RepeatedField<global::TelteVio.PositionalUnitEntry> PositionalUnits {
    get { return positionalUnits_; }
  }

  /// <summary>Field number for the "positionalComplexUnits" field.</summary>
  public const int PositionalComplexUnitsFieldNumber = 4;
  /// <summary>
  /// Tag 34 = (4 &lt;&lt; 3) | 2: field 4, length-delimited, with one record per complex entry.
  /// </summary>
  private static readonly pb::FieldCodec<global::TelteVio.PositionalComplexUnitEntry> _repeated_positionalComplexUnits_codec
      = pb::FieldCodec.ForMessage(34, global::TelteVio.PositionalComplexUnitEntry.Parser);
  private readonly pbc::RepeatedField<global::TelteVio.PositionalComplexUnitEntry> positionalComplexUnits_ = new pbc::RepeatedField<global::TelteVio.PositionalComplexUnitEntry>();
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public pbc::RepeatedField<global::TelteVio.PositionalComplexUnitEntry> PositionalComplexUnits {
    get { return positionalComplexUnits_; }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public override bool Equals(object other) {
    return Equals(other as Kitchen);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public bool Equals(Kitchen other) {
    if (ReferenceEquals(other, null)) {
      return false;
    }
    if (ReferenceEquals(other, this)) {
      return true;
    }
    if (TypeID != other.TypeID) return false;
    if (Form != other.Form) return false;
    // Both lists must match element by element in order; the same units placed in another order
    // make the kitchens unequal.
    if(!positionalUnits_.Equals(other.positionalUnits_)) return false;
    if(!positionalComplexUnits_.Equals(other.positionalComplexUnits_)) return false;
    return true;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public override int GetHashCode() {
    int hash = 1;
    // Zero-valued enums are skipped when hashing; every other field is XORed into the running
    // hash, which starts from 1.
    if (TypeID != 0) hash ^= TypeID.GetHashCode();
    if (Form != 0) hash ^= Form.GetHashCode();
    hash ^= positionalUnits_.GetHashCode();
    hash ^= positionalComplexUnits_.GetHashCode();
    return hash;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public override string ToString() {
    return pb::JsonFormatter.ToDiagnosticString(this);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public void WriteTo(pb::CodedOutputStream output) {
    // Fields are written in field-number order: TypeID (tag 8), Form (tag 16), then the two lists;
    // MergeFrom(CodedInputStream) accepts them in any order.
    if (TypeID != 0) {
      output.WriteRawTag(8);
      output.WriteEnum((int) TypeID);
    }
    if (Form != 0) {
      output.WriteRawTag(16);
      output.WriteEnum((int) Form);
    }
    // All simple entries are written before all complex entries, so the two kinds never interleave
    // on the wire.
    positionalUnits_.WriteTo(output, _repeated_positionalUnits_codec);
    positionalComplexUnits_.WriteTo(output, _repeated_positionalComplexUnits_codec);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public int CalculateSize() {
    int size = 0;
    if (TypeID != 0) {
      // Each set enum adds a one-byte tag plus its varint; a kitchen with TypeID 2, Form 0 and
      // empty lists sizes to 1 + 1 = 2 bytes.
      size += 1 + pb::CodedOutputStream.ComputeEnumSize((int) TypeID);
    }
    if (Form != 0) {
      size += 1 + pb::CodedOutputStream.ComputeEnumSize((int) Form);
    }
    size += positionalUnits_.CalculateSize(_repeated_positionalUnits_codec);
    size += positionalComplexUnits_.CalculateSize(_repeated_positionalComplexUnits_codec);
    return size;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public void MergeFrom(Kitchen other) {
    if (other == null) {
      return;
    }
    // Scalar fields take the other's value only when it is nonzero; the lists below are
    // concatenated.
    if (other.TypeID != 0) {
      TypeID = other.TypeID;
    }
    if (other.Form != 0) {
      Form = other.Form;
    }
    // Entries are appended, not matched by InventoryID, so merging the same kitchen twice doubles
    // its placements.
    positionalUnits_.Add(other.positionalUnits_);
    positionalComplexUnits_.Add(other.positionalComplexUnits_);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public void MergeFrom(pb::CodedInputStream input) {
    uint tag;
    // Same loop as in KitchenSpace: it stops at tag 0 and skips unrecognized tags.
    while ((tag = input.ReadTag()) != 0) {
    switch(tag) {
        default:
          input.SkipLastField();
          break;
        case 8: {
          // Writes the backing field directly; the setter does nothing extra, so this has the same
          // effect as setting TypeID.
          typeID_ = (global::BelvaTro.KitchenTypeID) input.ReadEnum();
          break;
        }
        case 16: {
          form_ = (global::BelvaTro.KitchenFormID) input.ReadEnum();
          break;
        }
        case 26: {
          // Tag 26 records go to the simple list and tag 34 records to the complex list; the tag
          // alone decides which list an entry lands in.
          positionalUnits_.AddEntriesFrom(input, _repeated_positionalUnits_codec);
          break;
        }
        case 34: {
          positionalComplexUnits_.AddEntriesFrom(input, _repeated_positionalComplexUnits_codec);
          break;
        }
      }
    }
  }
}

/// <summary>
/// A placed unit: a device type, an inventory ID, an optional Position message and an integer
/// rotation.
/// </summary>
public sealed class PositionalUnitEntry : pb::IMessage<PositionalUnitEntry> {
  private static readonly pb::MessageParser<PositionalUnitEntry> _parser = new pb::MessageParser<PositionalUnitEntry>(() => new PositionalUnitEntry());
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public PositionalUnitEntry() {
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public PositionalUnitEntry(PositionalUnitEntry other) : this() {
    unitTypeID_ = other.unitTypeID_;
    inventoryID_ = other.inventoryID_;
    // Goes through the Position setter; a null Position stays null, and a present one is cloned so
    // the copy does not share it.
    Position = other.position_ != null ? other.Position.Clone() : null;
    rotation_ = other.rotation_;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public static pb::MessageParser<PositionalUnitEntry> Parser { get { return _parser; } }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public static pbr::MessageDescriptor Descriptor {
    // Index 0: the first message in KitchenSpaceReflection's descriptor.
    get { return global::TelteVio.KitchenSpaceReflection.Descriptor.MessageTypes[0]; }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  pbr::MessageDescriptor pb::IMessage.Descriptor {
    get { return Descriptor; }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public PositionalUnitEntry Clone() {
    return new PositionalUnitEntry(this);
  }

  /// <summary>Field number for the "unitTypeID" field.</summary>
  public const int UnitTypeIDFieldNumber = 1;
  private global::BelvaTro.DeviceTypeID unitTypeID_ = 0;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public global::BelvaTro.DeviceTypeID UnitTypeID {
    get { return unitTypeID_; }
    set {
      unitTypeID_ = value;
    }
  }

  /// <summary>Field number for the "inventoryID" field.</summary>
  public const int InventoryIDFieldNumber = 2;
  /// <summary>
  /// Unsigned 64-bit ID; 0 counts as unset and is neither written nor merged.
  /// </summary>
  private ulong inventoryID_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public ulong InventoryID {
    get { return inventoryID_; }
    set {
      inventoryID_ = value;
    }
  }

  /// <summary>Field number for the "position" field.</summary>
  public const int PositionFieldNumber = 3;
  /// <summary>
  /// The only reference-typed field: null means no position, which is distinct from a Position with
  /// all default values, since that one is still written.
  /// </summary>
  private global::ZalvoNix.Position position_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public global::ZalvoNix.Position Position {
    get { return position_; }
    set {
      position_ = value;
    }
  }

  /// <summary>Field number for the "rotation" field.</summary>
  public const int RotationFieldNumber = 4;
  /// <summary>
  /// Signed; negative values serialize as 10-byte varints because int32 is sign-extended on the
  /// wire.
  /// </summary>
  private int rotation_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public int Rotation {
    get { return rotation_; }
    set {
      rotation_ = value;
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public override bool Equals(object other) {
    return Equals(other as PositionalUnitEntry);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public bool Equals(PositionalUnitEntry other) {
    if (ReferenceEquals(other, null)) {
      return false;
    }
    if (ReferenceEquals(other, this)) {
      return true;
    }
    if (UnitTypeID != other.UnitTypeID) return false;
    if (InventoryID != other.InventoryID) return false;
    // object.Equals handles nulls: two null positions are equal, a null and a non-null one are
    // not, and otherwise Position's own Equals decides.
    if (!object.Equals(Position, other.Position)) return false;
    if (Rotation != other.Rotation) return false;
    return true;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public override int GetHashCode() {
    int hash = 1;
    if (UnitTypeID != 0) hash ^= UnitTypeID.GetHashCode();
    if (InventoryID != 0UL) hash ^= InventoryID.GetHashCode();
    // Position contributes to the hash only when present, in line with null being its unset state.
    if (position_ != null) hash ^= Position.GetHashCode();
    if (Rotation != 0) hash ^= Rotation.GetHashCode();
    return hash;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public override string ToString() {
    return pb::JsonFormatter.ToDiagnosticString(this);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public void WriteTo(pb::CodedOutputStream output) {
    if (UnitTypeID != 0) {
      output.WriteRawTag(8);
      output.WriteEnum((int) UnitTypeID);
    }
    // Tag 16 = (2 << 3) | 0, a varint; an InventoryID of 1000 writes the tag byte followed by two
    // varint bytes.
    if (InventoryID != 0UL) {
      output.WriteRawTag(16);
      output.WriteUInt64(InventoryID);
    }
    // Tag 26 marks a length-delimited nested message; WriteMessage writes the Position's size
    // followed by its bytes, even when that Position is empty.
    if (position_ != null) {
      output.WriteRawTag(26);
      output.WriteMessage(Position);
    }
    // Tag 32 = (4 << 3) | 0, a varint.
    if (Rotation != 0) {
      output.WriteRawTag(32);
      output.WriteInt32(Rotation);
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public int CalculateSize() {
    int size = 0;
    if (UnitTypeID != 0) {
      size += 1 + pb::CodedOutputStream.ComputeEnumSize((int) UnitTypeID);
    }
    if (InventoryID != 0UL) {
      size += 1 + pb::CodedOutputStream.ComputeUInt64Size(InventoryID);
    }
    if (position_ != null) {
      // ComputeMessageSize covers the length prefix plus the Position's own size, so an empty
      // Position still costs 1 + 1 = 2 bytes.
      size += 1 + pb::CodedOutputStream.ComputeMessageSize(Position);
    }
    if (Rotation != 0) {
      // A rotation of 90 adds 1 + 1 bytes; a negative rotation adds 1 + 10.
      size += 1 + pb::CodedOutputStream.ComputeInt32Size(Rotation);
    }
    return size;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public void MergeFrom(PositionalUnitEntry other) {
    if (other == null) {
      return;
    }
    if (other.UnitTypeID != 0) {
      UnitTypeID = other.UnitTypeID;
    }
    if (other.InventoryID != 0UL) {
      InventoryID = other.InventoryID;
    }
    // Position is merged field by field into the existing instance rather than replaced; an empty
    // one is created first if none exists.
    if (other.position_ != null) {
      if (position_ == null) {
        position_ = new global::ZalvoNix.Position();
      }
      Position.MergeFrom(other.Position);
    }
    if (other.Rotation != 0) {
      Rotation = other.Rotation;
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
          unitTypeID_ = (global::BelvaTro.DeviceTypeID) input.ReadEnum();
          break;
        }
        case 16: {
          // For scalar fields the last occurrence wins, so a repeated tag 16 keeps the last ID
          // read.
          InventoryID = input.ReadUInt64();
          break;
        }
        case 26: {
          // Reuses an existing Position, so two tag-26 records in one stream merge into a single
          // Position instead of the second replacing the first.
          if (position_ == null) {
            position_ = new global::ZalvoNix.Position();
          }
          input.ReadMessage(position_);
          break;
        }
        case 32: {
          Rotation = input.ReadInt32();
          break;
        }
      }
    }
  }
}

/// <summary>
/// Same layout and behavior as PositionalUnitEntry, except that the first field is a
/// ComplexDeviceTypeID; a Kitchen keeps the two kinds in separate lists.
/// </summary>
public sealed class PositionalComplexUnitEntry : pb::IMessage<PositionalComplexUnitEntry> {
  private static readonly pb::MessageParser<PositionalComplexUnitEntry> _parser = new pb::MessageParser<PositionalComplexUnitEntry>(() => new PositionalComplexUnitEntry());
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public PositionalComplexUnitEntry() {
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public PositionalComplexUnitEntry(PositionalComplexUnitEntry other) : this() {
    complexUnitTypeID_ = other.complexUnitTypeID_;
    inventoryID_ = other.inventoryID_;
    // Position is cloned when present, as in PositionalUnitEntry's copy constructor.
    Position = other.position_ != null ? other.Position.Clone() : null;
    rotation_ = other.rotation_;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public static pb::MessageParser<PositionalComplexUnitEntry> Parser { get { return _parser; } }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public static pbr::MessageDescriptor Descriptor {
    // Index 1 in KitchenSpaceReflection's message list.
    get { return global::TelteVio.KitchenSpaceReflection.Descriptor.MessageTypes[1]; }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  pbr::MessageDescriptor pb::IMessage.Descriptor {
    get { return Descriptor; }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public PositionalComplexUnitEntry Clone() {
    return new PositionalComplexUnitEntry(this);
  }

  /// <summary>Field number for the "complexUnitTypeID" field.</summary>
  public const int ComplexUnitTypeIDFieldNumber = 1;
  private global::BelvaTro.ComplexDeviceTypeID complexUnitTypeID_ = 0;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public global::BelvaTro.ComplexDeviceTypeID ComplexUnitTypeID {
    get { return complexUnitTypeID_; }
    set {
      complexUnitTypeID_ = value;
    }
  }

  /// <summary>Field number for the "inventoryID" field.</summary>
  public const int InventoryIDFieldNumber = 2;
  /// <summary>
  /// 0 is the unset value, skipped by WriteTo, CalculateSize, GetHashCode and MergeFrom.
  /// </summary>
  private ulong inventoryID_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public ulong InventoryID {
    get { return inventoryID_; }
    set {
      inventoryID_ = value;
    }
  }

  /// <summary>Field number for the "position" field.</summary>
  public const int PositionFieldNumber = 3;
  private global::ZalvoNix.Position position_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public global::ZalvoNix.Position Position {
    get { return position_; }
    set {
      position_ = value;
    }
  }

  /// <summary>Field number for the "rotation" field.</summary>
  public const int RotationFieldNumber = 4;
  private int rotation_;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public int Rotation {
    get { return rotation_; }
    set {
      rotation_ = value;
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public override bool Equals(object other) {
    return Equals(other as PositionalComplexUnitEntry);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public bool Equals(PositionalComplexUnitEntry other) {
    if (ReferenceEquals(other, null)) {
      return false;
    }
    if (ReferenceEquals(other, this)) {
      return true;
    }
    if (ComplexUnitTypeID != other.ComplexUnitTypeID) return false;
    if (InventoryID != other.InventoryID) return false;
    // Null-aware comparison of positions that delegates to Position.Equals when both are present.
    if (!object.Equals(Position, other.Position)) return false;
    if (Rotation != other.Rotation) return false;
    return true;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public override int GetHashCode() {
    int hash = 1;
    if (ComplexUnitTypeID != 0) hash ^= ComplexUnitTypeID.GetHashCode();
    if (InventoryID != 0UL) hash ^= InventoryID.GetHashCode();
    if (position_ != null) hash ^= Position.GetHashCode();
    if (Rotation != 0) hash ^= Rotation.GetHashCode();
    return hash;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public override string ToString() {
    return pb::JsonFormatter.ToDiagnosticString(this);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public void WriteTo(pb::CodedOutputStream output) {
    if (ComplexUnitTypeID != 0) {
      output.WriteRawTag(8);
      output.WriteEnum((int) ComplexUnitTypeID);
    }
    if (InventoryID != 0UL) {
      output.WriteRawTag(16);
      output.WriteUInt64(InventoryID);
    }
    if (position_ != null) {
      output.WriteRawTag(26);
      output.WriteMessage(Position);
    }
    // Rotation is written last with tag 32, and only when nonzero; a missing rotation reads back
    // as the default 0.
    if (Rotation != 0) {
      output.WriteRawTag(32);
      output.WriteInt32(Rotation);
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public int CalculateSize() {
    int size = 0;
    if (ComplexUnitTypeID != 0) {
      size += 1 + pb::CodedOutputStream.ComputeEnumSize((int) ComplexUnitTypeID);
    }
    if (InventoryID != 0UL) {
      size += 1 + pb::CodedOutputStream.ComputeUInt64Size(InventoryID);
    }
    if (position_ != null) {
      // Must test the same null condition as WriteTo so the reported size matches the bytes
      // written.
      size += 1 + pb::CodedOutputStream.ComputeMessageSize(Position);
    }
    if (Rotation != 0) {
      size += 1 + pb::CodedOutputStream.ComputeInt32Size(Rotation);
    }
    return size;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public void MergeFrom(PositionalComplexUnitEntry other) {
    if (other == null) {
      return;
    }
    if (other.ComplexUnitTypeID != 0) {
      ComplexUnitTypeID = other.ComplexUnitTypeID;
    }
    if (other.InventoryID != 0UL) {
      InventoryID = other.InventoryID;
    }
    // A present Position is merged into this one, so fields the other leaves at default do not
    // clear fields already set here.
    if (other.position_ != null) {
      if (position_ == null) {
        position_ = new global::ZalvoNix.Position();
      }
      Position.MergeFrom(other.Position);
    }
    if (other.Rotation != 0) {
      Rotation = other.Rotation;
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public void MergeFrom(pb::CodedInputStream input) {
    uint tag;
    // Reads until tag 0; tags other than 8, 16, 26 and 32 are skipped.
    while ((tag = input.ReadTag()) != 0) {
    switch(tag) {
        default:
          input.SkipLastField();
          break;
        case 8: {
          complexUnitTypeID_ = (global::BelvaTro.ComplexDeviceTypeID) input.ReadEnum();
          break;
        }
        case 16: {
          InventoryID = input.ReadUInt64();
          break;
        }
        // The existing position_ is reused, so repeated tag-26 records merge into one Position.
        case 26: {
          if (position_ == null) {
            position_ = new global::ZalvoNix.Position();
          }
          input.ReadMessage(position_);
          break;
        }
        // Rotation arrives as a sign-extended varint and is read back as a 32-bit int.
        case 32: {
          Rotation = input.ReadInt32();
          break;
        }
      }
    }
  }
}

#endregion
}

#pragma warning restore 1591, 0612, 3021
#endregion Designer generated code
