/*
 * Builds the reflection file descriptor for the tokens proto file once, in the static constructor,
 * from embedded serialized descriptor bytes, and exposes it through Descriptor.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace TelteVio {

  /// <summary>Holder for reflection information generated from pdata/tokens.proto</summary>
  public static class TokensReflection {

    #region Descriptor
    private static pbr::FileDescriptor descriptor;

    public static pbr::FileDescriptor Descriptor {
      get { return descriptor; }
    }

    static TokensReflection() {
      // The base64 text is decoded into the serialized descriptor bytes that FromGeneratedCode
      // parses.
      byte[] descriptorData = global::System.Convert.FromBase64String(
          string.Concat(
            "ChJwZGF0YS90b2tlbnMucHJvdG8SBXBkYXRhGhljb21tb24vY29uZmlnX2Vu",
            "dW1zLnByb3RvIl0KClRva2VuRW50cnkSLwoLVG9rZW5UeXBlSUQYASABKA4y",
            "Gi5jb25maWdfY29tbW9uLlRva2VuVHlwZUlEEg8KB0V4cGlyZWQYAiABKA0S",
            "DQoFQ291bnQYAyABKA0iWwoGVG9rZW5zEicKDEFjdHVhbFRva2VucxgBIAMo",
            "CzIRLnBkYXRhLlRva2VuRW50cnkSKAoNSGlzdG9yeVRva2VucxgCIAMoCzIR",
            "LnBkYXRhLlRva2VuRW50cnlCKFocZ2l6bW8vZ2FtZS9wcm90by9wZGF0YTtw",
            "ZGF0YaoCB01TUERhdGFiBnByb3RvMw=="));
      // The descriptor is linked against the config enums descriptor it imports, and the two
      // message types are registered in order with their CLR types, parsers and property names;
      // that order must match the message order in the embedded data.
      descriptor = pbr::FileDescriptor.FromGeneratedCode(descriptorData,
          new pbr::FileDescriptor[] { global::BelvaTro.ConfigEnumsReflection.Descriptor, },
          new pbr::GeneratedClrTypeInfo(null, new pbr::GeneratedClrTypeInfo[] {
            new pbr::GeneratedClrTypeInfo(typeof(global::TelteVio.TokenEntry), global::TelteVio.TokenEntry.Parser, new[]{ "TokenTypeID", "Expired", "Count" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::TelteVio.Tokens), global::TelteVio.Tokens.Parser, new[]{ "ActualTokens", "HistoryTokens" }, null, null, null)
          }));
    }
    #endregion

  }
}

#endregion Designer generated code
