/*
 * Defines two protobuf message classes. The first is a per-recipe entry holding a recipe type, a
 * rarity type and an ordered list of levels, each level being a number plus an optional Reward;
 * the second is a container holding a list of those entries. Both classes take their descriptors
 * by index from ConfigRecipeParamsReflection, so the type order registered there decides which
 * descriptor each class gets. Parsing runs through MergeFrom(CodedInputStream), which dispatches
 * on wire tags and reaches nested messages through their parsers and codecs. WriteTo and
 * CalculateSize walk the same fields in field-number order and skip defaults, so the two must be
 * changed together.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace ZalvoNix {

  public sealed class RecipeParamimeVo : pb::IMessage<RecipeParamimeVo> {
    /// <summary>
    /// The factory lambda gives each parse a fresh empty instance, which
    /// MergeFrom(CodedInputStream) then fills.
    /// </summary>
    private static readonly pb::MessageParser<RecipeParamimeVo> _parser = new pb::MessageParser<RecipeParamimeVo>(() => new RecipeParamimeVo());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<RecipeParamimeVo> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Index 0 matches the first entry of the type info array in ConfigRecipeParamsReflection;
      // reordering that array would hand this class the wrong descriptor.
      get { return global::ZalvoNix.ConfigRecipeParamsReflection.Descriptor.MessageTypes[0]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public RecipeParamimeVo() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public RecipeParamimeVo(RecipeParamimeVo other) : this() {
      // Enums copy by value, while the level list is cloned so that the copy and the source do not
      // share one list; RepeatedField.Clone also clones message elements, so editing a copied
      // level leaves the source unchanged.
      recipeTypeID_ = other.recipeTypeID_;
      rarityTypeID_ = other.rarityTypeID_;
      levels_ = other.levels_.Clone();
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public RecipeParamimeVo Clone() {
      return new RecipeParamimeVo(this);
    }

    /// <summary>Field number for the "RecipeTypeID" field.</summary>
    public const int RecipeTypeIDFieldNumber = 1;
    /// <summary>
    /// RecipeNone is the proto default here. A value of RecipeNone is never written and never
    /// overrides anything during a merge.
    /// </summary>
    private global::BelvaTro.RecipeTypeID recipeTypeID_ = global::BelvaTro.RecipeTypeID.RecipeNone;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::BelvaTro.RecipeTypeID RecipeTypeID {
      get { return recipeTypeID_; }
      set {
        recipeTypeID_ = value;
      }
    }

    /// <summary>Field number for the "RarityTypeID" field.</summary>
    public const int RarityTypeIDFieldNumber = 2;
    /// <summary>
    /// NoRarity is the default. An explicit NoRarity therefore writes nothing and reads back the
    /// same as unset.
    /// </summary>
    private global::BelvaTro.RarityTypeID rarityTypeID_ = global::BelvaTro.RarityTypeID.NoRarity;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::BelvaTro.RarityTypeID RarityTypeID {
      get { return rarityTypeID_; }
      set {
        rarityTypeID_ = value;
      }
    }

    /// <summary>Field number for the "Levels" field.</summary>
    public const int LevelsFieldNumber = 3;
    /// <summary>
    /// 26 is field 3 with wire type 2 (3 &lt;&lt; 3 | 2), so each level travels as its own
    /// length-prefixed message, and reading builds it through RecipeLevel.Parser.
    /// </summary>
    private static readonly pb::FieldCodec<global::ZalvoNix.RecipeParamimeVo.Types.RecipeLevel> _repeated_levels_codec
        = pb::FieldCodec.ForMessage(26, global::ZalvoNix.RecipeParamimeVo.Types.RecipeLevel.Parser);
    /// <summary>
    /// Readonly, and Levels has no setter, so callers change the list in place; Clone, Equals and
    /// both MergeFrom overloads rely on it being non-null.
    /// </summary>
    private readonly pbc::RepeatedField<global::ZalvoNix.RecipeParamimeVo.Types.RecipeLevel> levels_ = new pbc::RepeatedField<global::ZalvoNix.RecipeParamimeVo.Types.RecipeLevel>();
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public pbc::RepeatedField<global::ZalvoNix.RecipeParamimeVo.Types.RecipeLevel> Levels {
      get { return levels_; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as RecipeParamimeVo);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(RecipeParamimeVo other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (RecipeTypeID != other.RecipeTypeID) return false;
      if (RarityTypeID != other.RarityTypeID) return false;
      // Levels compare element by element in order, so the same levels in a different order make
      // the messages unequal.
      if(!levels_.Equals(other.levels_)) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      // Default enum values add nothing to the hash, in step with WriteTo omitting them; equal
      // messages still hash alike because Equals compares the same values.
      int hash = 1;
      if (RecipeTypeID != global::BelvaTro.RecipeTypeID.RecipeNone) hash ^= RecipeTypeID.GetHashCode();
      if (RarityTypeID != global::BelvaTro.RarityTypeID.NoRarity) hash ^= RarityTypeID.GetHashCode();
      hash ^= levels_.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      // Tag 8 is field 1 as a varint (1 << 3 | 0). With RecipeNone, RarityTypeID at NoRarity and
      // no levels, the message writes zero bytes.
      if (RecipeTypeID != global::BelvaTro.RecipeTypeID.RecipeNone) {
        output.WriteRawTag(8);
        output.WriteEnum((int) RecipeTypeID);
      }
      if (RarityTypeID != global::BelvaTro.RarityTypeID.NoRarity) {
        // 16 is field 2 as a varint (2 << 3 | 0).
        output.WriteRawTag(16);
        output.WriteEnum((int) RarityTypeID);
      }
      // Writes one tag-26 record per level in list order; an empty list writes nothing.
      levels_.WriteTo(output, _repeated_levels_codec);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (RecipeTypeID != global::BelvaTro.RecipeTypeID.RecipeNone) {
        // Each tag value here is below 128 and fits in one varint byte, hence the leading 1; an
        // enum value of 3 gives 1 + 1 = 2 bytes.
        size += 1 + pb::CodedOutputStream.ComputeEnumSize((int) RecipeTypeID);
      }
      if (RarityTypeID != global::BelvaTro.RarityTypeID.NoRarity) {
        size += 1 + pb::CodedOutputStream.ComputeEnumSize((int) RarityTypeID);
      }
      // The codec counts each element's tag, length prefix and body.
      size += levels_.CalculateSize(_repeated_levels_codec);
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(RecipeParamimeVo other) {
      if (other == null) {
        return;
      }
      // A value from other wins only when it is not the default, so a merge cannot reset a set
      // field back to its default.
      if (other.RecipeTypeID != global::BelvaTro.RecipeTypeID.RecipeNone) {
        RecipeTypeID = other.RecipeTypeID;
      }
      if (other.RarityTypeID != global::BelvaTro.RarityTypeID.NoRarity) {
        RarityTypeID = other.RarityTypeID;
      }
      // Levels are appended, not replaced: merging 3 levels into a message with 2 leaves 5, with
      // no check for repeated LevelID values.
      levels_.Add(other.levels_);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      // ReadTag returns 0 at the end of the input or of the current length-limited message, which
      // ends the loop.
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            // Unrecognised tags, including a known field number that arrives with another wire
            // type, are skipped and not stored, so they are lost on a parse-then-write round trip.
            input.SkipLastField();
            break;
          case 8: {
            // The integer is cast with no range check, so a number with no matching enum member is
            // kept as that raw value; if the field appears twice, the last one wins.
            recipeTypeID_ = (global::BelvaTro.RecipeTypeID) input.ReadEnum();
            break;
          }
          case 16: {
            rarityTypeID_ = (global::BelvaTro.RarityTypeID) input.ReadEnum();
            break;
          }
          case 26: {
            // Repeated occurrences of field 3 accumulate in input order rather than replace the
            // list.
            levels_.AddEntriesFrom(input, _repeated_levels_codec);
            break;
          }
        }
      }
    }

    #region Nested types
    /// <summary>Container for nested types declared in the RecipeParamimeVo message type.</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static class Types {
      /// <summary>
      /// One level of a recipe entry; a null Reward means the field is absent and is not
      /// serialized.
      /// </summary>
      public sealed class RecipeLevel : pb::IMessage<RecipeLevel> {
        private static readonly pb::MessageParser<RecipeLevel> _parser = new pb::MessageParser<RecipeLevel>(() => new RecipeLevel());
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public static pb::MessageParser<RecipeLevel> Parser { get { return _parser; } }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public static pbr::MessageDescriptor Descriptor {
          // Read as the first nested type of the parent's descriptor, matching how
          // ConfigRecipeParamsReflection registers it.
          get { return global::ZalvoNix.RecipeParamimeVo.Descriptor.NestedTypes[0]; }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        pbr::MessageDescriptor pb::IMessage.Descriptor {
          get { return Descriptor; }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public RecipeLevel() {
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public RecipeLevel(RecipeLevel other) : this() {
          levelID_ = other.levelID_;
          // Reward is deep-copied through its own Clone, and a null Reward stays null, which keeps
          // the field absent in the copy.
          Reward = other.reward_ != null ? other.Reward.Clone() : null;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public RecipeLevel Clone() {
          return new RecipeLevel(this);
        }

        /// <summary>Field number for the "LevelID" field.</summary>
        public const int LevelIDFieldNumber = 1;
        /// <summary>
        /// Zero is the default: it is not written, and it never overrides another value in a merge.
        /// </summary>
        private uint levelID_;
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public uint LevelID {
          get { return levelID_; }
          set {
            levelID_ = value;
          }
        }

        /// <summary>Field number for the "Reward" field.</summary>
        public const int RewardFieldNumber = 2;
        /// <summary>
        /// Null means absent; the setter takes null without a check, which clears the field.
        /// </summary>
        private global::ZalvoNix.Reward reward_;
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public global::ZalvoNix.Reward Reward {
          get { return reward_; }
          set {
            reward_ = value;
          }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public override bool Equals(object other) {
          return Equals(other as RecipeLevel);
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public bool Equals(RecipeLevel other) {
          if (ReferenceEquals(other, null)) {
            return false;
          }
          if (ReferenceEquals(other, this)) {
            return true;
          }
          if (LevelID != other.LevelID) return false;
          // object.Equals treats two nulls as equal and a null against a non-null as unequal, and
          // otherwise defers to Reward.Equals.
          if (!object.Equals(Reward, other.Reward)) return false;
          return true;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public override int GetHashCode() {
          int hash = 1;
          if (LevelID != 0) hash ^= LevelID.GetHashCode();
          if (reward_ != null) hash ^= Reward.GetHashCode();
          return hash;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public override string ToString() {
          return pb::JsonFormatter.ToDiagnosticString(this);
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public void WriteTo(pb::CodedOutputStream output) {
          // Tag 8 is field 1 as a varint; a LevelID of 5 writes the bytes 08 05.
          if (LevelID != 0) {
            output.WriteRawTag(8);
            output.WriteUInt32(LevelID);
          }
          if (reward_ != null) {
            // 18 is field 2, length-delimited (2 << 3 | 2); presence follows the null check, so a
            // non-null but empty Reward is still written as a tag with a zero length.
            output.WriteRawTag(18);
            output.WriteMessage(Reward);
          }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public int CalculateSize() {
          int size = 0;
          if (LevelID != 0) {
            // A LevelID of 300 needs a 2-byte varint, so this adds 3.
            size += 1 + pb::CodedOutputStream.ComputeUInt32Size(LevelID);
          }
          if (reward_ != null) {
            // ComputeMessageSize counts the length prefix as well as the Reward's own size.
            size += 1 + pb::CodedOutputStream.ComputeMessageSize(Reward);
          }
          return size;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public void MergeFrom(RecipeLevel other) {
          if (other == null) {
            return;
          }
          if (other.LevelID != 0) {
            LevelID = other.LevelID;
          }
          // The incoming Reward is merged field by field into this one, and an empty Reward is
          // created first when none exists.
          if (other.reward_ != null) {
            if (reward_ == null) {
              reward_ = new global::ZalvoNix.Reward();
            }
            Reward.MergeFrom(other.Reward);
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
                LevelID = input.ReadUInt32();
                break;
              }
              case 18: {
                // A second Reward record in the input merges into the first instead of replacing
                // it.
                if (reward_ == null) {
                  reward_ = new global::ZalvoNix.Reward();
                }
                // ReadMessage reads the length prefix and limits reading to that many bytes while
                // Reward parses itself.
                input.ReadMessage(reward_);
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
  /// Root container with only field 1, a list of RecipeParamimeVo entries; an empty list serializes
  /// to zero bytes.
  /// </summary>
  public sealed class ConfigRecipeParams : pb::IMessage<ConfigRecipeParams> {
    private static readonly pb::MessageParser<ConfigRecipeParams> _parser = new pb::MessageParser<ConfigRecipeParams>(() => new ConfigRecipeParams());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<ConfigRecipeParams> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Index 1, the second type registered in ConfigRecipeParamsReflection.
      get { return global::ZalvoNix.ConfigRecipeParamsReflection.Descriptor.MessageTypes[1]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public ConfigRecipeParams() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public ConfigRecipeParams(ConfigRecipeParams other) : this() {
      // Cloning the list also clones each entry message, so the copy shares no entries with the
      // source.
      recipeParams_ = other.recipeParams_.Clone();
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public ConfigRecipeParams Clone() {
      return new ConfigRecipeParams(this);
    }

    /// <summary>Field number for the "RecipeParams" field.</summary>
    public const int RecipeParamsFieldNumber = 1;
    /// <summary>
    /// 10 is field 1, length-delimited (1 &lt;&lt; 3 | 2); each entry is one such record.
    /// </summary>
    private static readonly pb::FieldCodec<global::ZalvoNix.RecipeParamimeVo> _repeated_recipeParams_codec
        = pb::FieldCodec.ForMessage(10, global::ZalvoNix.RecipeParamimeVo.Parser);
    private readonly pbc::RepeatedField<global::ZalvoNix.RecipeParamimeVo> recipeParams_ = new pbc::RepeatedField<global::ZalvoNix.RecipeParamimeVo>();
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public pbc::RepeatedField<global::ZalvoNix.RecipeParamimeVo> RecipeParams {
      get { return recipeParams_; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as ConfigRecipeParams);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(ConfigRecipeParams other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if(!recipeParams_.Equals(other.recipeParams_)) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      // The list hash depends on the order and content of its elements, as Equals does.
      hash ^= recipeParams_.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      recipeParams_.WriteTo(output, _repeated_recipeParams_codec);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      size += recipeParams_.CalculateSize(_repeated_recipeParams_codec);
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(ConfigRecipeParams other) {
      if (other == null) {
        return;
      }
      // Appends all of other's entries after the current ones, with no merging of entries that
      // share a recipe or rarity type.
      recipeParams_.Add(other.recipeParams_);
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
            // Each tag-10 record adds one entry, so entries build up in input order across
            // repeated occurrences.
            recipeParams_.AddEntriesFrom(input, _repeated_recipeParams_codec);
            break;
          }
        }
      }
    }

  }
}

#endregion Designer generated code
