/*
 * Defines the protobuf message ConfigCharactersLocations, which holds three independent lists of
 * Position entries for owners, helpers and bots. It also defines the reflection class that builds
 * the message's file descriptor. That static constructor first reads the descriptors of the two
 * files it depends on, which forces their own static initialisation. Each list has its own field
 * number and tag. WriteTo, CalculateSize, Equals, GetHashCode and both MergeFrom overloads handle
 * the lists in the same owner, helper, bot order.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace ZalvoNix {

  /// <summary>Holder for reflection information generated from config/config_characters_locations.proto</summary>
  public static partial class ConfigCharactersLocationsReflection {
    #region Descriptor
    public static pbr::FileDescriptor Descriptor {
      get { return descriptor; }
    }
    private static pbr::FileDescriptor descriptor;

    static ConfigCharactersLocationsReflection() {
      byte[] descriptorData = global::System.Convert.FromBase64String(
          string.Concat(
            "Cihjb25maWcvY29uZmlnX2NoYXJhY3RlcnNfbG9jYXRpb25zLnByb3RvEgtj",
            "b25maWdfZ2FtZRo2Z2l0aHViLmNvbS9td2l0a293L2dvLXByb3RvLXZhbGlk",
            "YXRvcnMvdmFsaWRhdG9yLnByb3RvGhRjb25maWdfZGV2aWNlcy5wcm90byKn",
            "AQoZQ29uZmlnQ2hhcmFjdGVyc0xvY2F0aW9ucxItCg5Pd25lclBvc2l0aW9u",
            "cxgBIAMoCzIVLmNvbmZpZ19nYW1lLlBvc2l0aW9uEi4KD0hlbHBlclBvc2l0",
            "aW9ucxgCIAMoCzIVLmNvbmZpZ19nYW1lLlBvc2l0aW9uEisKDEJvdFBvc2l0",
            "aW9ucxgDIAMoCzIVLmNvbmZpZ19nYW1lLlBvc2l0aW9uQjRaI2dpem1vL2dh",
            "bWUvcHJvdG8vY29uZmlnO2NvbmZpZ19nYW1lqgIMTVNDb25maWdHYW1lYgZw",
            "cm90bzM="));
      // Reading the Validator and ConfigDevices descriptors here runs their static constructors
      // first; null as the enum argument means this file registers no enums, and the single
      // message entry maps its three fields to OwnerPositions, HelperPositions and BotPositions.
      descriptor = pbr::FileDescriptor.FromGeneratedCode(descriptorData,
          new pbr::FileDescriptor[] { global::Validator.ValidatorReflection.Descriptor, global::ZalvoNix.ConfigDevicesReflection.Descriptor, },
          new pbr::GeneratedClrTypeInfo(null, new pbr::GeneratedClrTypeInfo[] {
            new pbr::GeneratedClrTypeInfo(typeof(global::ZalvoNix.ConfigCharactersLocations), global::ZalvoNix.ConfigCharactersLocations.Parser, new[]{ "OwnerPositions", "HelperPositions", "BotPositions" }, null, null, null)
          }));
    }
    #endregion

  }
  #region Messages
  public sealed partial class ConfigCharactersLocations : pb::IMessage<ConfigCharactersLocations> {
    private static readonly pb::MessageParser<ConfigCharactersLocations> _parser = new pb::MessageParser<ConfigCharactersLocations>(() => new ConfigCharactersLocations());
    public static pb::MessageParser<ConfigCharactersLocations> Parser { get { return _parser; } }

    public static pbr::MessageDescriptor Descriptor {
      // Index 0 is the only message registered by the reflection class.
      get { return global::ZalvoNix.ConfigCharactersLocationsReflection.Descriptor.MessageTypes[0]; }
    }

    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public ConfigCharactersLocations() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public ConfigCharactersLocations(ConfigCharactersLocations other) : this() {
      // Each list is cloned rather than shared, so adding or removing entries on the copy leaves
      // the source's lists unchanged.
      ownerPositions_ = other.ownerPositions_.Clone();
      helperPositions_ = other.helperPositions_.Clone();
      botPositions_ = other.botPositions_.Clone();
    }

    public ConfigCharactersLocations Clone() {
      return new ConfigCharactersLocations(this);
    }

    /// <summary>Field number for the "OwnerPositions" field.</summary>
    public const int OwnerPositionsFieldNumber = 1;
    /// <summary>
    /// Tags 10, 18 and 26 are fields 1, 2 and 3 with wire type 2 (field &lt;&lt; 3 | 2); every
    /// Position is written as its own length-prefixed record under its list's tag.
    /// </summary>
    private static readonly pb::FieldCodec<global::ZalvoNix.Position> _repeated_ownerPositions_codec
        = pb::FieldCodec.ForMessage(10, global::ZalvoNix.Position.Parser);
    private readonly pbc::RepeatedField<global::ZalvoNix.Position> ownerPositions_ = new pbc::RepeatedField<global::ZalvoNix.Position>();
    public pbc::RepeatedField<global::ZalvoNix.Position> OwnerPositions {
      get { return ownerPositions_; }
    }

    /// <summary>Field number for the "HelperPositions" field.</summary>
    public const int HelperPositionsFieldNumber = 2;
    private static readonly pb::FieldCodec<global::ZalvoNix.Position> _repeated_helperPositions_codec
        = pb::FieldCodec.ForMessage(18, global::ZalvoNix.Position.Parser);
    private readonly pbc::RepeatedField<global::ZalvoNix.Position> helperPositions_ = new pbc::RepeatedField<global::ZalvoNix.Position>();
    public pbc::RepeatedField<global::ZalvoNix.Position> HelperPositions {
      get { return helperPositions_; }
    }

    /// <summary>Field number for the "BotPositions" field.</summary>
    public const int BotPositionsFieldNumber = 3;
    private static readonly pb::FieldCodec<global::ZalvoNix.Position> _repeated_botPositions_codec
        = pb::FieldCodec.ForMessage(26, global::ZalvoNix.Position.Parser);
    private readonly pbc::RepeatedField<global::ZalvoNix.Position> botPositions_ = new pbc::RepeatedField<global::ZalvoNix.Position>();
    public pbc::RepeatedField<global::ZalvoNix.Position> BotPositions {
      get { return botPositions_; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as ConfigCharactersLocations);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(ConfigCharactersLocations other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // Lists are compared in order, element by element, so the same positions held in a different
      // list, or in a different order, make the messages unequal.
      if(!ownerPositions_.Equals(other.ownerPositions_)) return false;
      if(!helperPositions_.Equals(other.helperPositions_)) return false;
      if(!botPositions_.Equals(other.botPositions_)) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      // XOR of the three list hashes seeded with 1; because XOR is symmetric, swapping the whole
      // contents of two lists gives the same hash, which is allowed because Equals still tells
      // them apart.
      int hash = 1;
      hash ^= ownerPositions_.GetHashCode();
      hash ^= helperPositions_.GetHashCode();
      hash ^= botPositions_.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      // Lists are written in field order; empty lists write nothing, so a message with all three
      // lists empty serialises to zero bytes.
      ownerPositions_.WriteTo(output, _repeated_ownerPositions_codec);
      helperPositions_.WriteTo(output, _repeated_helperPositions_codec);
      botPositions_.WriteTo(output, _repeated_botPositions_codec);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      size += ownerPositions_.CalculateSize(_repeated_ownerPositions_codec);
      size += helperPositions_.CalculateSize(_repeated_helperPositions_codec);
      size += botPositions_.CalculateSize(_repeated_botPositions_codec);
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(ConfigCharactersLocations other) {
      if (other == null) {
        return;
      }
      // Appends rather than replaces: merging a message with two owner positions into one that has
      // one leaves three.
      ownerPositions_.Add(other.ownerPositions_);
      helperPositions_.Add(other.helperPositions_);
      botPositions_.Add(other.botPositions_);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      // Stops when ReadTag returns 0, and unknown tags are skipped and dropped; records for
      // different lists may arrive interleaved, and each is appended to its own list in read
      // order.
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            input.SkipLastField();
            break;
          case 10: {
            ownerPositions_.AddEntriesFrom(input, _repeated_ownerPositions_codec);
            break;
          }
          case 18: {
            helperPositions_.AddEntriesFrom(input, _repeated_helperPositions_codec);
            break;
          }
          case 26: {
            botPositions_.AddEntriesFrom(input, _repeated_botPositions_codec);
            break;
          }
        }
      }
    }

  }

  #endregion

}

#endregion Designer generated code
