/*
 * Builds, once per process, the protobuf file descriptor that RecipeParamimeVo and
 * ConfigRecipeParams take their message descriptors from. The static constructor decodes an
 * embedded base64 serialized descriptor. It passes that descriptor, with the descriptors of the
 * three files it depends on, to FileDescriptor.FromGeneratedCode, which links it and binds each
 * message to its CLR type, parser and property names. Reading a dependency's Descriptor runs that
 * class's static constructor first, so the dependencies are built before this descriptor.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace ZalvoNix {

  /// <summary>Holder for reflection information generated from config/config_recipe_params.proto</summary>
  public static class ConfigRecipeParamsReflection {
    #region Descriptor
    /// <summary>
    /// Assigned only in the static constructor, which the runtime runs before the first read of
    /// Descriptor, so a normal read does not see it unset.
    /// </summary>
    private static pbr::FileDescriptor descriptor;

    public static pbr::FileDescriptor Descriptor {
      get { return descriptor; }
    }

    static ConfigRecipeParamsReflection() {
      // The pieces are concatenated before decoding, so the split points carry no meaning and may
      // fall anywhere inside the base64 text.
      byte[] descriptorData = global::System.Convert.FromBase64String(
          string.Concat(
            "CiFjb25maWcvY29uZmlnX3JlY2lwZV9wYXJhbXMucHJvdG8SC2NvbmZpZ19n",
            "YW1lGhljb21tb24vY29uZmlnX2VudW1zLnByb3RvGjZnaXRodWIuY29tL213",
            "aXRrb3cvZ28tcHJvdG8tdmFsaWRhdG9ycy92YWxpZGF0b3IucHJvdG8aE2Nv",
            "bmZpZ19yZXdhcmQucHJvdG8ilAIKElJlY2lwZVBhcmFtc0NvbmZpZxI5CgxS",
            "ZWNpcGVUeXBlSUQYASABKA4yGy5jb25maWdfY29tbW9uLlJlY2lwZVR5cGVJ",
            "REIG4t8fAiABEjkKDFJhcml0eVR5cGVJRBgCIAEoDjIbLmNvbmZpZ19jb21t",
            "b24uUmFyaXR5VHlwZUlEQgbi3x8CIAESQwoGTGV2ZWxzGAMgAygLMisuY29u",
            "ZmlnX2dhbWUuUmVjaXBlUGFyYW1zQ29uZmlnLlJlY2lwZUxldmVsQgbi3x8C",
            "YAEaQwoLUmVjaXBlTGV2ZWwSDwoHTGV2ZWxJRBgBIAEoDRIjCgZSZXdhcmQY",
            "AiABKAsyEy5jb25maWdfZ2FtZS5SZXdhcmQiTAoSQ29uZmlnUmVjaXBlUGFy",
            "YW1zEjYKDXJlY2lwZV9wYXJhbXMYASADKAsyHy5jb25maWdfZ2FtZS5SZWNp",
            "cGVQYXJhbXNDb25maWdCNFojZ2l6bW8vZ2FtZS9wcm90by9jb25maWc7Y29u",
            "ZmlnX2dhbWWqAgxNU0NvbmZpZ0dhbWViBnByb3RvMw=="));
      // The order of the type info array fixes each message's index in Descriptor.MessageTypes:
      // RecipeParamimeVo.Descriptor reads index 0 and ConfigRecipeParams.Descriptor reads index 1.
      // RecipeLevel is registered as the first nested type of RecipeParamimeVo, which matches its
      // NestedTypes[0] lookup. Each names array lists the C# property names bound to that
      // message's fields.
      descriptor = pbr::FileDescriptor.FromGeneratedCode(descriptorData,
          new pbr::FileDescriptor[] { global::BelvaTro.ConfigEnumsReflection.Descriptor, global::Validator.ValidatorReflection.Descriptor, global::ZalvoNix.ConfigRewardReflection.Descriptor, },
          new pbr::GeneratedClrTypeInfo(null, new pbr::GeneratedClrTypeInfo[] {
            new pbr::GeneratedClrTypeInfo(typeof(global::ZalvoNix.RecipeParamimeVo), global::ZalvoNix.RecipeParamimeVo.Parser, new[]{ "RecipeTypeID", "RarityTypeID", "Levels" }, null, null, new pbr::GeneratedClrTypeInfo[] { new pbr::GeneratedClrTypeInfo(typeof(global::ZalvoNix.RecipeParamimeVo.Types.RecipeLevel), global::ZalvoNix.RecipeParamimeVo.Types.RecipeLevel.Parser, new[]{ "LevelID", "Reward" }, null, null, null)}),
            new pbr::GeneratedClrTypeInfo(typeof(global::ZalvoNix.ConfigRecipeParams), global::ZalvoNix.ConfigRecipeParams.Parser, new[]{ "RecipeParams" }, null, null, null)
          }));
    }
    #endregion
  }
}

#endregion Designer generated code
