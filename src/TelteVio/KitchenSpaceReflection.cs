/*
 * Builds, once per process, the Protocol Buffers file descriptor for the kitchen-space message
 * types and exposes it through a static property. The static constructor decodes an embedded
 * serialized descriptor, links it to two dependency descriptors, and registers the CLR type,
 * parser and property names of four message classes, so reflection over those classes resolves
 * through this descriptor.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace TelteVio {
  /// <summary>Holder for reflection information generated from data/kitchen_space.proto</summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
  public static partial class KitchenSpaceReflection {
    #region Descriptor
    /// <summary>File descriptor for data/kitchen_space.proto</summary>
    public static pbr::FileDescriptor Descriptor {
      // Reading this property runs the static constructor first, so a caller never sees the field
      // before it is assigned.
      get { return descriptor; }
    }
    /// <summary>
    /// Written only by the static constructor below.
    /// </summary>
    private static pbr::FileDescriptor descriptor;

    /// <summary>
    /// Under CLR type-initialization rules this runs once, before the first access to any static
    /// member.
    /// </summary>
    static KitchenSpaceReflection() {
      // The concatenated pieces form a single base64 string. If it is malformed, FromBase64String
      // throws a FormatException, and first use of the class then fails with a
      // TypeInitializationException.
      byte[] descriptorData = global::System.Convert.FromBase64String(
          string.Concat(
            "ChlwZGF0YS9raXRjaGVuX3NwYWNlLnByb3RvEgVwZGF0YRoZY29tbW9uL2Nv",
            "bmZpZ19lbnVtcy5wcm90bxobY29uZmlnL2NvbmZpZ19kZXZpY2VzLnByb3Rv",
            "IpYBChNQb3NpdGlvbmFsVW5pdEVudHJ5Ei8KClVuaXRUeXBlSUQYASABKA4y",
            "Gy5jb25maWdfY29tbW9uLkRldmljZVR5cGVJRBITCgtJbnZlbnRvcnlJRBgC",
            "IAEoBBInCghQb3NpdGlvbhgDIAEoCzIVLmNvbmZpZ19nYW1lLlBvc2l0aW9u",
            "EhAKCFJvdGF0aW9uGAQgASgFIqsBChpQb3NpdGlvbmFsQ29tcGxleFVuaXRF",
            "bnRyeRI9ChFDb21wbGV4VW5pdFR5cGVJRBgBIAEoDjIiLmNvbmZpZ19jb21t",
            "b24uQ29tcGxleERldmljZVR5cGVJRBITCgtJbnZlbnRvcnlJRBgCIAEoBBIn",
            "CghQb3NpdGlvbhgDIAEoCzIVLmNvbmZpZ19nYW1lLlBvc2l0aW9uEhAKCFJv",
            "dGF0aW9uGAQgASgFImcKDEtpdGNoZW5TcGFjZRI1Cg9BY3RpdmVLaXRjaGVu",
            "SUQYASABKA4yHC5jb25maWdfY29tbW9uLktpdGNoZW5UeXBlSUQSIAoIa2l0",
            "Y2hlbnMYAiADKAsyDi5wZGF0YS5LaXRjaGVuItsBCgdLaXRjaGVuEiwKBlR5",
            "cGVJRBgBIAEoDjIcLmNvbmZpZ19jb21tb24uS2l0Y2hlblR5cGVJRBIqCgRm",
            "b3JtGAIgASgOMhwuY29uZmlnX2NvbW1vbi5LaXRjaGVuRm9ybUlEEjMKD1Bv",
            "c2l0aW9uYWxVbml0cxgDIAMoCzIaLnBkYXRhLlBvc2l0aW9uYWxVbml0RW50",
            "cnkSQQoWUG9zaXRpb25hbENvbXBsZXhVbml0cxgEIAMoCzIhLnBkYXRhLlBv",
            "c2l0aW9uYWxDb21wbGV4VW5pdEVudHJ5QihaHGdpem1vL2dhbWUvcHJvdG8v",
            "cGRhdGE7cGRhdGGqAgdNU1BEYXRhYgZwcm90bzM="));
      // Reading each dependency's Descriptor triggers that class's own initialization first. The
      // message entries follow the descriptor's declaration order, and each name array follows
      // field order. The null arguments register no oneofs, nested enums, nested messages or
      // file-level enums.
      descriptor = pbr::FileDescriptor.FromGeneratedCode(descriptorData,
          new pbr::FileDescriptor[] { global::BelvaTro.ConfigEnumsReflection.Descriptor, global::ZalvoNix.ConfigDevicesReflection.Descriptor, },
          new pbr::GeneratedClrTypeInfo(null, new pbr::GeneratedClrTypeInfo[] {
            new pbr::GeneratedClrTypeInfo(typeof(global::TelteVio.PositionalUnitEntry), global::TelteVio.PositionalUnitEntry.Parser, new[]{ "UnitTypeID", "InventoryID", "Position", "Rotation" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::TelteVio.PositionalComplexUnitEntry), global::TelteVio.PositionalComplexUnitEntry.Parser, new[]{ "ComplexUnitTypeID", "InventoryID", "Position", "Rotation" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::TelteVio.KitchenSpace), global::TelteVio.KitchenSpace.Parser, new[]{ "ActiveKitchenID", "Kitchens" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::TelteVio.Kitchen), global::TelteVio.Kitchen.Parser, new[]{ "TypeID", "Form", "PositionalUnits", "PositionalComplexUnits" }, null, null, null)
          }));
    }
    #endregion

  }
}

#endregion Designer generated code
