#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace BrameRia {
  /// <summary>
  /// The debugger attribute marks every member as non-user code, so with Just My Code enabled,
  /// stepping goes over the static constructor and the property instead of into them. The second
  /// attribute tells analyzers and coverage tools to treat the class the same way. The class is
  /// static and has no instance state. All it holds is the one descriptor field, which has to exist
  /// before any message class in the namespace can report its own descriptor.
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
  public static class GroupsReflection {

    #region Descriptor
    /// <summary>
    /// Callers can use this to reach message, field, enum and service metadata at runtime. The CLR
    /// runs the static constructor before the first read, so a caller never sees the field before
    /// it is assigned. If that constructor throws, for example on bad base64 or a type table that
    /// does not match the bytes, this read and every later one raise TypeInitializationException
    /// and return no descriptor.
    /// </summary>
    public static pbr::FileDescriptor Descriptor {
      // Needs no lock. The CLR runs type initialization once and makes other threads wait for it,
      // and nothing else in the class writes the field.
      get { return descriptor; }
    }
    /// <summary>
    /// Assigned exactly once, in the static constructor, and read only by the Descriptor property.
    /// Keeping it private and setting it only during type initialization means every caller in the
    /// process gets the same FileDescriptor instance. The message classes are tied to it through
    /// the type table, so a second copy would not line up with them.
    /// </summary>
    private static pbr::FileDescriptor descriptor;

    /// <summary>
    /// Runs once per process, before the first access to any static member, in a fixed order. First
    /// the descriptor bytes are decoded. Then ValidatorReflection.Descriptor is read, which runs
    /// that class's own initializer if it has not run yet. Only then is the descriptor built,
    /// because FromGeneratedCode needs each dependency before it can resolve references into it.
    /// Any exception escaping here leaves the class unusable for the rest of the process.
    /// </summary>
    static GroupsReflection() {
      // The string pieces are joined in the order listed before decoding, so they must stay in
      // exactly that order and content. Moving, dropping or editing one piece either shifts the
      // decoded bytes, making the descriptor unparsable, or breaks the base64 shape. A broken
      // shape makes Convert.FromBase64String throw FormatException, which escapes the initializer
      // as TypeInitializationException. The decoded array is used only for the FromGeneratedCode
      // call below and is not kept.
      byte[] descriptorData = global::System.Convert.FromBase64String(
          string.Concat(
            "Cgxncm91cHMucHJvdG8SBmdyb3Vwcxo2Z2l0aHViLmNvbS9td2l0a293L2dv",
            "LXByb3RvLXZhbGlkYXRvcnMvdmFsaWRhdG9yLnByb3RvIugDCgVHcm91cBIY",
            "CgdHcm91cElEGAEgASgJQgfi3x8DgAEkEhEKCUdyb3VwVHlwZRgCIAEoBRIP",
            "CgdQcml2YXRlGAMgASgIEhoKCUNyZWF0b3JJRBgEIAEoCUIH4t8fA4ABJBIM",
            "CgROYW1lGAUgASgJEhwKC0Rlc2NyaXB0aW9uGAYgASgJQgfi3x8DeIEIEhoK",
            "CUF2YXRhclVSTBgHIAEoCUIH4t8fA3iBBBIWCgRMYW5nGAggASgJQgji3x8E",
            "cAF4ExITCgtVdGNPZmZzZXRNUxgJIAEoBRINCgVDb3VudBgKIAEoAxIQCghE",
            "aXZpc2lvbhgLIAEoBRIRCglDcmVhdGVkQXQYDCABKAMSEQoJVXBkYXRlZEF0",
            "GA0gASgDEi0KCFByb2ZpbGVzGA4gAygLMhsuZ3JvdXBzLkdyb3VwLlByb2Zp",
            "bGVzRW50cnkaTQoMUHJvZmlsZUVudHJ5EhEKCVByb2ZpbGVJRBgBIAEoDRIP",
            "CgdWZXJzaW9uGAIgASgEEhkKB1BheWxvYWQYAyABKAxCCOLfHwR4gYAIGksK",
            "DVByb2ZpbGVzRW50cnkSCwoDa2V5GAEgASgNEikKBXZhbHVlGAIgASgLMhou",
            "Z3JvdXBzLkdyb3VwLlByb2ZpbGVFbnRyeToCOAEi5QEKE0dyb3Vwc0NyZWF0",
            "ZVJlcXVlc3QSMAoFR3JvdXAYASABKAsyIS5ncm91cHMuR3JvdXBzQ3JlYXRl",
            "UmVxdWVzdC5FbnRyeRqbAQoFRW50cnkSFgoETmFtZRgBIAEoCUII4t8fBHAD",
            "eEESHAoLRGVzY3JpcHRpb24YAiABKAlCB+LfHwN4gQgSGgoJQXZhdGFyVVJM",
            "GAMgASgJQgfi3x8DeIEEEhYKBExhbmcYBCABKAlCCOLfHwRwAXgTEg8KB1By",
            "aXZhdGUYBSABKAgSFwoJR3JvdXBUeXBlGAYgASgFQgTi3x8AIhYKFEdyb3Vw",
            "c0NyZWF0ZVJlc3BvbnNlIscBChNHcm91cHNVcGRhdGVSZXF1ZXN0EjAKBUdy",
            "b3VwGAEgASgLMiEuZ3JvdXBzLkdyb3Vwc1VwZGF0ZVJlcXVlc3QuRW50cnka",
            "fgoFRW50cnkSGAoHR3JvdXBJRBgBIAEoCUIH4t8fA4ABJBIPCgdQcml2YXRl",
            "GAIgASgIEgwKBE5hbWUYAyABKAkSEwoLRGVzY3JpcHRpb24YBCABKAkSEQoJ",
            "QXZhdGFyVVJMGAUgASgJEhQKBExhbmcYBiABKAlCBuLfHwJwASIWChRHcm91",
            "cHNVcGRhdGVSZXNwb25zZSJqChNHcm91cHNSZW1vdmVSZXF1ZXN0EjAKBUdy",
            "b3VwGAEgASgLMiEuZ3JvdXBzLkdyb3Vwc1JlbW92ZVJlcXVlc3QuRW50cnka",
            "IQoFRW50cnkSGAoHR3JvdXBJRBgBIAEoCUIH4t8fA4ABJCIWChRHcm91cHNS",
            "ZW1vdmVSZXNwb25zZSIXChVHcm91cHNTZWxmTGlzdFJlcXVlc3QijAEKFkdy",
            "b3Vwc1NlbGZMaXN0UmVzcG9uc2USNAoGR3JvdXBzGAEgAygLMiQuZ3JvdXBz",
            "Lkdyb3Vwc1NlbGZMaXN0UmVzcG9uc2UuRW50cnkaPAoFRW50cnkSHAoFR3Jv",
            "dXAYASABKAsyDS5ncm91cHMuR3JvdXASFQoFU3RhdGUYAiABKA1CBuLfHwIY",
            "AyKGAQoSR3JvdXBzRmV0Y2hSZXF1ZXN0EjgKBkdyb3VwcxgBIAMoCzIgLmdy",
            "b3Vwcy5Hcm91cHNGZXRjaFJlcXVlc3QuRW50cnlCBuLfHwJgARo2CgVFbnRy",
            "eRIXCgdHcm91cElEGAEgASgJQgbi3x8CeCUSFAoETmFtZRgCIAEoCUIG4t8f",
            "AnhBIjQKE0dyb3Vwc0ZldGNoUmVzcG9uc2USHQoGR3JvdXBzGAEgAygLMg0u",
            "Z3JvdXBzLkdyb3VwIjEKFUdyb3VwVXNlcnNMaXN0UmVxdWVzdBIYCgdHcm91",
            "cElEGAEgASgJQgfi3x8DgAEkIoYBChZHcm91cFVzZXJzTGlzdFJlc3BvbnNl",
            "EjMKBVVzZXJzGAEgAygLMiQuZ3JvdXBzLkdyb3VwVXNlcnNMaXN0UmVzcG9u",
            "c2UuRW50cnkaNwoFRW50cnkSFwoGVXNlcklEGAEgASgJQgfi3x8DgAEkEhUK",
            "BVN0YXRlGAIgASgNQgbi3x8CGAMibwoRR3JvdXBzSm9pblJlcXVlc3QSNwoG",
            "R3JvdXBzGAEgAygLMh8uZ3JvdXBzLkdyb3Vwc0pvaW5SZXF1ZXN0LkVudHJ5",
            "Qgbi3x8CYAEaIQoFRW50cnkSGAoHR3JvdXBJRBgBIAEoCUIH4t8fA4ABJCIU",
            "ChJHcm91cHNKb2luUmVzcG9uc2UicQoSR3JvdXBzTGVhdmVSZXF1ZXN0EjgK",
            "Bkdyb3VwcxgBIAMoCzIgLmdyb3Vwcy5Hcm91cHNMZWF2ZVJlcXVlc3QuRW50",
            "cnlCBuLfHwJgARohCgVFbnRyeRIYCgdHcm91cElEGAEgASgJQgfi3x8DgAEk",
            "IhUKE0dyb3Vwc0xlYXZlUmVzcG9uc2UijQEKFEdyb3VwVXNlcnNBZGRSZXF1",
            "ZXN0EjkKBVVzZXJzGAEgAygLMiIuZ3JvdXBzLkdyb3VwVXNlcnNBZGRSZXF1",
            "ZXN0LkVudHJ5Qgbi3x8CYAEaOgoFRW50cnkSGAoHR3JvdXBJRBgBIAEoCUIH",
            "4t8fA4ABJBIXCgZVc2VySUQYAiABKAlCB+LfHwOAASQiFwoVR3JvdXBVc2Vy",
            "c0FkZFJlc3BvbnNlIo8BChVHcm91cFVzZXJzS2lja1JlcXVlc3QSOgoFVXNl",
            "cnMYASADKAsyIy5ncm91cHMuR3JvdXBVc2Vyc0tpY2tSZXF1ZXN0LkVudHJ5",
            "Qgbi3x8CYAEaOgoFRW50cnkSGAoHR3JvdXBJRBgBIAEoCUIH4t8fA4ABJBIX",
            "CgZVc2VySUQYAiABKAlCB+LfHwOAASQiGAoWR3JvdXBVc2Vyc0tpY2tSZXNw",
            "b25zZSKVAQoYR3JvdXBVc2Vyc1Byb21vdGVSZXF1ZXN0Ej0KBVVzZXJzGAEg",
            "AygLMiYuZ3JvdXBzLkdyb3VwVXNlcnNQcm9tb3RlUmVxdWVzdC5FbnRyeUIG",
            "4t8fAmABGjoKBUVudHJ5EhgKB0dyb3VwSUQYASABKAlCB+LfHwOAASQSFwoG",
            "VXNlcklEGAIgASgJQgfi3x8DgAEkIhsKGUdyb3VwVXNlcnNQcm9tb3RlUmVz",
            "cG9uc2UiIAoeUmVmcmVzaENvbXBldGl0aW9uVGFza3NSZXF1ZXN0IiEKH1Jl",
            "ZnJlc2hDb21wZXRpdGlvblRhc2tzUmVzcG9uc2UiHwodR2V0Q29tcGV0aXRp",
            "b25Sb29tSW5mb1JlcXVlc3QilQEKHkdldENvbXBldGl0aW9uUm9vbUluZm9S",
            "ZXNwb25zZRI8CgZHcm91cHMYASADKAsyLC5ncm91cHMuR2V0Q29tcGV0aXRp",
            "b25Sb29tSW5mb1Jlc3BvbnNlLkVudHJ5GjUKBUVudHJ5Eg8KB0dyb3VwSUQY",
            "ASABKAkSDQoFU2NvcmUYAiABKA0SDAoETmFtZRgDIAEoCSpjCgpNZW1iZXJU",
            "eXBlEhMKD01lbWJlclR5cGVBZG1pbhAAEhQKEE1lbWJlclR5cGVNZW1iZXIQ",
            "ARISCg5NZW1iZXJUeXBlSm9pbhACEhYKEk1lbWJlclR5cGVBcmNoaXZlZBAD",
            "KkIKDUdyb3VwSm9pblR5cGUSFwoTR3JvdXBKb2luVHlwZVB1YmxpYxAAEhgK",
            "FEdyb3VwSm9pblR5cGVQcml2YXRlEAEyyAgKBkdyb3VwcxJLCgxHcm91cHND",
            "cmVhdGUSGy5ncm91cHMuR3JvdXBzQ3JlYXRlUmVxdWVzdBocLmdyb3Vwcy5H",
            "cm91cHNDcmVhdGVSZXNwb25zZSIAEksKDEdyb3Vwc1VwZGF0ZRIbLmdyb3Vw",
            "cy5Hcm91cHNVcGRhdGVSZXF1ZXN0GhwuZ3JvdXBzLkdyb3Vwc1VwZGF0ZVJl",
            "c3BvbnNlIgASSwoMR3JvdXBzUmVtb3ZlEhsuZ3JvdXBzLkdyb3Vwc1JlbW92",
            "ZVJlcXVlc3QaHC5ncm91cHMuR3JvdXBzUmVtb3ZlUmVzcG9uc2UiABJRCg5H",
            "cm91cHNTZWxmTGlzdBIdLmdyb3Vwcy5Hcm91cHNTZWxmTGlzdFJlcXVlc3Qa",
            "Hi5ncm91cHMuR3JvdXBzU2VsZkxpc3RSZXNwb25zZSIAEkgKC0dyb3Vwc0Zl",
            "dGNoEhouZ3JvdXBzLkdyb3Vwc0ZldGNoUmVxdWVzdBobLmdyb3Vwcy5Hcm91",
            "cHNGZXRjaFJlc3BvbnNlIgASRQoKR3JvdXBzSm9pbhIZLmdyb3Vwcy5Hcm91",
            "cHNKb2luUmVxdWVzdBoaLmdyb3Vwcy5Hcm91cHNKb2luUmVzcG9uc2UiABJI",
            "CgtHcm91cHNMZWF2ZRIaLmdyb3Vwcy5Hcm91cHNMZWF2ZVJlcXVlc3QaGy5n",
            "cm91cHMuR3JvdXBzTGVhdmVSZXNwb25zZSIAElEKDkdyb3VwVXNlcnNMaXN0",
            "Eh0uZ3JvdXBzLkdyb3VwVXNlcnNMaXN0UmVxdWVzdBoeLmdyb3Vwcy5Hcm91",
            "cFVzZXJzTGlzdFJlc3BvbnNlIgASTgoNR3JvdXBVc2Vyc0FkZBIcLmdyb3Vw",
            "cy5Hcm91cFVzZXJzQWRkUmVxdWVzdBodLmdyb3Vwcy5Hcm91cFVzZXJzQWRk",
            "UmVzcG9uc2UiABJRCg5Hcm91cFVzZXJzS2ljaxIdLmdyb3Vwcy5Hcm91cFVz",
            "ZXJzS2lja1JlcXVlc3QaHi5ncm91cHMuR3JvdXBVc2Vyc0tpY2tSZXNwb25z",
            "ZSIAEloKEUdyb3VwVXNlcnNQcm9tb3RlEiAuZ3JvdXBzLkdyb3VwVXNlcnNQ",
            "cm9tb3RlUmVxdWVzdBohLmdyb3Vwcy5Hcm91cFVzZXJzUHJvbW90ZVJlc3Bv",
            "bnNlIgASbAoXUmVmcmVzaENvbXBldGl0aW9uVGFza3MSJi5ncm91cHMuUmVm",
            "cmVzaENvbXBldGl0aW9uVGFza3NSZXF1ZXN0GicuZ3JvdXBzLlJlZnJlc2hD",
            "b21wZXRpdGlvblRhc2tzUmVzcG9uc2UiABJpChZHZXRDb21wZXRpdGlvblJv",
            "b21JbmZvEiUuZ3JvdXBzLkdldENvbXBldGl0aW9uUm9vbUluZm9SZXF1ZXN0",
            "GiYuZ3JvdXBzLkdldENvbXBldGl0aW9uUm9vbUluZm9SZXNwb25zZSIAQguq",
            "AghNU0dyb3Vwc2IGcHJvdG8z"));
      // FromGeneratedCode pairs the parsed descriptor with the CLR types by position. The first
      // array gives the two top-level enums, MemberType then GroupJoinType. The second gives one
      // entry per top-level message, 27 in all, in declaration order. Each entry carries the
      // class, its static Parser, property names in field order, null for oneofs and nested enums,
      // and infos for nested messages. Group lists 14 names and nests ProfileEntry and then null,
      // a slot Google.Protobuf uses for a nested message with no class, such as a map entry.
      // Entries with null names, like GroupsCreateResponse, declare no field accessors.
      descriptor = pbr::FileDescriptor.FromGeneratedCode(descriptorData,
          new pbr::FileDescriptor[] { global::Validator.ValidatorReflection.Descriptor, },
          new pbr::GeneratedClrTypeInfo(new[] {typeof(global::BrameRia.MemberType), typeof(global::BrameRia.GroupJoinType), }, new pbr::GeneratedClrTypeInfo[] {
            new pbr::GeneratedClrTypeInfo(typeof(global::BrameRia.Group), global::BrameRia.Group.Parser, new[]{ "GroupID", "GroupType", "Private", "CreatorID", "Name", "Description", "AvatarURL", "Lang", "UtcOffsetMS", "Count", "Division", "CreatedAt", "UpdatedAt", "Profiles" }, null, null, new pbr::GeneratedClrTypeInfo[] { new pbr::GeneratedClrTypeInfo(typeof(global::BrameRia.Group.Types.ProfileEntry), global::BrameRia.Group.Types.ProfileEntry.Parser, new[]{ "ProfileID", "Version", "Payload" }, null, null, null), null, }),
            new pbr::GeneratedClrTypeInfo(typeof(global::BrameRia.GroupsCreateRequest), global::BrameRia.GroupsCreateRequest.Parser, new[]{ "Group" }, null, null, new pbr::GeneratedClrTypeInfo[] { new pbr::GeneratedClrTypeInfo(typeof(global::BrameRia.GroupsCreateRequest.Types.Entry), global::BrameRia.GroupsCreateRequest.Types.Entry.Parser, new[]{ "Name", "Description", "AvatarURL", "Lang", "Private", "GroupType" }, null, null, null)}),
            new pbr::GeneratedClrTypeInfo(typeof(global::BrameRia.GroupsCreateResponse), global::BrameRia.GroupsCreateResponse.Parser, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::BrameRia.GroupsUpdateRequest), global::BrameRia.GroupsUpdateRequest.Parser, new[]{ "Group" }, null, null, new pbr::GeneratedClrTypeInfo[] { new pbr::GeneratedClrTypeInfo(typeof(global::BrameRia.GroupsUpdateRequest.Types.Entry), global::BrameRia.GroupsUpdateRequest.Types.Entry.Parser, new[]{ "GroupID", "Private", "Name", "Description", "AvatarURL", "Lang" }, null, null, null)}),
            new pbr::GeneratedClrTypeInfo(typeof(global::BrameRia.GroupsUpdateResponse), global::BrameRia.GroupsUpdateResponse.Parser, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::BrameRia.GroupsRemoveRequest), global::BrameRia.GroupsRemoveRequest.Parser, new[]{ "Group" }, null, null, new pbr::GeneratedClrTypeInfo[] { new pbr::GeneratedClrTypeInfo(typeof(global::BrameRia.GroupsRemoveRequest.Types.Entry), global::BrameRia.GroupsRemoveRequest.Types.Entry.Parser, new[]{ "GroupID" }, null, null, null)}),
            new pbr::GeneratedClrTypeInfo(typeof(global::BrameRia.GroupsRemoveResponse), global::BrameRia.GroupsRemoveResponse.Parser, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::BrameRia.GroupsSelfListRequest), global::BrameRia.GroupsSelfListRequest.Parser, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::BrameRia.GroupsSelfListResponse), global::BrameRia.GroupsSelfListResponse.Parser, new[]{ "Groups" }, null, null, new pbr::GeneratedClrTypeInfo[] { new pbr::GeneratedClrTypeInfo(typeof(global::BrameRia.GroupsSelfListResponse.Types.Entry), global::BrameRia.GroupsSelfListResponse.Types.Entry.Parser, new[]{ "Group", "State" }, null, null, null)}),
            new pbr::GeneratedClrTypeInfo(typeof(global::BrameRia.GroupsFetchRequest), global::BrameRia.GroupsFetchRequest.Parser, new[]{ "Groups" }, null, null, new pbr::GeneratedClrTypeInfo[] { new pbr::GeneratedClrTypeInfo(typeof(global::BrameRia.GroupsFetchRequest.Types.Entry), global::BrameRia.GroupsFetchRequest.Types.Entry.Parser, new[]{ "GroupID", "Name" }, null, null, null)}),
            new pbr::GeneratedClrTypeInfo(typeof(global::BrameRia.GroupsFetchResponse), global::BrameRia.GroupsFetchResponse.Parser, new[]{ "Groups" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::BrameRia.GroupUsersListRequest), global::BrameRia.GroupUsersListRequest.Parser, new[]{ "GroupID" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::BrameRia.GroupUsersListResponse), global::BrameRia.GroupUsersListResponse.Parser, new[]{ "Users" }, null, null, new pbr::GeneratedClrTypeInfo[] { new pbr::GeneratedClrTypeInfo(typeof(global::BrameRia.GroupUsersListResponse.Types.Entry), global::BrameRia.GroupUsersListResponse.Types.Entry.Parser, new[]{ "UserID", "State" }, null, null, null)}),
            new pbr::GeneratedClrTypeInfo(typeof(global::BrameRia.GroupsJoinRequest), global::BrameRia.GroupsJoinRequest.Parser, new[]{ "Groups" }, null, null, new pbr::GeneratedClrTypeInfo[] { new pbr::GeneratedClrTypeInfo(typeof(global::BrameRia.GroupsJoinRequest.Types.Entry), global::BrameRia.GroupsJoinRequest.Types.Entry.Parser, new[]{ "GroupID" }, null, null, null)}),
            new pbr::GeneratedClrTypeInfo(typeof(global::BrameRia.GroupsJoinResponse), global::BrameRia.GroupsJoinResponse.Parser, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::BrameRia.GroupsLeaveRequest), global::BrameRia.GroupsLeaveRequest.Parser, new[]{ "Groups" }, null, null, new pbr::GeneratedClrTypeInfo[] { new pbr::GeneratedClrTypeInfo(typeof(global::BrameRia.GroupsLeaveRequest.Types.Entry), global::BrameRia.GroupsLeaveRequest.Types.Entry.Parser, new[]{ "GroupID" }, null, null, null)}),
            new pbr::GeneratedClrTypeInfo(typeof(global::BrameRia.GroupsLeaveResponse), global::BrameRia.GroupsLeaveResponse.Parser, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::BrameRia.GroupUsersAddRequest), global::BrameRia.GroupUsersAddRequest.Parser, new[]{ "Users" }, null, null, new pbr::GeneratedClrTypeInfo[] { new pbr::GeneratedClrTypeInfo(typeof(global::BrameRia.GroupUsersAddRequest.Types.Entry), global::BrameRia.GroupUsersAddRequest.Types.Entry.Parser, new[]{ "GroupID", "UserID" }, null, null, null)}),
            new pbr::GeneratedClrTypeInfo(typeof(global::BrameRia.GroupUsersAddResponse), global::BrameRia.GroupUsersAddResponse.Parser, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::BrameRia.GroupUsersKickRequest), global::BrameRia.GroupUsersKickRequest.Parser, new[]{ "Users" }, null, null, new pbr::GeneratedClrTypeInfo[] { new pbr::GeneratedClrTypeInfo(typeof(global::BrameRia.GroupUsersKickRequest.Types.Entry), global::BrameRia.GroupUsersKickRequest.Types.Entry.Parser, new[]{ "GroupID", "UserID" }, null, null, null)}),
            new pbr::GeneratedClrTypeInfo(typeof(global::BrameRia.GroupUsersKickResponse), global::BrameRia.GroupUsersKickResponse.Parser, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::BrameRia.GroupUsersPromoteRequest), global::BrameRia.GroupUsersPromoteRequest.Parser, new[]{ "Users" }, null, null, new pbr::GeneratedClrTypeInfo[] { new pbr::GeneratedClrTypeInfo(typeof(global::BrameRia.GroupUsersPromoteRequest.Types.Entry), global::BrameRia.GroupUsersPromoteRequest.Types.Entry.Parser, new[]{ "GroupID", "UserID" }, null, null, null)}),
            new pbr::GeneratedClrTypeInfo(typeof(global::BrameRia.GroupUsersPromoteResponse), global::BrameRia.GroupUsersPromoteResponse.Parser, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::BrameRia.RefreshCompetitionTasksRequest), global::BrameRia.RefreshCompetitionTasksRequest.Parser, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::BrameRia.RefreshCompetitionTasksResponse), global::BrameRia.RefreshCompetitionTasksResponse.Parser, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::BrameRia.GetCompetitionRoomInfoRequest), global::BrameRia.GetCompetitionRoomInfoRequest.Parser, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::BrameRia.GetCompetitionRoomInfoResponse), global::BrameRia.GetCompetitionRoomInfoResponse.Parser, new[]{ "Groups" }, null, null, new pbr::GeneratedClrTypeInfo[] { new pbr::GeneratedClrTypeInfo(typeof(global::BrameRia.GetCompetitionRoomInfoResponse.Types.Entry), global::BrameRia.GetCompetitionRoomInfoResponse.Types.Entry.Parser, new[]{ "GroupID", "Score", "Name" }, null, null, null)})
          }));
    }
    #endregion
  }
}

#endregion Designer generated code
