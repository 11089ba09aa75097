/*
 * Defines a protocol buffer message that holds a repeated list of uint values, plus a static
 * holder for a file descriptor. In ChangedFields, every operation goes through the single
 * RepeatedField: serializing, sizing, merging, equality, hashing and cloning. A shared static
 * codec describes field 1 for these operations. PdataGameBaseReflection builds its descriptor
 * once, in its static constructor. It uses embedded bytes and the descriptors of other reflection
 * classes, and registers PDataGameBase with its parser and property names.
 */
namespace TelteVio {
  public sealed class ChangedFields : Google.Protobuf.IMessage<ChangedFields>, Google.Protobuf.IMessage, global::System.IEquatable<ChangedFields>, Google.Protobuf.IDeepCloneable<ChangedFields> {
    public const int ChangedFields_FieldNumber = 1;
    /// <summary>
    /// Readonly, so callers can edit the list's contents through ChangedFields_ but can never
    /// replace the list itself.
    /// </summary>
    private readonly Google.Protobuf.Collections.RepeatedField<uint> changedFields_ = new Google.Protobuf.Collections.RepeatedField<uint>();
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public ChangedFields() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public ChangedFields(ChangedFields other) : this() {
      // The field initializer first creates an empty list, and this line then replaces it with a
      // clone of the other message's list. Because the elements are uint values, the copy shares
      // no state with the source.
      changedFields_ = other.changedFields_.Clone();
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static Google.Protobuf.MessageParser<ChangedFields> Parser {
      get { return _parser; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static Google.Protobuf.Reflection.MessageDescriptor Descriptor {
      // Takes entry 1 of PdataCommonReflection's message types, not a message type from
      // PdataGameBaseReflection below.
      get { return global::TelteVio.PdataCommonReflection.Descriptor.MessageTypes[1]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    Google.Protobuf.Reflection.MessageDescriptor Google.Protobuf.IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public ChangedFields Clone() {
      return new ChangedFields(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public Google.Protobuf.Collections.RepeatedField<uint> ChangedFields_ {
      get { return changedFields_; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as ChangedFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(ChangedFields other) {
      if (object.ReferenceEquals(other, null)) {
        return false;
      }
      if (object.ReferenceEquals(other, this)) {
        return true;
      }
      // RepeatedField equality compares element by element in order. So [3, 5] and [5, 3] are
      // unequal.
      if(!changedFields_.Equals(other.changedFields_)) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      // Starts from 1 and XORs in the list's hash, so two messages that are equal under Equals
      // hash alike.
      hash ^= changedFields_.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return Google.Protobuf.JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(Google.Protobuf.CodedOutputStream output) {
      // The codec is built with tag 10, which is field 1 with wire type 2. The values are
      // therefore written packed: a single tag, then a length, then the varints.
      changedFields_.WriteTo(output, _repeated_changedFields_codec);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      // Uses the same codec as WriteTo, so the size reported matches the bytes written. An empty
      // list contributes 0 bytes.
      size += changedFields_.CalculateSize(_repeated_changedFields_codec);
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(ChangedFields other) {
      if (other == null) {
        return;
      }
      // Appends rather than replaces, and duplicates are kept. Merging [1, 2] into [2] yields [2,
      // 1, 2]. A null argument leaves the message unchanged.
      changedFields_.Add(other.changedFields_);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(Google.Protobuf.CodedInputStream input) {
      uint tag;
      // ReadTag returns 0 at the end of the input, which ends the loop.
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            // Any tag other than 8 or 10 is skipped and not kept anywhere. Unknown fields are
            // therefore lost when the message is written back out.
            input.SkipLastField();
            break;
          // Tag 8 is field 1 as a single varint (1 << 3 | 0), and tag 10 is field 1 packed (1 << 3
          // | 2). Both forms are accepted, and AddEntriesFrom appends either one to the list.
          case 8:
          case 10: {
            changedFields_.AddEntriesFrom(input, _repeated_changedFields_codec);
            break;
          }
        }
      }
    }

    /// <summary>
    /// The factory gives the parser a fresh empty message to merge each input into.
    /// </summary>
    private static readonly Google.Protobuf.MessageParser<ChangedFields> _parser = new Google.Protobuf.MessageParser<ChangedFields>(() => new ChangedFields());
    private static readonly Google.Protobuf.FieldCodec<uint> _repeated_changedFields_codec
        = Google.Protobuf.FieldCodec.ForUInt32(10);
  }

  public static class PdataGameBaseReflection {
    #region Descriptor
    public static Google.Protobuf.Reflection.FileDescriptor Descriptor {
      get { return descriptor; }
    }
    private static Google.Protobuf.Reflection.FileDescriptor descriptor;
    /// <summary>
    /// Runs once, on first access to this class. It also touches the Descriptor of each dependency
    /// listed below, which initializes those reflection classes first.
    /// </summary>
    static PdataGameBaseReflection() {
      // The string pieces are joined and then Base64-decoded into the serialized file descriptor
      // bytes.
      byte[] descriptorData = global::System.Convert.FromBase64String(
          string.Concat(
            "ChtwZGF0YS9wZGF0YV9nYW1lX2Jhc2UucHJvdG8SBXBkYXRhGhJwZGF0YV9j",
            "b21tb24ucHJvdG8aCWFkcy5wcm90bxoLc3RhdHMucHJvdG8aD2ludmVudG9y",
            "eS5wcm90bxoMY2hlc3RzLnByb3RvGhRiYXR0bGVfcmVzdWx0cy5wcm90bxoM",
            "dG9rZW5zLnByb3RvGg1pbnZpdGVzLnByb3RvGgxlbmVyZ3kucHJvdG8aDXJl",
            "Y2lwZXMucHJvdG8aDG9mZmVycy5wcm90bxoSYWNoaWV2ZW1lbnRzLnByb3Rv",
            "Gg5taXNzaW9ucy5wcm90bxoMcXVlc3RzLnByb3RvGhNraXRjaGVuX3NwYWNl",
            "LnByb3RvGhlzcGVjaWFsX2Nvb3BfZXZlbnRzLnByb3RvGhJkYWlseV9sZXZl",
            "bHMucHJvdG8igwUKDVBEYXRhR2FtZUJhc2USKwoNQ2hhbmdlZEZpZWxkcxgB",
            "IAEoCzIULnBkYXRhLkNoYW5nZWRGaWVsZHMSHwoHVmVyc2lvbhgCIAEoCzIO",
            "LnBkYXRhLlZlcnNpb24SHwoHSW52aXRlcxgDIAEoCzIOLnBkYXRhLkludml0",
            "ZXMSFwoDQWRzGAQgASgLMgoucGRhdGEuQWRzEhsKBVN0YXRzGAUgASgLMgwu",
            "cGRhdGEuU3RhdHMSIwoJSW52ZW50b3J5GAYgASgLMhAucGRhdGEuSW52ZW50",
            "b3J5EiUKCEtpdGNoZW5zGAcgASgLMhMucGRhdGEuS2l0Y2hlblNwYWNlEh0K",
            "BkNoZXN0cxgIIAEoCzINLnBkYXRhLkNoZXN0cxIrCg1CYXR0bGVSZXN1bHRz",
            "GAkgASgLMhQucGRhdGEuQmF0dGxlUmVzdWx0cxIdCgZUb2tlbnMYCiABKAsy",
            "DS5wZGF0YS5Ub2tlbnMSHQoGRW5lcmd5GAsgASgLMg0ucGRhdGEuRW5lcmd5",
            "EiMKB1JlY2lwZXMYDCABKAsyEi5wZGF0YS5SZWNpcGVzTGlzdBIdCgZPZmZl",
            "cnMYDSABKAsyDS5wZGF0YS5PZmZlcnMSKQoMQWNoaWV2ZW1lbnRzGA4gASgL",
            "MhMucGRhdGEuQWNoaWV2ZW1lbnRzEiEKCE1pc3Npb25zGA8gASgLMg8ucGRh",
            "dGEuTWlzc2lvbnMSHQoGUXVlc3RzGBAgASgLMg0ucGRhdGEuUXVlc3RzEh0K",
            "BkV2ZW50cxgRIAEoCzINLnBkYXRhLkV2ZW50cxInCgtEYWlseUxldmVscxgS",
            "IAEoCzISLnBkYXRhLkRhaWx5TGV2ZWxzQihaHGdpem1vL2dhbWUvcHJvdG8v",
            "cGRhdGE7cGRhdGGqAgdNU1BEYXRhYgZwcm90bzM="));
      // Builds the descriptor from those bytes and resolves its imports against the 17 dependency
      // descriptors. It then maps PDataGameBase, through its parser, to 18 property names, from
      // ChangedFields through DailyLevels.
      descriptor = Google.Protobuf.Reflection.FileDescriptor.FromGeneratedCode(descriptorData,
          new Google.Protobuf.Reflection.FileDescriptor[] { global::TelteVio.PdataCommonReflection.Descriptor, global::TelteVio.AdsReflection.Descriptor, global::TelteVio.StatsReflection.Descriptor, global::TelteVio.InventoryReflection.Descriptor, global::TelteVio.ChestsReflection.Descriptor, global::TelteVio.BattleResultsReflection.Descriptor, global::TelteVio.TokensReflection.Descriptor, global::TelteVio.InvitesReflection.Descriptor, global::TelteVio.EnergyReflection.Descriptor, global::TelteVio.RecipesReflection.Descriptor, global::TelteVio.OffersReflection.Descriptor, global::TelteVio.AchievementsReflection.Descriptor, global::TelteVio.MissionsReflection.Descriptor, global::TelteVio.QuestsReflection.Descriptor, global::TelteVio.KitchenSpaceReflection.Descriptor, global::TelteVio.SpecialCoopEventsReflection.Descriptor, global::TelteVio.DailyLevelsReflection.Descriptor, },
          new Google.Protobuf.Reflection.GeneratedClrTypeInfo(null, new Google.Protobuf.Reflection.GeneratedClrTypeInfo[] {
            new Google.Protobuf.Reflection.GeneratedClrTypeInfo(typeof(global::TelteVio.PDataGameBase), global::TelteVio.PDataGameBase.Parser, new[]{ "ChangedFields", "Version", "Invites", "Ads", "Stats", "Inventory", "Kitchens", "Chests", "BattleResults", "Tokens", "Energy", "Recipes", "Offers", "Achievements", "Missions", "Quests", "Events", "DailyLevels" }, null, null, null)
          }));
    }
    #endregion

  }
}
