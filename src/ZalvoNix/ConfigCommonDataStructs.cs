/*
 * Defines protocol buffer message classes for level configuration data and the reflection holder
 * that describes them. The static reflection class builds one file descriptor from embedded
 * descriptor bytes plus three dependency descriptors, and each message's Descriptor property picks
 * its entry from that descriptor by position. RandomRecipe carries two enum values; LevelCustomer
 * carries an id, a customer type, a spawn time, a list of recipe enums and a list of RandomRecipe
 * messages. For each message, WriteTo and CalculateSize skip the same zero-valued fields so the
 * computed size matches the bytes written, and MergeFrom reads the stream back by dispatching on
 * each field's tag.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace ZalvoNix {

  /// <summary>Holder for reflection information generated from config/config_common_data_structs.proto</summary>
  public static class ConfigCommonDataStructsReflection {

    #region Descriptor
    /// <summary>File descriptor for config/config_common_data_structs.proto</summary>
    public static pbr::FileDescriptor Descriptor {
      get { return descriptor; }
    }
    /// <summary>
    /// Assigned once by the static constructor below, which runs before any member of this class is
    /// first used, so the getter never sees it unset.
    /// </summary>
    private static pbr::FileDescriptor descriptor;

    static ConfigCommonDataStructsReflection() {
      // Holds the serialized descriptor of the whole .proto file; the bytes are parsed as-is by
      // the protobuf runtime and must not be edited by hand.
      byte[] descriptorData = global::System.Convert.FromBase64String(
          string.Concat(
            "Cidjb25maWcvY29uZmlnX2NvbW1vbl9kYXRhX3N0cnVjdHMucHJvdG8SC2Nv",
            "bmZpZ19nYW1lGjZnaXRodWIuY29tL213aXRrb3cvZ28tcHJvdG8tdmFsaWRh",
            "dG9ycy92YWxpZGF0b3IucHJvdG8aE2NvbmZpZ19yZXdhcmQucHJvdG8aGWNv",
            "bW1vbi9jb25maWdfZW51bXMucHJvdG8ihgEKDFJhbmRvbVJlY2lwZRIzCg5y",
            "YXJpdHlfdHlwZV9pZBgBIAEoDjIbLmNvbmZpZ19jb21tb24uUmFyaXR5VHlw",
            "ZUlEEkEKFnJlY2lwZV9nZW5lcmF0aW9uX3J1bGUYAiABKA4yIS5jb25maWdf",
            "Z2FtZS5SZWNpcGVHZW5lcmF0aW9uUnVsZSLTAQoNTGV2ZWxDdXN0b21lchIK",
            "CgJpZBgBIAEoDRI4CgtjdXN0b21lcl9pZBgCIAEoDjIdLmNvbmZpZ19jb21t",
            "b24uQ3VzdG9tZXJUeXBlSURCBOLfHwASGwoKdGltZV9zcGF3bhgDIAEoDUIH",
            "4t8fAxj0AxIsCgdyZWNpcGVzGAQgAygOMhsuY29uZmlnX2NvbW1vbi5SZWNp",
            "cGVUeXBlSUQSMQoOcmFuZG9tX3JlY2lwZXMYBSADKAsyGS5jb25maWdfZ2Ft",
            "ZS5SYW5kb21SZWNpcGUi4QIKC0xldmVsQ29uZmlnEgoKAmlkGAEgASgNEgwK",
            "BGdvYWwYAiABKA0SIwoGUmV3YXJkGAMgASgLMhMuY29uZmlnX2dhbWUuUmV3",
            "YXJkEjUKCWN1c3RvbWVycxgEIAMoCzIaLmNvbmZpZ19nYW1lLkxldmVsQ3Vz",
            "dG9tZXJCBuLfHwJgARIWCgV0aW1lchgFIAEoDUIH4t8fAxigBhI6ChJSZWNv",
            "bW1lbmRlZERldmljZXMYBiADKAsyHi5jb25maWdfZ2FtZS5SZWNvbW1lbmRl",
            "ZERldmljZRJUChpBZGRpdGlvbmFsRGVmZWF0Q29uZGl0aW9ucxgHIAMoDjIo",
            "LmNvbmZpZ19jb21tb24uQWRkaXRpb25hbERlZmVhdENvbmRpdGlvbkIG4t8f",
            "AmgEEjIKCkdvYWxUeXBlSUQYCCABKA4yHi5jb25maWdfY29tbW9uLkxldmVs",
            "R29hbFR5cGVJRCJVChFSZWNvbW1lbmRlZERldmljZRIxCgxEZXZpY2VUeXBl",
            "SUQYASABKA4yGy5jb25maWdfY29tbW9uLkRldmljZVR5cGVJRBINCgVDb3Vu",
            "dBgCIAEoDSJvChJLaXRjaGVuTGV2ZWxDb25maWcSLwoJS2l0Y2hlbklEGAEg",
            "ASgOMhwuY29uZmlnX2NvbW1vbi5LaXRjaGVuVHlwZUlEEigKBmxldmVscxgC",
            "IAMoCzIYLmNvbmZpZ19nYW1lLkxldmVsQ29uZmlnInAKDVByb2R1Y3RTdGFn",
            "ZXMSMwoNUHJvZHVjdFR5cGVJRBgBIAEoDjIcLmNvbmZpZ19jb21tb24uUHJv",
            "ZHVjdFR5cGVJRBIqCgZTdGFnZXMYAiADKA4yGi5jb25maWdfY29tbW9uLlN0",
            "YWdlVHlwZUlEKjcKFFJlY2lwZUdlbmVyYXRpb25SdWxlEgoKBlJhbmRvbRAA",
            "EgcKA05ldxABEgoKBlJlcGVhdBACQjRaI2dpem1vL2dhbWUvcHJvdG8vY29u",
            "ZmlnO2NvbmZpZ19nYW1lqgIMTVNDb25maWdHYW1lYgZwcm90bzM="));
      // Builds the descriptor against the three imported descriptors and ties each listed CLR type
      // to its message; the property name arrays must follow the field order of each message, and
      // the list order must match the message order in the descriptor, because the Descriptor
      // properties below index into it.
      descriptor = pbr::FileDescriptor.FromGeneratedCode(descriptorData,
          new pbr::FileDescriptor[] { global::Validator.ValidatorReflection.Descriptor, global::ZalvoNix.ConfigRewardReflection.Descriptor, global::BelvaTro.ConfigEnumsReflection.Descriptor, },
          new pbr::GeneratedClrTypeInfo(new[] {typeof(global::ZalvoNix.RecipeGenerationRule), }, new pbr::GeneratedClrTypeInfo[] {
            new pbr::GeneratedClrTypeInfo(typeof(global::ZalvoNix.RandomRecipe), global::ZalvoNix.RandomRecipe.Parser, new[]{ "RarityTypeId", "RecipeGenerationRule" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::ZalvoNix.LevelCustomer), global::ZalvoNix.LevelCustomer.Parser, new[]{ "Id", "CustomerId", "TimeSpawn", "Recipes", "RandomRecipes" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::ZalvoNix.LevelConfig), global::ZalvoNix.LevelConfig.Parser, new[]{ "Id", "Goal", "Reward", "Customers", "Timer", "RecommendedDevices", "AdditionalDefeatConditions", "GoalTypeID" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::ZalvoNix.RecommendedDevice), global::ZalvoNix.RecommendedDevice.Parser, new[]{ "DeviceTypeID", "Count" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::ZalvoNix.KitchenLevelConfig), global::ZalvoNix.KitchenLevelConfig.Parser, new[]{ "KitchenID", "Levels" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::ZalvoNix.ProductStages), global::ZalvoNix.ProductStages.Parser, new[]{ "ProductTypeID", "Stages" }, null, null, null)
          }));
    }
    #endregion

  }
  #region Messages
  /// <summary>
  /// Pairs a rarity with a rule for how a recipe is chosen; both fields are enums, and a value of 0
  /// counts as unset.
  /// </summary>
  public sealed class RandomRecipe : pb::IMessage<RandomRecipe> {
    /// <summary>
    /// Parser that creates an empty RandomRecipe and merges input into it; shared by all callers
    /// and by the repeated-field codec in LevelCustomer.
    /// </summary>
    private static readonly pb::MessageParser<RandomRecipe> _parser = new pb::MessageParser<RandomRecipe>(() => new RandomRecipe());

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<RandomRecipe> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Index 0 is valid because RandomRecipe is the first message registered in the file
      // descriptor.
      get { return global::ZalvoNix.ConfigCommonDataStructsReflection.Descriptor.MessageTypes[0]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public RandomRecipe() {
    }

    /// <summary>
    /// Both fields are enums, so a plain field copy gives a fully independent clone.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public RandomRecipe(RandomRecipe other) : this() {
      rarityTypeId_ = other.rarityTypeId_;
      recipeGenerationRule_ = other.recipeGenerationRule_;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public RandomRecipe Clone() {
      return new RandomRecipe(this);
    }

    /// <summary>Field number for the "rarity_type_id" field.</summary>
    public const int RarityTypeIdFieldNumber = 1;
    /// <summary>
    /// Zero is the proto3 default; a zero value is treated as absent and is neither written nor
    /// merged over another value.
    /// </summary>
    private global::BelvaTro.RarityTypeID rarityTypeId_ = 0;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::BelvaTro.RarityTypeID RarityTypeId {
      get { return rarityTypeId_; }
      set {
        rarityTypeId_ = value;
      }
    }

    /// <summary>Field number for the "recipe_generation_rule" field.</summary>
    public const int RecipeGenerationRuleFieldNumber = 2;
    private global::ZalvoNix.RecipeGenerationRule recipeGenerationRule_ = 0;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::ZalvoNix.RecipeGenerationRule RecipeGenerationRule {
      get { return recipeGenerationRule_; }
      set {
        recipeGenerationRule_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as RandomRecipe);
    }

    /// <summary>
    /// Compares by value: a null argument gives false, the same instance gives true, otherwise
    /// every field must match.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(RandomRecipe other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (RarityTypeId != other.RarityTypeId) return false;
      if (RecipeGenerationRule != other.RecipeGenerationRule) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      // Starts at 1 and XORs in only non-zero fields, so an instance with every field at its
      // default hashes to 1, consistent with Equals treating such instances as equal.
      int hash = 1;
      if (RarityTypeId != 0) hash ^= RarityTypeId.GetHashCode();
      if (RecipeGenerationRule != 0) hash ^= RecipeGenerationRule.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    /// <summary>
    /// Each tag is the field number shifted left by three with wire type 0 (varint): field 1 gives
    /// 8 and field 2 gives 16; zero fields are skipped to match CalculateSize.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      if (RarityTypeId != 0) {
        output.WriteRawTag(8);
        output.WriteEnum((int) RarityTypeId);
      }
      if (RecipeGenerationRule != 0) {
        output.WriteRawTag(16);
        output.WriteEnum((int) RecipeGenerationRule);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      // Adds one byte per present field for its tag, since field numbers below 16 encode in a
      // single tag byte, plus the varint size of the enum value.
      int size = 0;
      if (RarityTypeId != 0) {
        size += 1 + pb::CodedOutputStream.ComputeEnumSize((int) RarityTypeId);
      }
      if (RecipeGenerationRule != 0) {
        size += 1 + pb::CodedOutputStream.ComputeEnumSize((int) RecipeGenerationRule);
      }
      return size;
    }

    /// <summary>
    /// Copies only non-zero values from other, so a field left at 0 in other never clears a value
    /// already set here; a null argument does nothing.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(RandomRecipe other) {
      if (other == null) {
        return;
      }
      if (other.RarityTypeId != 0) {
        RarityTypeId = other.RarityTypeId;
      }
      if (other.RecipeGenerationRule != 0) {
        RecipeGenerationRule = other.RecipeGenerationRule;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      // ReadTag returns 0 at the end of the input, which ends the loop; tags not matched below are
      // skipped so unknown fields do not stop parsing.
      while ((tag = input.ReadTag()) != 0) {
      switch(tag) {
          default:
            input.SkipLastField();
            break;
          case 8: {
            // The raw number is cast straight to the enum, so values outside the enum's named
            // members are kept rather than rejected.
            rarityTypeId_ = (global::BelvaTro.RarityTypeID) input.ReadEnum();
            break;
          }
          case 16: {
            recipeGenerationRule_ = (global::ZalvoNix.RecipeGenerationRule) input.ReadEnum();
            break;
          }
        }
      }
    }

  }

  /// <summary>
  /// Describes one customer in a level: its id, customer type, spawn time, fixed recipes and
  /// randomly chosen recipes.
  /// </summary>
  public sealed class LevelCustomer : pb::IMessage<LevelCustomer> {
    private static readonly pb::MessageParser<LevelCustomer> _parser = new pb::MessageParser<LevelCustomer>(() => new LevelCustomer());

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<LevelCustomer> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Index 1 matches LevelCustomer's position as the second message in the file descriptor.
      get { return global::ZalvoNix.ConfigCommonDataStructsReflection.Descriptor.MessageTypes[1]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public LevelCustomer() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public LevelCustomer(LevelCustomer other) : this() {
      id_ = other.id_;
      customerId_ = other.customerId_;
      timeSpawn_ = other.timeSpawn_;
      // The lists are cloned rather than shared, so adding to or removing from the copy's lists
      // leaves the source's lists untouched.
      recipes_ = other.recipes_.Clone();
      randomRecipes_ = other.randomRecipes_.Clone();
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public LevelCustomer Clone() {
      return new LevelCustomer(this);
    }

    /// <summary>Field number for the "id" field.</summary>
    public const int IdFieldNumber = 1;
    private uint id_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public uint Id {
      get { return id_; }
      set {
        id_ = value;
      }
    }

    /// <summary>Field number for the "customer_id" field.</summary>
    public const int CustomerIdFieldNumber = 2;
    private global::BelvaTro.CustomerTypeID customerId_ = 0;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::BelvaTro.CustomerTypeID CustomerId {
      get { return customerId_; }
      set {
        customerId_ = value;
      }
    }

    /// <summary>Field number for the "time_spawn" field.</summary>
    public const int TimeSpawnFieldNumber = 3;
    private uint timeSpawn_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public uint TimeSpawn {
      get { return timeSpawn_; }
      set {
        timeSpawn_ = value;
      }
    }

    /// <summary>Field number for the "recipes" field.</summary>
    public const int RecipesFieldNumber = 4;
    /// <summary>
    /// Tag 34 is field 4 with wire type 2 ((4 &lt;&lt; 3) | 2), so the recipe enums are written as
    /// one packed, length-prefixed block.
    /// </summary>
    private static readonly pb::FieldCodec<global::BelvaTro.RecipeTypeID> _repeated_recipes_codec
        = pb::FieldCodec.ForEnum(34, x => (int) x, x => (global::BelvaTro.RecipeTypeID) x);
    /// <summary>
    /// Readonly with a getter only: callers change the contents of the list but cannot replace it,
    /// so it is never null.
    /// </summary>
    private readonly pbc::RepeatedField<global::BelvaTro.RecipeTypeID> recipes_ = new pbc::RepeatedField<global::BelvaTro.RecipeTypeID>();
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public pbc::RepeatedField<global::BelvaTro.RecipeTypeID> Recipes {
      get { return recipes_; }
    }

    /// <summary>Field number for the "random_recipes" field.</summary>
    public const int RandomRecipesFieldNumber = 5;
    /// <summary>
    /// Tag 42 is field 5 with wire type 2; each RandomRecipe is written as its own length-prefixed
    /// entry and read back through RandomRecipe.Parser.
    /// </summary>
    private static readonly pb::FieldCodec<global::ZalvoNix.RandomRecipe> _repeated_randomRecipes_codec
        = pb::FieldCodec.ForMessage(42, global::ZalvoNix.RandomRecipe.Parser);
    private readonly pbc::RepeatedField<global::ZalvoNix.RandomRecipe> randomRecipes_ = new pbc::RepeatedField<global::ZalvoNix.RandomRecipe>();
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public pbc::RepeatedField<global::ZalvoNix.RandomRecipe> RandomRecipes {
      get { return randomRecipes_; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as LevelCustomer);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(LevelCustomer other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (Id != other.Id) return false;
      if (CustomerId != other.CustomerId) return false;
      if (TimeSpawn != other.TimeSpawn) return false;
      // The lists are compared element by element in order, so the same recipes in a different
      // order make the messages unequal.
      if(!recipes_.Equals(other.recipes_)) return false;
      if(!randomRecipes_.Equals(other.randomRecipes_)) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      if (Id != 0) hash ^= Id.GetHashCode();
      if (CustomerId != 0) hash ^= CustomerId.GetHashCode();
      if (TimeSpawn != 0) hash ^= TimeSpawn.GetHashCode();
      // List hashes are always folded in, even when empty, matching the unconditional list
      // comparison in Equals.
      hash ^= recipes_.GetHashCode();
      hash ^= randomRecipes_.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      if (Id != 0) {
        output.WriteRawTag(8);
        output.WriteUInt32(Id);
      }
      if (CustomerId != 0) {
        output.WriteRawTag(16);
        output.WriteEnum((int) CustomerId);
      }
      if (TimeSpawn != 0) {
        output.WriteRawTag(24);
        output.WriteUInt32(TimeSpawn);
      }
      // Written through the field codecs; an empty list writes no bytes, so an all-default
      // customer serializes to nothing.
      recipes_.WriteTo(output, _repeated_recipes_codec);
      randomRecipes_.WriteTo(output, _repeated_randomRecipes_codec);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (Id != 0) {
        // Example: Id = 300 needs a two-byte varint, so this adds 1 + 2 = 3 bytes.
        size += 1 + pb::CodedOutputStream.ComputeUInt32Size(Id);
      }
      if (CustomerId != 0) {
        size += 1 + pb::CodedOutputStream.ComputeEnumSize((int) CustomerId);
      }
      if (TimeSpawn != 0) {
        size += 1 + pb::CodedOutputStream.ComputeUInt32Size(TimeSpawn);
      }
      size += recipes_.CalculateSize(_repeated_recipes_codec);
      size += randomRecipes_.CalculateSize(_repeated_randomRecipes_codec);
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(LevelCustomer other) {
      if (other == null) {
        return;
      }
      if (other.Id != 0) {
        Id = other.Id;
      }
      if (other.CustomerId != 0) {
        CustomerId = other.CustomerId;
      }
      if (other.TimeSpawn != 0) {
        TimeSpawn = other.TimeSpawn;
      }
      // Lists are appended rather than replaced, so merging the same customer twice duplicates its
      // recipes.
      recipes_.Add(other.recipes_);
      randomRecipes_.Add(other.randomRecipes_);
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
            Id = input.ReadUInt32();
            break;
          }
          case 16: {
            customerId_ = (global::BelvaTro.CustomerTypeID) input.ReadEnum();
            break;
          }
          case 24: {
            TimeSpawn = input.ReadUInt32();
            break;
          }
          // Accepts both encodings of field 4: tag 34 for a packed block and tag 32 ((4 << 3) | 0)
          // for a single unpacked varint entry, so either form decodes into the same list.
          case 34:
          case 32: {
            recipes_.AddEntriesFrom(input, _repeated_recipes_codec);
            break;
          }
          case 42: {
            randomRecipes_.AddEntriesFrom(input, _repeated_randomRecipes_codec);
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
