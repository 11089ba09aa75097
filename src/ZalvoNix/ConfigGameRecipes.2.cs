/*
 * Defines two protobuf messages: RecipeConfig holds one recipe's type, its list of ProductStages
 * components and a stop-mixing flag, and ConfigGameRecipe wraps a list of RecipeConfig entries.
 * Each class writes itself with WriteTo, sizes itself with CalculateSize, and reads itself with
 * MergeFrom over a CodedInputStream. The static Parser objects and the field codecs connect the
 * two classes: ConfigGameRecipe hands each length-delimited entry to RecipeConfig.Parser, and
 * RecipeConfig hands its component entries to ProductStages.Parser. Scalar fields that hold their
 * default value (0 or false) are never written, so reading an empty stream yields a message equal
 * to a freshly constructed one.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace ZalvoNix {

  #region Messages
  /// <summary>
  /// A recipe entry: a type id, an ordered list of components, and a flag, serialized as fields 1,
  /// 2 and 3.
  /// </summary>
  public sealed class RecipeConfig : pb::IMessage<RecipeConfig> {
    /// <summary>
    /// Shared by every caller; each parse starts from a new empty instance created by the factory
    /// lambda.
    /// </summary>
    private static readonly pb::MessageParser<RecipeConfig> _parser = new pb::MessageParser<RecipeConfig>(() => new RecipeConfig());

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public RecipeConfig() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public RecipeConfig(RecipeConfig other) : this() {
      recipeTypeID_ = other.recipeTypeID_;
      // The list is cloned rather than shared, so adding to or removing from the copy's list
      // leaves the original's list unchanged.
      components_ = other.components_.Clone();
      stopMixingWhenMatched_ = other.stopMixingWhenMatched_;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<RecipeConfig> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Index 0 means this class is taken to be the first message type declared in the file
      // descriptor; ConfigGameRecipe relies on index 1 in the same way.
      get { return global::ZalvoNix.ConfigGameRecipesReflection.Descriptor.MessageTypes[0]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public RecipeConfig Clone() {
      return new RecipeConfig(this);
    }

    /// <summary>Field number for the "recipe_type_i_d" field.</summary>
    public const int RecipeTypeIDFieldNumber = 1;
    /// <summary>
    /// Enum value 0 is the default and is never written to the stream.
    /// </summary>
    private global::BelvaTro.RecipeTypeID recipeTypeID_ = 0;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::BelvaTro.RecipeTypeID RecipeTypeID {
      get { return recipeTypeID_; }
      set {
        recipeTypeID_ = value;
      }
    }

    /// <summary>Field number for the "components" field.</summary>
    public const int ComponentsFieldNumber = 2;
    /// <summary>
    /// Tag 18 is field 2 shifted left by 3 with wire type 2 (length-delimited), i.e. (2 &lt;&lt; 3)
    /// | 2.
    /// </summary>
    private static readonly pb::FieldCodec<global::ZalvoNix.ProductStages> _repeated_components_codec
        = pb::FieldCodec.ForMessage(18, global::ZalvoNix.ProductStages.Parser);
    /// <summary>
    /// Readonly, so callers change the contents through Components but can never replace the list
    /// itself.
    /// </summary>
    private readonly pbc::RepeatedField<global::ZalvoNix.ProductStages> components_ = new pbc::RepeatedField<global::ZalvoNix.ProductStages>();
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public pbc::RepeatedField<global::ZalvoNix.ProductStages> Components {
      get { return components_; }
    }

    /// <summary>Field number for the "stop_mixing_when_matched" field.</summary>
    public const int StopMixingWhenMatchedFieldNumber = 3;
    private bool stopMixingWhenMatched_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool StopMixingWhenMatched {
      get { return stopMixingWhenMatched_; }
      set {
        stopMixingWhenMatched_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      // A null or a different type casts to null, and the typed overload then returns false.
      return Equals(other as RecipeConfig);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(RecipeConfig other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (RecipeTypeID != other.RecipeTypeID) return false;
      // List equality compares element by element in order, so the same components in a different
      // order are not equal.
      if(!components_.Equals(other.components_)) return false;
      if (StopMixingWhenMatched != other.StopMixingWhenMatched) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      // Default values are skipped when hashing, as they are in WriteTo, so two equal messages
      // always produce the same hash.
      if (RecipeTypeID != 0) hash ^= RecipeTypeID.GetHashCode();
      hash ^= components_.GetHashCode();
      if (StopMixingWhenMatched != false) hash ^= StopMixingWhenMatched.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      // For example, RecipeTypeID 0 writes nothing, while value 3 writes tag byte 8, i.e. (1 << 3)
      // | 0 for a varint, followed by byte 3.
      if (RecipeTypeID != 0) {
        output.WriteRawTag(8);
        output.WriteEnum((int) RecipeTypeID);
      }
      // An empty list writes nothing; each element is written with tag 18, a length prefix and its
      // own bytes.
      components_.WriteTo(output, _repeated_components_codec);
      if (StopMixingWhenMatched != false) {
        output.WriteRawTag(24);
        output.WriteBool(StopMixingWhenMatched);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (RecipeTypeID != 0) {
        // One byte for tag 8 plus the varint length of the enum value; an enum value of 3 adds 1 +
        // 1 = 2.
        size += 1 + pb::CodedOutputStream.ComputeEnumSize((int) RecipeTypeID);
      }
      size += components_.CalculateSize(_repeated_components_codec);
      if (StopMixingWhenMatched != false) {
        // One byte for tag 24 and one byte for the encoded true.
        size += 1 + 1;
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(RecipeConfig other) {
      if (other == null) {
        return;
      }
      // Merge overwrites a scalar only when the other message holds a non-default value, so a 0 or
      // false in other never clears a value already set here.
      if (other.RecipeTypeID != 0) {
        RecipeTypeID = other.RecipeTypeID;
      }
      // Components are appended, not replaced: merging two one-component configs leaves two
      // components.
      components_.Add(other.components_);
      if (other.StopMixingWhenMatched != false) {
        StopMixingWhenMatched = other.StopMixingWhenMatched;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      // ReadTag returns 0 at the end of the input, which ends the loop.
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            // Unknown fields are read past and dropped; this class has no store for them, so they
            // are not kept on a later write.
            input.SkipLastField();
            break;
          case 8: {
            // The int is cast without a range check, so a number with no named enum member is kept
            // as is.
            recipeTypeID_ = (global::BelvaTro.RecipeTypeID) input.ReadEnum();
            break;
          }
          case 18: {
            // Appends one entry per occurrence of tag 18, so entries spread across the stream
            // accumulate in order.
            components_.AddEntriesFrom(input, _repeated_components_codec);
            break;
          }
          case 24: {
            // Tag 24 is (3 << 3) | 0, field 3 as a varint.
            StopMixingWhenMatched = input.ReadBool();
            break;
          }
        }
      }
    }

  }

  /// <summary>
  /// A list of RecipeConfig entries held in field 1, its only field.
  /// </summary>
  public sealed class ConfigGameRecipe : pb::IMessage<ConfigGameRecipe> {
    private static readonly pb::MessageParser<ConfigGameRecipe> _parser = new pb::MessageParser<ConfigGameRecipe>(() => new ConfigGameRecipe());

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public ConfigGameRecipe() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public ConfigGameRecipe(ConfigGameRecipe other) : this() {
      // The recipe list is cloned, so changes to the copy's list do not reach the original.
      recipes_ = other.recipes_.Clone();
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<ConfigGameRecipe> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      get { return global::ZalvoNix.ConfigGameRecipesReflection.Descriptor.MessageTypes[1]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public ConfigGameRecipe Clone() {
      return new ConfigGameRecipe(this);
    }

    /// <summary>Field number for the "recipes" field.</summary>
    public const int RecipesFieldNumber = 1;
    /// <summary>
    /// Tag 10 is (1 &lt;&lt; 3) | 2: field 1, length-delimited, one tag per recipe.
    /// </summary>
    private static readonly pb::FieldCodec<global::ZalvoNix.RecipeConfig> _repeated_recipes_codec
        = pb::FieldCodec.ForMessage(10, global::ZalvoNix.RecipeConfig.Parser);
    private readonly pbc::RepeatedField<global::ZalvoNix.RecipeConfig> recipes_ = new pbc::RepeatedField<global::ZalvoNix.RecipeConfig>();
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public pbc::RepeatedField<global::ZalvoNix.RecipeConfig> Recipes {
      get { return recipes_; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as ConfigGameRecipe);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(ConfigGameRecipe other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // Equal only when both lists hold equal recipes in the same order; two empty lists are
      // equal.
      if(!recipes_.Equals(other.recipes_)) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      // Always folds in the list hash, since there is no scalar default to skip.
      hash ^= recipes_.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      // With no recipes nothing is written and CalculateSize returns 0.
      recipes_.WriteTo(output, _repeated_recipes_codec);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      size += recipes_.CalculateSize(_repeated_recipes_codec);
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(ConfigGameRecipe other) {
      if (other == null) {
        return;
      }
      // Recipes from other are appended after the existing ones; nothing is deduplicated.
      recipes_.Add(other.recipes_);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            // Any tag other than 10 is skipped and discarded.
            input.SkipLastField();
            break;
          case 10: {
            // Each recipe is parsed in full by RecipeConfig.Parser before the loop reads the next
            // tag.
            recipes_.AddEntriesFrom(input, _repeated_recipes_codec);
            break;
          }
        }
      }
    }

  }

  #endregion

}

#endregion Designer generated code
