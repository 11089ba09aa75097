/*
 * Holds a list of KitchenConfig messages as a protobuf message with a single repeated field,
 * number 1, and converts it to and from the protobuf wire format. WriteTo and CalculateSize use
 * the same static codec, so the byte count matches what is written. Parsing goes through Parser or
 * MergeFrom(CodedInputStream), which appends each entry it reads to the list exposed by Kitchens.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace ZalvoNix {

  #region Messages
  [global::System.Diagnostics.DebuggerDisplayAttribute("{ToString(),nq}")]
  public sealed class ConfigKitchens : pb::IMessage<ConfigKitchens>
  {
    /// <summary>
    /// The shared parser creates an empty instance with the parameterless constructor and then
    /// merges the input into it.
    /// </summary>
    private static readonly pb::MessageParser<ConfigKitchens> _parser = new pb::MessageParser<ConfigKitchens>(() => new ConfigKitchens());

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public ConfigKitchens() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public ConfigKitchens(ConfigKitchens other) : this() {
      // RepeatedField.Clone also clones each message element, so the copy shares no KitchenConfig
      // instances with the source.
      kitchens_ = other.kitchens_.Clone();
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<ConfigKitchens> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Index 1 is this message's position among the file descriptor's message types; any other
      // index would describe a different type.
      get { return global::ZalvoNix.ConfigKitchensReflection.Descriptor.MessageTypes[1]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public ConfigKitchens Clone() {
      return new ConfigKitchens(this);
    }

    /// <summary>Field number for the "kitchens" field.</summary>
    public const int KitchensFieldNumber = 1;
    /// <summary>
    /// Tag 10 is field number 1 shifted left three bits, combined with wire type 2
    /// (length-delimited): 1 &lt;&lt; 3 | 2 = 10.
    /// </summary>
    private static readonly pb::FieldCodec<global::ZalvoNix.KitchenConfig> _repeated_kitchens_codec
        = pb::FieldCodec.ForMessage(10, global::ZalvoNix.KitchenConfig.Parser);
    /// <summary>
    /// The field is readonly and never null, so callers edit this list in place through Kitchens
    /// instead of replacing it.
    /// </summary>
    private readonly pbc::RepeatedField<global::ZalvoNix.KitchenConfig> kitchens_ = new pbc::RepeatedField<global::ZalvoNix.KitchenConfig>();
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public pbc::RepeatedField<global::ZalvoNix.KitchenConfig> Kitchens {
      get { return kitchens_; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as ConfigKitchens);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(ConfigKitchens other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // RepeatedField equality compares the count and then each element in order, so the same
      // kitchens in a different order are not equal.
      if(!kitchens_.Equals(other.kitchens_)) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      hash ^= kitchens_.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      kitchens_.WriteTo(output, _repeated_kitchens_codec);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      size += kitchens_.CalculateSize(_repeated_kitchens_codec);
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(ConfigKitchens other) {
      if (other == null) {
        return;
      }
      // Appends rather than replaces: merging a message with three entries into one with two
      // leaves five.
      kitchens_.Add(other.kitchens_);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      while ((tag = input.ReadTag()) != 0) {
      switch(tag) {
          default:
            // Unknown fields are skipped and not kept, so they are lost if this message is written
            // out again.
            input.SkipLastField();
            break;
          case 10: {
            kitchens_.AddEntriesFrom(input, _repeated_kitchens_codec);
            break;
          }
        }
      }
    }
  }

  #endregion

}

#endregion Designer generated code
