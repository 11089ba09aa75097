/*
 * Defines a protobuf message with two optional submessages, ChangedFields (field 1) and Version
 * (field 2), supporting deep cloning, equality, hashing, binary writing, size calculation and
 * merging from another instance or a coded input stream. WriteTo and CalculateSize must stay in
 * step, since each present field costs one tag byte plus its length-prefixed body. A separate
 * static class builds a protobuf file descriptor for PDataInvites from embedded base64 bytes and
 * two dependency descriptors.
 */
using Google.Protobuf;
using Google.Protobuf.Collections;
using Google.Protobuf.Reflection;
using System;
using System.Diagnostics;

namespace TelteVio
{
	public sealed class PDataGameMain : IMessage<PDataGameMain>, IMessage, IEquatable<PDataGameMain>, IDeepCloneable<PDataGameMain>
	{
		public const int ChangedFieldsFieldNumber = 1;

		private ChangedFields changedFields_;

		public const int VersionFieldNumber = 2;

		private Version version_;

		private static readonly MessageParser<PDataGameMain> _parser = new MessageParser<PDataGameMain>(() => new PDataGameMain());

		[DebuggerNonUserCode]
		public static MessageParser<PDataGameMain> Parser => _parser;

		[DebuggerNonUserCode]
		public static MessageDescriptor Descriptor => PdataGameMainReflection.Descriptor.MessageTypes[0];

		[DebuggerNonUserCode]
		MessageDescriptor IMessage.Descriptor => Descriptor;

		[DebuggerNonUserCode]
		public ChangedFields ChangedFields
		{
			get
			{
				return changedFields_;
			}
			set
			{
				changedFields_ = value;
			}
		}

		[DebuggerNonUserCode]
		public Version Version
		{
			get
			{
				return version_;
			}
			set
			{
				version_ = value;
			}
		}

		[DebuggerNonUserCode]
		public PDataGameMain()
		{
		}

		[DebuggerNonUserCode]
		public PDataGameMain(PDataGameMain other)
			: this()
		{
			// Clones each submessage so the copy shares no mutable state with the source; an
			// absent field stays null.
			changedFields_ = ((other.changedFields_ != null) ? other.ChangedFields.Clone() : null);
			version_ = ((other.version_ != null) ? other.Version.Clone() : null);
		}

		[DebuggerNonUserCode]
		public PDataGameMain Clone()
		{
			return new PDataGameMain(this);
		}

		[DebuggerNonUserCode]
		public override bool Equals(object other)
		{
			return Equals(other as PDataGameMain);
		}

		[DebuggerNonUserCode]
		public bool Equals(PDataGameMain other)
		{
			if ((object)other == null)
			{
				return false;
			}
			if ((object)other == this)
			{
				return true;
			}
			// object.Equals treats two nulls as equal and exactly one null as unequal, and
			// otherwise calls the submessage's own Equals.
			if (!object.Equals(ChangedFields, other.ChangedFields))
			{
				return false;
			}
			if (!object.Equals(Version, other.Version))
			{
				return false;
			}
			return true;
		}

		[DebuggerNonUserCode]
		public override int GetHashCode()
		{
			// Starts at 1 and XORs in the hash of each present submessage, so a message with both
			// fields absent hashes to 1.
			int num = 1;
			if (changedFields_ != null)
			{
				num ^= ChangedFields.GetHashCode();
			}
			if (version_ != null)
			{
				num ^= Version.GetHashCode();
			}
			return num;
		}

		[DebuggerNonUserCode]
		public override string ToString()
		{
			return JsonFormatter.ToDiagnosticString(this);
		}

		[DebuggerNonUserCode]
		public void WriteTo(CodedOutputStream output)
		{
			if (changedFields_ != null)
			{
				// Tag 10 is field 1 shifted left by three, ORed with wire type 2
				// (length-delimited); tag 18 is the same for field 2.
				output.WriteRawTag(10);
				output.WriteMessage(ChangedFields);
			}
			if (version_ != null)
			{
				output.WriteRawTag(18);
				output.WriteMessage(Version);
			}
		}

		[DebuggerNonUserCode]
		public int CalculateSize()
		{
			int num = 0;
			if (changedFields_ != null)
			{
				// One byte covers the tag because field numbers below 16 fit in a single varint
				// byte; ComputeMessageSize includes the length prefix.
				num += 1 + CodedOutputStream.ComputeMessageSize(ChangedFields);
			}
			if (version_ != null)
			{
				num += 1 + CodedOutputStream.ComputeMessageSize(Version);
			}
			return num;
		}

		[DebuggerNonUserCode]
		public void MergeFrom(PDataGameMain other)
		{
			if (other != null)
			{
				if (other.changedFields_ != null)
				{
					// Merges into an existing or newly created submessage instead of replacing it,
					// so subfields set here but unset in other survive.
					if (changedFields_ == null)
					{
						changedFields_ = new ChangedFields();
					}
					ChangedFields.MergeFrom(other.ChangedFields);
				}
				if (other.version_ != null)
				{
					if (version_ == null)
					{
						version_ = new Version();
					}
					Version.MergeFrom(other.Version);
				}
			}
		}

		[DebuggerNonUserCode]
		public void MergeFrom(CodedInputStream input)
		{
			uint num;
			// ReadTag returns 0 at the end of input, which ends the loop.
			while ((num = input.ReadTag()) != 0)
			{
				switch (num)
				{
				default:
					// Unrecognised fields are skipped and not kept, so they are lost on
					// re-serialisation.
					input.SkipLastField();
					break;
				case 10u:
					// A repeated occurrence of the field merges into the submessage already read
					// instead of overwriting it.
					if (changedFields_ == null)
					{
						changedFields_ = new ChangedFields();
					}
					input.ReadMessage(changedFields_);
					break;
				case 18u:
					if (version_ == null)
					{
						version_ = new Version();
					}
					input.ReadMessage(version_);
					break;
				}
			}
		}
	}
	public static class PdataInvitesReflection
	{
		private static FileDescriptor descriptor;

		public static FileDescriptor Descriptor => descriptor;

		static PdataInvitesReflection()
		{
			// The descriptor bytes are stored as base64 split across several string pieces, joined
			// and decoded before parsing.
			byte[] descriptorData = Convert.FromBase64String(string.Concat("ChlwZGF0YS9wZGF0YV9pbnZpdGVzLnByb3RvEgVwZGF0YRoNaW52aXRlcy5w", "cm90bxoScGRhdGFfY29tbW9uLnByb3RvIlAKDFBEYXRhSW52aXRlcxIfCgdW", "ZXJzaW9uGAEgASgLMg4ucGRhdGEuVmVyc2lvbhIfCgdJbnZpdGVzGAIgASgL", "Mg4ucGRhdGEuSW52aXRlc0IoWhxnaXptby9nYW1lL3Byb3RvL3BkYXRhO3Bk", "YXRhqgIHTVNQRGF0YWIGcHJvdG8z"));
			// Resolves the dependency descriptors first, then binds the PDataInvites type and its
			// parser to the properties Version and Invites.
			descriptor = FileDescriptor.FromGeneratedCode(descriptorData, new FileDescriptor[2]
			{
				InvitesReflection.Descriptor,
				PdataCommonReflection.Descriptor
			}, new GeneratedClrTypeInfo(null, new GeneratedClrTypeInfo[1]
			{
				new GeneratedClrTypeInfo(typeof(PDataInvites), PDataInvites.Parser, new string[2] { "Version", "Invites" }, null, null, null)
			}));
		}
	}
}
