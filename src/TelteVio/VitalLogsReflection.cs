/*
 * Builds the descriptor shared by VitalLogEntry and VitalLogs, whose Descriptor properties read it
 * from its message list at positions 0 and 1.
 */
#pragma warning disable 1591, 0612, 0618, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace TelteVio {

  public static class VitalLogsReflection {

    #region Descriptor
    public static pbr::FileDescriptor Descriptor {
      get { return descriptor; }
    }
    private static pbr::FileDescriptor descriptor;

    /// <summary>
    /// Runs once, before the first use of Descriptor, turning the embedded Base64 text into
    /// descriptor bytes and pairing each message in them with its CLR type and parser.
    /// </summary>
    static VitalLogsReflection() {
      byte[] descriptorData = global::System.Convert.FromBase64String(
          string.Concat(
            "ChZwZGF0YS92aXRhbF9sb2dzLnByb3RvEgVwZGF0YSLgAQoNVml0YWxMb2dF",
            "bnRyeRIVCg1UcmFuc2FjdGlvbklEGAEgASgEEhEKCUV2ZW50VHlwZRgCIAEo",
            "DRIRCglQYXJ0bmVySUQYAyABKAQSEgoKVW5pdFR5cGVJRBgEIAEoDRITCgtW",
            "YWx1ZVR5cGVJRBgFIAEoDRITCgtWYWx1ZUl0ZW1JRBgGIAEoCRITCgtWYWx1",
            "ZUFtb3VudBgHIAEoBRIcChRSZW1haW5pbmdWYWx1ZUFtb3VudBgIIAEoDRIM",
            "CgRUaW1lGAkgASgNEhMKC0FwcGxpY2F0aW9uGAogASgJIkYKCVZpdGFsTG9n",
            "cxIiCgRMb2dzGAEgAygLMhQucGRhdGEuVml0YWxMb2dFbnRyeRIVCg1UcmFu",
            "c2FjdGlvbklEGAIgASgEQihaHGdpem1vL2dhbWUvcHJvdG8vcGRhdGE7cGRh",
            "dGGqAgdNU1BEYXRhYgZwcm90bzM="));
      // The empty array means this descriptor imports no other files; each name array must list
      // the property names in the same order as the fields, and the order of the type list fixes
      // the MessageTypes indexes used by both message classes.
      descriptor = pbr::FileDescriptor.FromGeneratedCode(descriptorData,
          new pbr::FileDescriptor[] { },
          new pbr::GeneratedClrTypeInfo(null, new pbr::GeneratedClrTypeInfo[] {
            new pbr::GeneratedClrTypeInfo(typeof(global::TelteVio.VitalLogEntry), global::TelteVio.VitalLogEntry.Parser, new[]{ "TransactionID", "EventType", "PartnerID", "UnitTypeID", "ValueTypeID", "ValueItemID", "ValueAmount", "RemainingValueAmount", "Time", "Application" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::TelteVio.VitalLogs), global::TelteVio.VitalLogs.Parser, new[]{ "Logs", "TransactionID" }, null, null, null)
          }));
    }
    #endregion

  }
}

#endregion Designer generated code
