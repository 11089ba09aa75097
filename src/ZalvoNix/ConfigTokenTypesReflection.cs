/*
 * Builds the protobuf file descriptor that describes TokenType and ConfigTokenTypes and exposes it
 * through Descriptor. The static constructor runs once, before the first read.
 */
using pbr = global::Google.Protobuf.Reflection;

namespace ZalvoNix {

  #region Reflection
  public static class ConfigTokenTypesReflection {

    #region Descriptor
    public static pbr::FileDescriptor Descriptor {
      get { return descriptor; }
    }
    /// <summary>
    /// Only the static constructor sets this value, so Descriptor never returns it unset.
    /// </summary>
    static pbr::FileDescriptor descriptor;

    static ConfigTokenTypesReflection() {
      // The chunks are joined and then decoded from Base64. If an edit leaves invalid Base64, the
      // type initializer throws.
      byte[] descriptorData = global::System.Convert.FromBase64String(
          string.Concat(
            "Ch9jb25maWcvY29uZmlnX3Rva2VuX3R5cGVzLnByb3RvEgtjb25maWdfZ2Ft",
            "ZRoZY29tbW9uL2NvbmZpZ19lbnVtcy5wcm90bxoTY29uZmlnX3Jld2FyZC5w",
            "cm90byKuAQoJVG9rZW5UeXBlEi8KC1Rva2VuVHlwZUlEGAEgASgOMhouY29u",
            "ZmlnX2NvbW1vbi5Ub2tlblR5cGVJRBIjCgZSZXdhcmQYAiABKAsyEy5jb25m",
            "aWdfZ2FtZS5SZXdhcmQSEAoITWF4Q291bnQYAyABKA0SEQoJRXhwaXJlZEF0",
            "GAQgASgJEhQKDEV4cGlyZWRBZnRlchgFIAEoDRIQCghVSURhdGFJRBgGIAEo",
            "CSI+ChBDb25maWdUb2tlblR5cGVzEioKClRva2VuVHlwZXMYASADKAsyFi5j",
            "b25maWdfZ2FtZS5Ub2tlblR5cGVCNFojZ2l6bW8vZ2FtZS9wcm90by9jb25m",
            "aWc7Y29uZmlnX2dhbWWqAgxNU0NvbmZpZ0dhbWViBnByb3RvMw=="));
      // Reading the two dependency descriptors runs their static initializers first. The type-info
      // list maps message types in descriptor order, and each name array must match that message's
      // field order.
      descriptor = pbr::FileDescriptor.FromGeneratedCode(descriptorData,
          new pbr::FileDescriptor[] { global::BelvaTro.ConfigEnumsReflection.Descriptor, global::ZalvoNix.ConfigRewardReflection.Descriptor, },
          new pbr::GeneratedClrTypeInfo(null, new pbr::GeneratedClrTypeInfo[] {
            new pbr::GeneratedClrTypeInfo(typeof(global::ZalvoNix.TokenType), global::ZalvoNix.TokenType.Parser, new[]{ "TokenTypeID", "Reward", "MaxCount", "ExpiredAt", "ExpiredAfter", "UIDataID" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::ZalvoNix.ConfigTokenTypes), global::ZalvoNix.ConfigTokenTypes.Parser, new[]{ "TokenTypes" }, null, null, null)
          }));
    }
    #endregion

  }
  #endregion
}
