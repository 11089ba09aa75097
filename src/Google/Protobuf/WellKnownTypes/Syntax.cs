/*
 * Protobuf well-known Syntax enum, telling whether a definition uses proto2 or proto3 syntax.
 */
using pbr = global::Google.Protobuf.Reflection;

namespace Google.Protobuf.WellKnownTypes {

  public   enum Syntax {
    [pbr::OriginalName("SYNTAX_PROTO2")] Proto2 = 0,
    [pbr::OriginalName("SYNTAX_PROTO3")] Proto3 = 1,
  }

}
