/*
 * Builds the protobuf reflection descriptor for the arena events schema and defines
 * ArenaHeartbeat, a message that carries one 64-bit Time value. The static constructor of
 * ArenaEventsReflection decodes an embedded base64 descriptor, links it to four dependency
 * descriptors, and binds each message type to its CLR class, parser and property names. Each
 * message class then finds its own descriptor by index in that shared descriptor, so the order of
 * the type list matters. ArenaHeartbeat follows proto3 rules: a zero Time is neither written nor
 * merged, so zero and absent look the same on the wire.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace AlleZo {
  /// <summary>Holder for reflection information generated from events/arena_events.proto</summary>
  public static class ArenaEventsReflection {
    #region Descriptor
    /// <summary>
    /// Returns the descriptor built by the static constructor; the runtime runs that constructor
    /// before the first access to any static member, so callers never see it unset.
    /// </summary>
    public static pbr::FileDescriptor Descriptor {
      get { return descriptor; }
    }
    /// <summary>
    /// Assigned exactly once, in the static constructor, and only read afterwards.
    /// </summary>
    private static pbr::FileDescriptor descriptor;

    /// <summary>
    /// Any exception thrown here, such as a malformed base64 string, reaches callers as a
    /// TypeInitializationException on first use of any member of this class.
    /// </summary>
    static ArenaEventsReflection() {
      // The concatenated pieces form one base64 text that decodes to a serialized file descriptor;
      // splitting it into short literals does not change the bytes.
      byte[] descriptorData = global::System.Convert.FromBase64String(
          string.Concat(
            "ChlldmVudHMvYXJlbmFfZXZlbnRzLnByb3RvEgZldmVudHMaNmdpdGh1Yi5j",
            "b20vbXdpdGtvdy9nby1wcm90by12YWxpZGF0b3JzL3ZhbGlkYXRvci5wcm90",
            "bxojY29uZmlnL2NvbmZpZ19hcmVuYXNfbWVzc2FnZXMucHJvdG8aGmNvbmZp",
            "Zy9jb25maWdfcmV3YXJkLnByb3RvGhljb21tb24vY29uZmlnX2VudW1zLnBy",
            "b3RvIh4KDkFyZW5hSGVhcnRiZWF0EgwKBFRpbWUYASABKAMifQoKQXJlbmFF",
            "cnJvchIPCgdNZXNzYWdlGAEgASgJEioKBENvZGUYAiABKA4yHC5ldmVudHMu",
            "QXJlbmFFcnJvci5FcnJvckNvZGUiMgoJRXJyb3JDb2RlEgoKBkNvbW1vbhAA",
            "EhkKFUFwcGx5Q29uc3VtYWJsZUZhaWxlZBABIoABCg1BcmVuYVByZXNlbmNl",
            "EisKBkpvaW5lZBgBIAMoCzIbLmV2ZW50cy5BcmVuYVByZXNlbmNlLkVudHJ5",
            "EikKBExlZnQYAiADKAsyGy5ldmVudHMuQXJlbmFQcmVzZW5jZS5FbnRyeRoX",
            "CgVFbnRyeRIOCgZVc2VySUQYASABKAkiIAoIUG9zaXRpb24SCQoBeBgBIAEo",
            "BRIJCgF5GAIgASgFIiUKDVdvcmxkUG9zaXRpb24SCQoBeBgBIAEoAhIJCgF5",
            "GAIgASgCIroBCgdDb250ZW50EikKBHR5cGUYASABKA4yGy5ldmVudHMuQ29u",
            "dGVudC5Db250ZW50VHlwZRIKCgJpZBgCIAEoBRIPCgdpdGVtX2lkGAMgASgF",
            "EiAKB2NvbnRlbnQYBCABKAsyDy5ldmVudHMuQ29udGVudCJFCgtDb250ZW50",
            "VHlwZRIICgROb25lEAASCgoGUGxheWVyEAESCgoGRGV2aWNlEAISBwoDUGFu",
            "EAMSCwoHUHJvZHVjdBAEIl4KBENlbGwSIgoIcG9zaXRpb24YASABKAsyEC5l",
            "dmVudHMuUG9zaXRpb24SIAoHY29udGVudBgCIAEoCzIPLmV2ZW50cy5Db250",
            "ZW50EhAKCFJvdGF0aW9uGAMgASgFIrkCCg1LZWVwZXJDb250ZW50EikKBHR5",
            "cGUYASABKA4yGy5ldmVudHMuQ29udGVudC5Db250ZW50VHlwZRIOCgZpdGVt",
            "SUQYAiABKAUSEAoIa2VlcGVySUQYAyABKAUSCgoCaWQYBCABKAUSDQoFc3Rh",
            "dGUYBSABKAUSEAoIcHJvZ3Jlc3MYBiABKAISFAoMcHJvZ3Jlc3NPdmVyGAcg",
            "ASgCEg8KB3Zpc2libGUYCCABKAgSMQoNcHJvY2Vzc1N0YWdlcxgJIAMoDjIa",
            "LmNvbmZpZ19jb21tb24uU3RhZ2VUeXBlSUQSJwoIcHJvZHVjdHMYCiADKAsy",
            "FS5ldmVudHMuS2VlcGVyQ29udGVudBIVCg1wcm9ncmVzc1NjYWxlGAsgASgC",
            "EhQKDHByb2dyZXNzVHlwZRgMIAEoBSJQChNQbGF5ZXJXb3JsZFBvc2l0aW9u",
            "EhAKCHBsYXllcklkGAEgASgFEicKCHBvc2l0aW9uGAIgASgLMhUuZXZlbnRz",
            "LldvcmxkUG9zaXRpb24iLgoPRGV2aWNlU3RhdGVEYXRhEgoKAklkGAEgASgF",
            "Eg8KB3N0YXRlSWQYAiABKAUicwoJR2FtZVN0YXRlEgoKAklkGAEgASgFEiwK",
            "DWtlZXBlckNvbnRlbnQYAiADKAsyFS5ldmVudHMuS2VlcGVyQ29udGVudBIs",
            "CgtkZXZpY2VTdGF0ZRgDIAMoCzIXLmV2ZW50cy5EZXZpY2VTdGF0ZURhdGEi",
            "YwoNQ29tcGxleERldmljZRI/ChNDb21wbGV4RGV2aWNlVHlwZUlEGAEgASgO",
            "MiIuY29uZmlnX2NvbW1vbi5Db21wbGV4RGV2aWNlVHlwZUlEEhEKCWVudGl0",
            "eUlEcxgCIAMoBSIzCgtJbXByb3ZlbWVudBIVCg1JbXByb3ZlbWVudElEGAEg",
            "ASgNEg0KBUNvdW50GAIgASgNIn4KB0tpdGNoZW4SGQoDZW52GAEgAygLMgwu",
            "ZXZlbnRzLkNlbGwSLQoOY29tcGxleERldmljZXMYAiADKAsyFS5ldmVudHMu",
            "Q29tcGxleERldmljZRIpCgxpbXByb3ZlbWVudHMYAyADKAsyEy5ldmVudHMu",
            "SW1wcm92ZW1lbnQijQEKDFVzZXJTZXR0aW5ncxIOCgZVc2VySUQYASABKAkS",
            "DAoETmFtZRgCIAEoCRIMCgRMYW5nGAMgASgJEg4KBlJlZ2lvbhgEIAEoCRIR",
            "CglBdmF0YXJVUkwYBSABKAkSEwoLQ2hhcmFjdGVySUQYBiABKAUSGQoRVmlz",
            "dWFsQ2hhcmFjdGVySUQYByABKA0igggKC0dhbWVNZXNzYWdlEioKBHR5cGUY",
            "ASABKA4yHC5jb25maWdfZ2FtZS5HYW1lTWVzc2FnZVR5cGUSCgoCaWQYAiAB",
            "KAUSEAoIa2VlcGVySWQYAyABKAUSIgoIcG9zaXRpb24YBCABKAsyEC5ldmVu",
            "dHMuUG9zaXRpb24SIAoHa2l0Y2hlbhgFIAEoCzIPLmV2ZW50cy5LaXRjaGVu",
            "EgwKBGNvc3QYBiABKAUSDAoEdGlwcxgHIAEoBRIzCg1raXRjaGVuVHlwZUlk",
            "GAggASgOMhwuY29uZmlnX2NvbW1vbi5LaXRjaGVuVHlwZUlEEjMKDWtpdGNo",
            "ZW5Gb3JtSWQYCSABKA4yHC5jb25maWdfY29tbW9uLktpdGNoZW5Gb3JtSUQS",
            "DQoFZXJyb3IYCiABKAkSJAoJZ2FtZVN0YXRlGAsgASgLMhEuZXZlbnRzLkdh",
            "bWVTdGF0ZRI1Cg5hcmVuYUxldmVsVHlwZRgMIAEoDjIdLmNvbmZpZ19jb21t",
            "b24uQXJlbmFMZXZlbFR5cGUSOQoUcGxheWVyc1dvcmxkUG9zaXRpb24YDSAD",
            "KAsyGy5ldmVudHMuUGxheWVyV29ybGRQb3NpdGlvbhIRCgl0aW1lU3RhbXAY",
            "DiABKAMSEQoJdGhpbmtUaW1lGA8gASgBEisKDVVzZXJzU2V0dGluZ3MYECAD",
            "KAsyFC5ldmVudHMuVXNlclNldHRpbmdzEisKClJld2FyZExpc3QYESABKAsy",
            "Fy5jb25maWdfZ2FtZS5SZXdhcmRMaXN0EkwKGmFkZGl0aW9uYWxEZWZlYXRD",
            "b25kaXRpb25zGBIgAygOMiguY29uZmlnX2NvbW1vbi5BZGRpdGlvbmFsRGVm",
            "ZWF0Q29uZGl0aW9uEjQKD0N1c3RvbWVyUmVjaXBlcxgTIAMoDjIbLmNvbmZp",
            "Z19jb21tb24uUmVjaXBlVHlwZUlEEhAKCHNldFBhdXNlGBQgASgIEjoKE2Fw",
            "cGx5Q29uc3VtYWJsZVR5cGUYFSABKA4yHS5jb25maWdfY29tbW9uLkNvbnN1",
            "bWFibGVUeXBlEjsKFHJlamVjdENvbnN1bWFibGVUeXBlGBYgASgOMh0uY29u",
            "ZmlnX2NvbW1vbi5Db25zdW1hYmxlVHlwZRI6ChNvZmZlckNvbnN1bWFibGVU",
            "eXBlGBcgASgOMh0uY29uZmlnX2NvbW1vbi5Db25zdW1hYmxlVHlwZRIwCglM",
            "aXZlUXVldWUYGCADKA4yHS5jb25maWdfY29tbW9uLkN1c3RvbWVyVHlwZUlE",
            "EhkKEWxlYXZpbmdDdXN0b21lcklEGBkgASgFEh4KFnJlbWFpbmluZ1BhdXNl",
            "RHVyYXRpb24YGiABKAVCK1oeZ2l6bW8vZ2FtZS9wcm90by9ldmVudHM7ZXZl",
            "bnRzqgIITVNFdmVudHNiBnByb3RvMw=="));
      // The dependency array must hold the descriptors of every imported schema. The type-info
      // entries must follow the order of message types inside the decoded descriptor, and each
      // name list must follow field order. ArenaError puts its nested enum in the enum slot, and
      // ArenaPresence lists its nested Entry message. Content names its property Content_ because
      // C# forbids a member named like its enclosing type.
      descriptor = pbr::FileDescriptor.FromGeneratedCode(descriptorData,
          new pbr::FileDescriptor[] { global::Validator.ValidatorReflection.Descriptor, global::ZalvoNix.ConfigArenasMessagesReflection.Descriptor, global::ZalvoNix.ConfigRewardReflection.Descriptor, global::BelvaTro.ConfigEnumsReflection.Descriptor, },
          new pbr::GeneratedClrTypeInfo(null, new pbr::GeneratedClrTypeInfo[] {
            new pbr::GeneratedClrTypeInfo(typeof(global::AlleZo.ArenaHeartbeat), global::AlleZo.ArenaHeartbeat.Parser, new[]{ "Time" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::AlleZo.ArenaError), global::AlleZo.ArenaError.Parser, new[]{ "Message", "Code" }, null, new[]{ typeof(global::AlleZo.ArenaError.Types.ErrorCode) }, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::AlleZo.ArenaPresence), global::AlleZo.ArenaPresence.Parser, new[]{ "Joined", "Left" }, null, null, new pbr::GeneratedClrTypeInfo[] { new pbr::GeneratedClrTypeInfo(typeof(global::AlleZo.ArenaPresence.Types.Entry), global::AlleZo.ArenaPresence.Types.Entry.Parser, new[]{ "UserID" }, null, null, null)}),
            new pbr::GeneratedClrTypeInfo(typeof(global::AlleZo.Position), global::AlleZo.Position.Parser, new[]{ "X", "Y" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::AlleZo.WorldPosition), global::AlleZo.WorldPosition.Parser, new[]{ "X", "Y" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::AlleZo.Content), global::AlleZo.Content.Parser, new[]{ "Type", "Id", "ItemId", "Content_" }, null, new[]{ typeof(global::AlleZo.Content.Types.ContentType) }, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::AlleZo.Cell), global::AlleZo.Cell.Parser, new[]{ "Position", "Content", "Rotation" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::AlleZo.KeeperContent), global::AlleZo.KeeperContent.Parser, new[]{ "Type", "ItemID", "KeeperID", "Id", "State", "Progress", "ProgressOver", "Visible", "ProcessStages", "Products", "ProgressScale", "ProgressType" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::AlleZo.PlayerWorldPosition), global::AlleZo.PlayerWorldPosition.Parser, new[]{ "PlayerId", "Position" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::AlleZo.DeviceStateData), global::AlleZo.DeviceStateData.Parser, new[]{ "Id", "StateId" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::AlleZo.GameState), global::AlleZo.GameState.Parser, new[]{ "Id", "KeeperContent", "DeviceState" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::AlleZo.ComplexDevice), global::AlleZo.ComplexDevice.Parser, new[]{ "ComplexDeviceTypeID", "EntityIDs" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::AlleZo.Improvement), global::AlleZo.Improvement.Parser, new[]{ "ImprovementID", "Count" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::AlleZo.Kitchen), global::AlleZo.Kitchen.Parser, new[]{ "Env", "ComplexDevices", "Improvements" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::AlleZo.UserSettings), global::AlleZo.UserSettings.Parser, new[]{ "UserID", "Name", "Lang", "Region", "AvatarURL", "CharacterID", "VisualCharacterID" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::AlleZo.GameMessage), global::AlleZo.GameMessage.Parser, new[]{ "Type", "Id", "KeeperId", "Position", "Kitchen", "Cost", "Tips", "KitchenTypeId", "KitchenFormId", "Error", "GameState", "ArenaLevelType", "PlayersWorldPosition", "TimeStamp", "ThinkTime", "UsersSettings", "RewardList", "AdditionalDefeatConditions", "CustomerRecipes", "SetPause", "ApplyConsumableType", "RejectConsumableType", "OfferConsumableType", "LiveQueue", "LeavingCustomerID", "RemainingPauseDuration" }, null, null, null)
          }));
    }
    #endregion
  }
  #region Messages
  /// <summary>
  /// A message holding only Time; a new instance has Time 0, which proto3 treats as unset.
  /// </summary>
  public sealed class ArenaHeartbeat : pb::IMessage<ArenaHeartbeat> {
    /// <summary>
    /// The factory gives the parser an empty instance, which it then fills through
    /// MergeFrom(CodedInputStream).
    /// </summary>
    private static readonly pb::MessageParser<ArenaHeartbeat> _parser = new pb::MessageParser<ArenaHeartbeat>(() => new ArenaHeartbeat());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public ArenaHeartbeat() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public ArenaHeartbeat(ArenaHeartbeat other) : this() {
      time_ = other.time_;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<ArenaHeartbeat> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Index 0 matches the first entry in the type-info list of ArenaEventsReflection; reordering
      // that list without changing this index would attach the wrong descriptor.
      get { return global::AlleZo.ArenaEventsReflection.Descriptor.MessageTypes[0]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public ArenaHeartbeat Clone() {
      // Independent copy made through the copy constructor.
      return new ArenaHeartbeat(this);
    }

    /// <summary>Field number for the "Time" field.</summary>
    public const int TimeFieldNumber = 1;
    /// <summary>
    /// Backing field; 0 is the default and is skipped on write and merge.
    /// </summary>
    private long time_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public long Time {
      get { return time_; }
      set {
        time_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      // The as cast yields null for any other type, and the typed overload returns false for null.
      return Equals(other as ArenaHeartbeat);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(ArenaHeartbeat other) {
      // A null argument is never equal, even to a default instance.
      if (ReferenceEquals(other, null)) {
        return false;
      }
      // Same reference short-cuts the field comparison.
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (Time != other.Time) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      // Starts at 1 and mixes in Time only when it is nonzero, so every default instance hashes to
      // 1; equal Time values give equal hashes, which keeps this consistent with Equals.
      int hash = 1;
      if (Time != 0L) hash ^= Time.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      // Produces JSON text for diagnostics, not a wire-format encoding.
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      // Tag 8 is field number 1 shifted left three bits with wire type 0 (varint). For Time = 300
      // the output is the tag byte 8 and then the two varint bytes 0xAC 0x02, three bytes in all.
      // A negative Time always takes ten varint bytes.
      if (Time != 0L) {
        output.WriteRawTag(8);
        output.WriteInt64(Time);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (Time != 0L) {
        // One byte for tag 8 plus the varint length; this must stay in step with WriteTo, or
        // buffers sized from it will be wrong.
        size += 1 + pb::CodedOutputStream.ComputeInt64Size(Time);
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(ArenaHeartbeat other) {
      // Merging null leaves this instance unchanged.
      if (other == null) {
        return;
      }
      // A zero in the source is treated as unset and does not overwrite a nonzero Time here.
      if (other.Time != 0L) {
        Time = other.Time;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      // ReadTag returns 0 at the end of input, which ends the loop.
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            // Any other tag is read past and discarded, so unknown fields are lost if this message
            // is written out again.
            input.SkipLastField();
            break;
          // Only field 1 with varint wire type lands here; field 1 sent with another wire type has
          // a different tag and is skipped by the default branch.
          case 8: {
            // If field 1 appears more than once, the last value read wins.
            Time = input.ReadInt64();
            break;
          }
        }
      }
    }
  }

  #endregion

}

#endregion Designer generated code
