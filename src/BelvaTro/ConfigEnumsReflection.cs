/*
 * Builds, once per application domain, the protobuf file descriptor for 38 enum types and exposes
 * it through a read-only static property. The static constructor joins the embedded base64 pieces
 * into one string and decodes it into the serialized descriptor bytes. It passes those bytes to
 * FromGeneratedCode together with an empty dependency list and the CLR enum types. Code that reads
 * Descriptor triggers that constructor first, so no caller can see the field before it is set.
 * Protobuf reflection then uses the descriptor to map each listed C# enum to the names and numbers
 * declared for it.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace BelvaTro {

  /// <summary>Holder for reflection information generated from common/config_enums.proto</summary>
  public static class ConfigEnumsReflection {

    #region Descriptor
    /// <summary>File descriptor for common/config_enums.proto</summary>
    public static pbr::FileDescriptor Descriptor {
      // Returns the instance cached by the static constructor. The first access to this getter, or
      // to any other static member of the class, runs that constructor. So the getter either
      // returns the built descriptor or throws TypeInitializationException when construction
      // failed; it never returns an unset field.
      get { return descriptor; }
    }
    /// <summary>
    /// Written only once, inside the static constructor, and read only through the Descriptor
    /// getter. Holding it in a static field means the base64 decoding and descriptor parsing are
    /// paid for a single time, however many callers ask for it.
    /// </summary>
    private static pbr::FileDescriptor descriptor;

    /// <summary>
    /// The runtime runs this constructor at most once and makes other threads wait until it
    /// finishes, so concurrent first readers of Descriptor all receive the same instance. If
    /// decoding or descriptor building throws, the exception is wrapped in
    /// TypeInitializationException and the class stays unusable for the rest of the application
    /// domain. A damaged descriptor string therefore surfaces on the first use of Descriptor, not
    /// when the project is built.
    /// </summary>
    static ConfigEnumsReflection() {
      // The pieces are joined with string.Concat before decoding, so the split points carry no
      // meaning; only the full joined text must be valid base64. Padding may appear only at the
      // very end, which is why the trailing equals signs sit in the final piece. An altered but
      // still well-formed string decodes without error, so such damage is detected only if the
      // descriptor parse that follows rejects the resulting bytes.
      byte[] descriptorData = global::System.Convert.FromBase64String(
          string.Concat(
            "Chljb21tb24vY29uZmlnX2VudW1zLnByb3RvEg1jb25maWdfY29tbW9uKpAB",
            "Cg9Db250ZW50VHlwZUVudW0SDgoKTmlsQ29udGVudBAAEhEKDURldmljZUNv",
            "bnRlbnQQARIUChBJbnRlcmlvcnNDb250ZW50EAISFgoSS2l0Y2hlbkZvcm1D",
            "b250ZW50EAMSEgoOS2l0Y2hlbkNvbnRlbnQQBBIYChRDb21wbGV4RGV2aWNl",
            "Q29udGVudBAFKrcBCgxEZXZpY2VSb2xlSUQSEwoPSW50ZXJhY3Rpb25Ob25l",
            "EAASBwoDQm94EAESCQoFVGFibGUQAhIJCgVUcmFzaBADEggKBFNlYXQQBBIM",
            "CghSZXNlcnZlZBAFEgoKBlNsaWNlchAGEg4KCkF1dG9TbGljZXIQBxINCglE",
            "aXNwZW5zZXIQCBIKCgZIZWF0ZXIQCRIOCgpSb2JvaGVscGVyEAoSFAoQSW50",
            "ZXJhY3Rpb25Db3VudBALKnsKD0RldmljZVByb2Nlc3NJRBIVChFEZXZpY2VQ",
            "cm9jZXNzTm9uZRAAEhAKDFRpbWVyUHJvY2VzcxABEhIKDkNvdW50ZXJQcm9j",
            "ZXNzEAISEwoPQ3JlYXRpb25Qcm9jZXNzEAMSFgoSRGV2aWNlUHJvY2Vzc0Nv",
            "dW50EAQqsgMKDERldmljZVR5cGVJRBIOCgpEZXZpY2VOb25lEAASDgoKRW1w",
            "dHlUYWJsZRABEgoKBkNvb2tlchACEg8KC0NvbGFNYWNoaW5lEAMSEAoMU2xp",
            "Y2luZ1RhYmxlEAQSDAoIQnJlYWRCb3gQBRIMCghUcmFzaEJveBAGEhAKDEN1",
            "c3RvbWVyU2VhdBAHEg0KCUNoZWVzZUJveBAIEgsKB01lYXRCb3gQCRIMCghT",
            "YWxhZEJveBAKEg0KCVRvbWF0b0JveBALEhoKFkF1dG9TbGljaW5nVG9tYXRv",
            "Qm9hcmQQDBIJCgVTdGFuZBANEhAKDEp1aWNlTWFjaGluZRAOEhkKFUF1dG9T",
            "bGljaW5nU2FsYWRCb2FyZBAPEgkKBUdyaWxsEBASCAoET3ZlbhAREhQKEEtl",
            "dGNodXBEaXNwZW5zZXIQEhIUChBNdXN0YXJkRGlzcGVuc2VyEBMSEgoOQnJl",
            "YWRIb3Rkb2dCb3gQFBIOCgpTYXVzYWdlQm94EBUSFAoQQ3JlYW1zb2RhTWFj",
            "aGluZRAWEgwKCFJvYm9oYW5kEBcSDwoLRGV2aWNlQ291bnQQGCp0ChNDb21w",
            "bGV4RGV2aWNlVHlwZUlEEhUKEUNvbXBsZXhEZXZpY2VOb25lEAASFQoRQ29t",
            "cGxleEVtcHR5VGFibGUQARIXChNDb21wbGV4U2xpY2luZ1RhYmxlEAISFgoS",
            "Q29tcGxleERldmljZUNvdW50EAMqlQEKEUltcHJvdmVtZW50VHlwZUlEEhMK",
            "D0ltcHJvdmVtZW50Tm9uZRAAEhcKE0N1c3RvbWVyV2FpdGluZ1RpbWUQARIQ",
            "CgxDdXN0b21lclRpcHMQAhIcChhDdXN0b21lclF1ZXVlV2FpdGluZ1RpbWUQ",
            "AxIMCghUaXBzVGltZRAEEhQKEEltcHJvdmVtZW50Q291bnQQBSrBAgoOSW50",
            "ZXJpb3JUeXBlSUQSGQoVSW50ZXJpb3JUeXBlSUREZWZhdWx0EAASGgoWSW50",
            "ZXJpb3JUeXBlSURMYXZhTGFtcBABEhwKGEludGVyaW9yVHlwZUlEVGFibGVS",
            "b3VuZBACEh0KGUludGVyaW9yVHlwZUlEVGFibGVTcXVhcmUQAxIdChlJbnRl",
            "cmlvclR5cGVJRFRhYmxlQnJpZ2h0EAQSHAoYSW50ZXJpb3JUeXBlSURUYWJs",
            "ZUJyb3duEAUSGgoWSW50ZXJpb3JUeXBlSURBcXVhcml1bRAGEhkKFUludGVy",
            "aW9yVHlwZUlERmxvd2VycxAHEhcKE0ludGVyaW9yVHlwZUlEVFZTZXQQCBIb",
            "ChdJbnRlcmlvclR5cGVJREZsb29yTGFtcBAJEhEKDUludGVyaW9yQ291bnQQ",
            "CirGAQoNUHJvZHVjdFR5cGVJRBIPCgtQcm9kdWN0Tm9uZRAAEgkKBUJyZWFk",
            "EAESCgoGVG9tYXRvEAISCAoETWVhdBADEgkKBVNhbGFkEAQSCAoEQ29sYRAF",
            "EgoKBkNoZWVzZRAGEgkKBUp1aWNlEAcSDwoLQnJlYWRIb3Rkb2cQCBILCgdT",
            "YXVzYWdlEAkSCwoHS2V0Y2h1cBAKEgsKB011c3RhcmQQCxINCglDcmVhbXNv",
            "ZGEQDBIQCgxQcm9kdWN0Q291bnQQDSpUCgpXYXJlVHlwZUlEEgwKCFdhcmVO",
            "b25lEAASDwoLRHJpcHBpbmdQYW4QARIJCgVNb25leRACEg0KCUdyaWxsR3Jp",
            "ZBADEg0KCVdhcmVDb3VudBAEKo4DCgxSZWNpcGVUeXBlSUQSDgoKUmVjaXBl",
            "Tm9uZRAAEgoKBkJ1cmdlchABEg8KC0J1cmdlclNhbGFkEAISFQoRQnVyZ2Vy",
            "VG9tYXRvU2FsYWQQAxIQCgxCdXJnZXJUb21hdG8QBBIWChJCdXJnZXJDaGVl",
            "c2VUb21hdG8QBRIVChFCdXJnZXJDaGVlc2VTYWxhZBAGEhsKF0J1cmdlckNo",
            "ZWVzZVRvbWF0b1NhbGFkEAcSEAoMQnVyZ2VyQ2hlZXNlEAgSDgoKQ29sYVJl",
            "Y2lwZRAJEg8KC0p1aWNlUmVjaXBlEAoSCgoGSG90ZG9nEAsSDwoLSG90ZG9n",
            "U2FsYWQQDBIRCg1Ib3Rkb2dLZXRjaHVwEA0SEQoNSG90ZG9nTXVzdGFyZBAO",
            "EhYKEkhvdGRvZ1NhbGFkS2V0Y2h1cBAPEhYKEkhvdGRvZ1NhbGFkTXVzdGFy",
            "ZBAQEhAKDEhvdGRvZ0NoZWVzZRAREhMKD0NyZWFtc29kYVJlY2lwZRASEg8K",
            "C1JlY2lwZUNvdW50EBMqRQoQTWl4UHJvZHVjdFR5cGVJRBILCgdNaXhOb25l",
            "EAASFgoSSG90ZG9nU2xpY2VkQ2hlZXNlEAESDAoITWl4Q291bnQQAipkCgtT",
            "dGFnZVR5cGVJRBIJCgVGcmVzaBAAEgkKBUZyeWVkEAESCgoGU2xpY2VkEAIS",
            "CgoGRmlsbGVkEAMSCgoGQnVybmVkEAQSCwoHR3JpbGxlZBAFEg4KClN0YWdl",
            "Q291bnQQBiqeAQoLUXVlc3RUeXBlSUQSEgoORW1wdHlRdWVzdFR5cGUQABId",
            "ChlDb2xsZWN0U21pbGVzT25UaGVLaXRjaGVuEAESIAocQ29sbGVjdFNtaWxl",
            "c09uVGhlUmVzdGF1cmFudBACEhMKD1dpbkluUm9sZUhlcGxlchADEhIKDk9w",
            "ZW5PdGhlckJvb2tzEAQSEQoNV2luSW5Db29wR2FtZRAFKjAKCkdhbWVUeXBl",
            "SUQSDQoJRW1wdHlUeXBlEAASCQoFTG9iYnkQARIICgRHYW1lEAIqcwoLQ2hl",
            "c3RUeXBlSUQSDQoJRW1wdHlCb29rEAASDwoLS2l0Y2hlbkJvb2sQARISCg5S",
            "ZXN0YXVyYW50Qm9vaxACEg0KCVdvcmxkQm9vaxADEg8KC1dvcmxkQm9va1gz",
            "EAQSEAoMV29ybGRCb29rWDEyEAUqRQoKU2xvdFR5cGVJRBINCglFbXB0eVNs",
            "b3QQABIOCgpSYW5kb21TbG90EAESCwoHTmV3U2xvdBACEgsKB09sZFNsb3QQ",
            "AypLCgxSYXJpdHlUeXBlSUQSDAoITm9SYXJpdHkQABIKCgZDb21tb24QARII",
            "CgRSYXJlEAISCAoERXBpYxADEg0KCUxlZ2VuZGFyeRAEKlgKDUtpdGNoZW5U",
            "eXBlSUQSDwoLS2l0Y2hlbk5vbmUQABIRCg1CdXJnZXJLaXRjaGVuEAESEQoN",
            "SG90ZG9nS2l0Y2hlbhACEhAKDEtpdGNoZW5Db3VudBADKj4KDUtpdGNoZW5G",
            "b3JtSUQSCAoETm9uZRAAEgkKBVNtYWxsEAESBwoDQmlnEAISDwoLRm9ybUNv",
            "dW50ZXIQAypyCg5DdXN0b21lclR5cGVJRBIQCgxDdXN0b21lck5vbmUQABIU",
            "ChBUdXRvcmlhbEN1c3RvbWVyEAESEwoPRGVmYXVsdEN1c3RvbWVyEAISEAoM",
            "VGVzdEN1c3RvbWVyEAMSEQoNQ3VzdG9tZXJDb3VudBAEKj4KEFJlc3RhdXJh",
            "bnRUeXBlSUQSEwoPRW1wdHlSZXN0YXVyYW50EAASFQoRRGVmYXVsdFJlc3Rh",
            "dXJhbnQQASpeCg9RdWVzdFNsb3RUeXBlSUQSEgoORW1wdHlRdWVzdFNsb3QQ",
            "ABITCg9VbmlxdWVRdWVzdFNsb3QQARIQCgxOZXdRdWVzdFNsb3QQAhIQCgxP",
            "bGRRdWVzdFNsb3QQAypKCg1RdWVzdEdhbWVUeXBlEgwKCE5vbmVUeXBlEAAS",
            "DgoKTWFzdGVyVHlwZRABEg4KCkhlbHBlclR5cGUQAhILCgdBbnlUeXBlEAMq",
            "iwEKD1F1ZXN0R29hbFR5cGVJRBIRCg1Ob25lUXVlc3RUeXBlEAASEwoPUXVl",
            "c3RUeXBlU21pbGVzEAESEgoOUXVlc3RUeXBlQm9va3MQAhITCg9RdWVzdFR5",
            "cGVIZWFydHMQAxIRCg1RdWVzdFR5cGVIZWxwEAQSFAoQUXVlc3RUeXBlQ29v",
            "cFdpbhAFKnwKC01hdGNoVHlwZUlEEhUKEU1hdGNoVHlwZVJlc2VydmVkEAAS",
            "EQoNTWF0Y2hUeXBlQ29vcBABEhMKD01hdGNoVHlwZVNpbmdsZRACEhgKFE1h",
            "dGNoVHlwZVNwZWNpYWxDb29wEAMSFAoQTWF0Y2hUeXBlQm90Q29vcBAEKrgB",
            "Cg5BcmVuYUxldmVsVHlwZRIaChZBcmVuYUxldmVsVHlwZVJlc2VydmVkEAAS",
            "GAoUQXJlbmFMZXZlbFR5cGVOb3JtYWwQARIbChdBcmVuYUxldmVsVHlwZUNo",
            "YWxsZW5nZRACEhkKFUFyZW5hTGV2ZWxUeXBlU3BlY2lhbBADEhoKFkFyZW5h",
            "TGV2ZWxUeXBlVHV0b3JpYWwQBBIcChhBcmVuYUxldmVsVHlwZURhaWx5TGV2",
            "ZWwQBSrMAQoPQWNoaWV2ZW1lbnRUeXBlEhsKF0FjaGlldmVtZW50VHlwZVJl",
            "c2VydmVkEAASJAogQWNoaWV2ZW1lbnRUeXBlUGFzc0tpdGNoZW5MZXZlbHMQ",
            "ARIpCiVBY2hpZXZlbWVudFR5cGVDb2xsZWN0UmVzdGF1cmFudFN0YXJzEAIS",
            "IQodQWNoaWV2ZW1lbnRUeXBlVXBncmFkZVJlY2lwZXMQAxIoCiRBY2hpZXZl",
            "bWVudFR5cGVQdXJjaGFzZUludGVyaW9ySXRlbXMQBCpJCglMb3RUeXBlSUQS",
            "FQoRTG90VHlwZUlEUmVzZXJ2ZWQQABIRCg1Mb3RUeXBlSURUZXN0EAESEgoO",
            "TG90VHlwZUlEQ2hlc3QQAipmCgtUb2tlblR5cGVJRBIXChNUb2tlblR5cGVJ",
            "RFJlc2VydmVkEAASEwoPVG9rZW5UeXBlSURHb2xkEAESEgoOVG9rZW5UeXBl",
            "SURHZW0QAhIVChFUb2tlblR5cGVJRFRpY2tldBADKn0KDEV4Y2hhbmdlVHlw",
            "ZRIYChRFeGNoYW5nZVR5cGVSZXNlcnZlZBAAEhkKFUV4Y2hhbmdlVHlwZUdl",
            "bVRvR29sZBABEhsKF0V4Y2hhbmdlVHlwZUdlbVRvRW5lcmd5EAISGwoXRXhj",
            "aGFuZ2VUeXBlR2VtVG9SZWNpcGUQAyqFAQoUU3BlY2lhbENvb3BFdmVudFR5",
            "cGUSIAocU3BlY2lhbENvb3BFdmVudFR5cGVSZXNlcnZlZBAAEiUKIVNwZWNp",
            "YWxDb29wRXZlbnRUeXBlUmVndWxhckNvbW1vbhABEiQKIFNwZWNpYWxDb29w",
            "RXZlbnRUeXBlUmVndWxhckV4dHJhEAIqvwEKD1Jld2FyZEdyb3VwVHlwZRIb",
            "ChdSZXdhcmRHcm91cFR5cGVSZXNlcnZlZBAAEh4KGlJld2FyZEdyb3VwVHlw",
            "ZUFyZW5hRWFybmVkEAESHQoZUmV3YXJkR3JvdXBUeXBlQXJlbmFQcml6ZRAC",
            "EicKI1Jld2FyZEdyb3VwVHlwZUFyZW5hU3BlY2lhbENvb3BHb2FsEAMSJwoj",
            "UmV3YXJkR3JvdXBUeXBlQXJlbmFTcGVjaWFsQ29vcFRhc2sQBCrnAQoZQWRk",
            "aXRpb25hbERlZmVhdENvbmRpdGlvbhIiCh5BZGRpdGlvbmFsRGVmZWF0Q29u",
            "ZGl0aW9uRW1wdHkQABIoCiRBZGRpdGlvbmFsRGVmZWF0Q29uZGl0aW9uTWlz",
            "c2VkU21pbGUQARIrCidBZGRpdGlvbmFsRGVmZWF0Q29uZGl0aW9uTWlzc2Vk",
            "Q3VzdG9tZXIQAhImCiJBZGRpdGlvbmFsRGVmZWF0Q29uZGl0aW9uQnVybnRG",
            "b29kEAMSJwojQWRkaXRpb25hbERlZmVhdENvbmRpdGlvblRocm93bkZvb2QQ",
            "BCrhAQoOVW5sb2NrSXRlbVR5cGUSDwoLVW5sb2NrRW1wdHkQABIWChJVbmxv",
            "Y2tBY2hpZXZlbWVudHMQARITCg9VbmxvY2tFcXVpcG1lbnQQAhIVChFVbmxv",
            "Y2tDb2xsZWN0aW9ucxADEhAKDFVubG9ja1F1ZXN0cxAEEhAKDFVubG9ja1Nv",
            "Y2lhbBAFEhoKFlVubG9ja1N0YXJ0RnJpZW5kc0dhbWUQBhIUChBVbmxvY2tD",
            "b29wUXVlc3RzEAcSEgoOVW5sb2NrSW50ZXJpb3IQCBIQCgxVbmxvY2tFdmVu",
            "dHMQCSqlAgoQVHV0b3JpYWxTdGVwVHlwZRIKCgZOb1N0ZXAQABIQCgxHcmVl",
            "dGluZ1N0ZXAQARIaChZDaGFyYWN0ZXJTZWxlY3Rpb25TdGVwEAISFgoSQ3Vz",
            "dG9tZXJTZXJ2ZWRTdGVwEAMSFAoQUHJlcGFyZWRNZWF0U3RlcBAEEhUKEU5l",
            "d0NvbGFEZXZpY2VTdGVwEAUSEgoOTW92ZURldmljZVN0ZXAQBhISCg5TdGFy",
            "dExldmVsU3RlcBAHEhAKDE1ha2VDb2xhU3RlcBAIEhIKDkNoYW5nZU5hbWVT",
            "dGVwEAkSEAoMQnV5VGFibGVTdGVwEAoSFAoQQ3V0dGluZ1NhbGFkU3RlcBAL",
            "EhwKGEdldEJ1cmdlcktpdGNoZW5Cb29rU3RlcBAMKkIKDkNvbnN1bWFibGVU",
            "eXBlEgsKB05vdGhpbmcQABIQCgxTZWNvbmRDaGFuY2UQARIRCg1Nb3JlQ3Vz",
            "dG9tZXJzEAIqKwoQU2VsZWN0TmFwa2luTW9kZRIKCgZSYW5kb20QABILCgdO",
            "ZWFyZXN0EAEqgAEKD0xldmVsR29hbFR5cGVJRBIVChFMZXZlbEdvYWxUeXBl",
            "Tm9uZRAAEh8KG0xldmVsR29hbFR5cGVTZXJ2ZUN1c3RvbWVycxABEhkKFUxl",
            "dmVsR29hbFR5cGVTZWxsRm9vZBACEhoKFkxldmVsR29hbFR5cGVFYXJuTW9u",
            "ZXkQA0I4WiVnaXptby9nYW1lL3Byb3RvL2NvbW1vbjtjb25maWdfY29tbW9u",
            "qgIOTVNDb25maWdDb21tb25iBnByb3RvMw=="));
      // Parses the decoded bytes as a serialized file descriptor. The empty array supplies no
      // other file descriptors as imports, so the descriptor must resolve every type it uses on
      // its own. The CLR enum types are matched to the descriptor's enum definitions by position,
      // so this list must keep the same order as the enums inside the bytes. Reordering or
      // inserting an entry here without matching bytes would bind a C# enum to the wrong
      // definition or make construction fail. The null argument states that the file binds no
      // message types.
      descriptor = pbr::FileDescriptor.FromGeneratedCode(descriptorData,
          new pbr::FileDescriptor[] { },
          new pbr::GeneratedClrTypeInfo(new[] {typeof(global::BelvaTro.ContentTypeEnum), typeof(global::BelvaTro.DeviceRoleID), typeof(global::BelvaTro.DeviceProcessID), typeof(global::BelvaTro.DeviceTypeID), typeof(global::BelvaTro.ComplexDeviceTypeID), typeof(global::BelvaTro.ImprovementTypeID), typeof(global::BelvaTro.InteriorTypeID), typeof(global::BelvaTro.ProductTypeID), typeof(global::BelvaTro.WareTypeID), typeof(global::BelvaTro.RecipeTypeID), typeof(global::BelvaTro.MixProductTypeID), typeof(global::BelvaTro.StageTypeID), typeof(global::BelvaTro.QuestTypeID), typeof(global::BelvaTro.GameTypeID), typeof(global::BelvaTro.ChestTypeID), typeof(global::BelvaTro.SlotTypeID), typeof(global::BelvaTro.RarityTypeID), typeof(global::BelvaTro.KitchenTypeID), typeof(global::BelvaTro.KitchenFormID), typeof(global::BelvaTro.CustomerTypeID), typeof(global::BelvaTro.RestaurantTypeID), typeof(global::BelvaTro.QuestSlotTypeID), typeof(global::BelvaTro.QuestGameType), typeof(global::BelvaTro.QuestGoalTypeID), typeof(global::BelvaTro.MatchTypeID), typeof(global::BelvaTro.ArenaLevelType), typeof(global::BelvaTro.AchievementType), typeof(global::BelvaTro.LotTypeID), typeof(global::BelvaTro.TokenTypeID), typeof(global::BelvaTro.ExchangeType), typeof(global::BelvaTro.SpecialCoopEventType), typeof(global::BelvaTro.RewardGroupType), typeof(global::BelvaTro.AdditionalDefeatCondition), typeof(global::BelvaTro.UnlockItemType), typeof(global::BelvaTro.TutorialStepType), typeof(global::BelvaTro.ConsumableType), typeof(global::BelvaTro.SelectNapkinMode), typeof(global::BelvaTro.LevelGoalTypeID), }, null));
    }
    #endregion

  }
}

#endregion Designer generated code
