/*
 * Builds, once per process, the protobuf file descriptor for the messages RecipeUpgrade and
 * ConfigRecipeUpgrades. The static constructor decodes the embedded base64 descriptor and hands it
 * to FileDescriptor.FromGeneratedCode with the descriptors of the three files it depends on. Their
 * own static constructors run first, when their Descriptor properties are read here. RecipeUpgrade
 * carries a nested RecipeLevel type bound to the LevelID, Price and Reward properties.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace ZalvoNix {

  /// <summary>Holder for reflection information generated from config/config_recipe_upgrades.proto</summary>
  public static class ConfigRecipeUpgradesReflection {
    #region Descriptor
    /// <summary>
    /// Set only by the static constructor, which runs before Descriptor is first read.
    /// </summary>
    private static pbr::FileDescriptor descriptor;

    public static pbr::FileDescriptor Descriptor {
      get { return descriptor; }
    }

    static ConfigRecipeUpgradesReflection() {
      // The string pieces are joined before decoding, so where the text is split does not matter.
      byte[] descriptorData = global::System.Convert.FromBase64String(
          string.Concat(
            "CiNjb25maWcvY29uZmlnX3JlY2lwZV91cGdyYWRlcy5wcm90bxILY29uZmln",
            "X2dhbWUaGWNvbW1vbi9jb25maWdfZW51bXMucHJvdG8aE2NvbmZpZ19yZXdh",
            "cmQucHJvdG8aNmdpdGh1Yi5jb20vbXdpdGtvdy9nby1wcm90by12YWxpZGF0",
            "b3JzL3ZhbGlkYXRvci5wcm90byLqAQoNUmVjaXBlVXBncmFkZRIxCgxSZWNp",
            "cGVUeXBlSUQYASABKA4yGy5jb25maWdfY29tbW9uLlJlY2lwZVR5cGVJRBI+",
            "CgZMZXZlbHMYAiADKAsyJi5jb25maWdfZ2FtZS5SZWNpcGVVcGdyYWRlLlJl",
            "Y2lwZUxldmVsQgbi3x8CYAEaZgoLUmVjaXBlTGV2ZWwSDwoHTGV2ZWxJRBgB",
            "IAEoDRIhCgVQcmljZRgCIAEoCzISLmNvbmZpZ19nYW1lLlByaWNlEiMKBlJl",
            "d2FyZBgDIAEoCzITLmNvbmZpZ19nYW1lLlJld2FyZCJTChRDb25maWdSZWNp",
            "cGVVcGdyYWRlcxI7Cg9yZWNpcGVfdXBncmFkZXMYASADKAsyGi5jb25maWdf",
            "Z2FtZS5SZWNpcGVVcGdyYWRlQgbi3x8CYAFCNFojZ2l6bW8vZ2FtZS9wcm90",
            "by9jb25maWc7Y29uZmlnX2dhbWWqAgxNU0NvbmZpZ0dhbWViBnByb3RvMw=="));
      // Position in the type info array decides each message's index in Descriptor.MessageTypes:
      // RecipeUpgrade at 0 and ConfigRecipeUpgrades at 1, with RecipeLevel as the first nested
      // type of RecipeUpgrade. Each names array gives the property names bound to that message's
      // fields.
      descriptor = pbr::FileDescriptor.FromGeneratedCode(descriptorData,
          new pbr::FileDescriptor[] { global::BelvaTro.ConfigEnumsReflection.Descriptor, global::ZalvoNix.ConfigRewardReflection.Descriptor, global::Validator.ValidatorReflection.Descriptor, },
          new pbr::GeneratedClrTypeInfo(null, new pbr::GeneratedClrTypeInfo[] {
            new pbr::GeneratedClrTypeInfo(typeof(global::ZalvoNix.RecipeUpgrade), global::ZalvoNix.RecipeUpgrade.Parser, new[]{ "RecipeTypeID", "Levels" }, null, null, new pbr::GeneratedClrTypeInfo[] { new pbr::GeneratedClrTypeInfo(typeof(global::ZalvoNix.RecipeUpgrade.Types.RecipeLevel), global::ZalvoNix.RecipeUpgrade.Types.RecipeLevel.Parser, new[]{ "LevelID", "Price", "Reward" }, null, null, null)}),
            new pbr::GeneratedClrTypeInfo(typeof(global::ZalvoNix.ConfigRecipeUpgrades), global::ZalvoNix.ConfigRecipeUpgrades.Parser, new[]{ "RecipeUpgrades" }, null, null, null)
          }));
    }
    #endregion
  }
}

#endregion Designer generated code
