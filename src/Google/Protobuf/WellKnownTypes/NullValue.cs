/*
 * Protobuf well-known NullValue enum, whose single zero member represents JSON null.
 */
using pbr = global::Google.Protobuf.Reflection;

namespace Google.Protobuf.WellKnownTypes {

  public   enum NullValue {
    [pbr::OriginalName("NULL_VALUE")] NullValue = 0,
  }

}
