/*
 * Defines a protobuf message that pairs a 32-bit EnergyCount with a 64-bit LastUpdate, along with
 * a static holder that builds its file descriptor from embedded Base64 bytes. Energy.Descriptor
 * reads entry 0 of that holder, so touching it runs the holder's static constructor first.
 * Serialization writes a field only when it is nonzero. Parsing reads tags until the input ends.
 * Merging copies only nonzero values, so a zero never overwrites an existing one.
 */
using Google.Protobuf;
using Google.Protobuf.Reflection;
using System;
using System.Diagnostics;

namespace TelteVio {

	/// <summary>
	/// Holder for reflection information generated from pdata/energy.proto
	/// </summary>
	public static class EnergyReflection {

		// at runtime the FileDescriptor will be built from the bytes generated here
		[System.Diagnostics.CodeAnalysis.SuppressMessage("Style", "IDE1006:Naming Styles", Justification = "Auto generated names")]
		static readonly Google.Protobuf.Reflection.FileDescriptor descriptor;

		/// <summary>
		/// Runs once, on first use of the class. It decodes the bytes and builds the descriptor
		/// with an empty dependency list.
		/// </summary>
		static EnergyReflection() {
			byte[] descriptorData = global::System.Convert.FromBase64String(
				string.Concat(
				"ChJwZGF0YS9lbmVyZ3kucHJvdG8SBXBkYXRhIjEKBkVuZXJneRITCgtlbmVy", "Z3lDb3VudBgBIAEoBRISCgpsYXN0VXBkYXRlGAIgASgDQihaHGdpem1v",
				"L2dhbWUvcHJvdG8vcGRhdGE7cGRhdGGqAgdNU1BEYXRhYgZwcm90bzM="));
			// The single type info maps the descriptor's only message to Energy. Its property
			// names must follow field order, and the nulls mean no enums, oneofs or nested types.
			descriptor = Google.Protobuf.Reflection.FileDescriptor.FromGeneratedCode(descriptorData,
				new Google.Protobuf.Reflection.FileDescriptor[] { },
				new Google.Protobuf.Reflection.GeneratedClrTypeInfo(null, new Google.Protobuf.Reflection.GeneratedClrTypeInfo[] {
					new Google.Protobuf.Reflection.GeneratedClrTypeInfo(typeof(global::TelteVio.Energy), global::TelteVio.Energy.Parser, new[]{ "EnergyCount", "LastUpdate" }, null, null, null)
				}));
		}
		#region Descriptor
		public static Google.Protobuf.Reflection.FileDescriptor Descriptor {
			get { return descriptor; }
		}
		#endregion
	}
	#region Messages


	public sealed class Energy : IMessage<Energy> {
		/// <summary>
		/// Each parse starts from a fresh Energy created by this factory and then filled through
		/// MergeFrom.
		/// </summary>
		static readonly MessageParser<Energy> _parser = new MessageParser<Energy>(() => new Energy());

		[DebuggerNonUserCode]
		public Energy() { }

		[DebuggerNonUserCode]
		public Energy(Energy other) : this() {
			// Both fields are value types, so a field-by-field copy gives a fully independent
			// message.
			energyCount_ = other.energyCount_;
			lastUpdate_ = other.lastUpdate_;
		}

		[DebuggerNonUserCode]
		public static MessageParser<Energy> Parser { get { return _parser; } }

		[DebuggerNonUserCode]
		public static MessageDescriptor Descriptor {
			get { return EnergyReflection.Descriptor.MessageTypes[0]; }
		}

		[DebuggerNonUserCode]
		MessageDescriptor IMessage.Descriptor {
			get { return Descriptor; }
		}

		[DebuggerNonUserCode]
		public Energy Clone() {
			return new Energy(this);
		}

		/// <summary>Field number for the "energyCount" field.</summary>
		public const int EnergyCountFieldNumber = 1;
		private int energyCount_;
		[DebuggerNonUserCode]
		public int EnergyCount {
			get { return energyCount_; }
			set {
				energyCount_ = value;
			}
		}

		/// <summary>Field number for the "lastUpdate" field.</summary>
		public const int LastUpdateFieldNumber = 2;
		private long lastUpdate_;
		[DebuggerNonUserCode]
		public long LastUpdate {
			get { return lastUpdate_; }
			set {
				lastUpdate_ = value;
			}
		}

		[DebuggerNonUserCode]
		public override bool Equals(object other) {
			return Equals(other as Energy);
		}

		[DebuggerNonUserCode]
		public bool Equals(Energy other) {
			if (ReferenceEquals(other, null)) {
				return false;
			}
			if (ReferenceEquals(other, this)) {
				return true;
			}
			if (EnergyCount != other.EnergyCount) return false;
			if (LastUpdate != other.LastUpdate) return false;
			return true;
		}

		[DebuggerNonUserCode]
		public override int GetHashCode() {
			int hash = 1;
			// Zero values are skipped, which is the same rule WriteTo uses for deciding which
			// fields to emit.
			if (EnergyCount != 0) hash ^= EnergyCount.GetHashCode();
			if (LastUpdate != 0L) hash ^= LastUpdate.GetHashCode();
			return hash;
		}

		[DebuggerNonUserCode]
		public override string ToString() {
			return JsonFormatter.ToDiagnosticString(this);
		}

		[DebuggerNonUserCode]
		public void WriteTo(CodedOutputStream output) {
			if (EnergyCount != 0) {
				// Tag 8 is field 1 as a varint, and tag 16 below is field 2. A value of 0 is the
				// default and is left out.
				output.WriteRawTag(8);
				output.WriteInt32(EnergyCount);
			}
			if (LastUpdate != 0L) {
				output.WriteRawTag(16);
				output.WriteInt64(LastUpdate);
			}
		}

		[DebuggerNonUserCode]
		public int CalculateSize() {
			int size = 0;
			if (EnergyCount != 0) {
				// One tag byte plus the varint. For example, a count of 5 costs 2 bytes, while a
				// negative count costs 11 because it is sign-extended to a 10-byte varint.
				size += 1 + CodedOutputStream.ComputeInt32Size(EnergyCount);
			}
			if (LastUpdate != 0L) {
				size += 1 + CodedOutputStream.ComputeInt64Size(LastUpdate);
			}
			return size;
		}

		[DebuggerNonUserCode]
		public void MergeFrom(Energy other) {
			if (other == null) {
				return;
			}
			// Zero counts as unset here, so a merge can never clear a value back to 0.
			if (other.EnergyCount != 0) {
				EnergyCount = other.EnergyCount;
			}
			if (other.LastUpdate != 0L) {
				LastUpdate = other.LastUpdate;
			}
		}

		[DebuggerNonUserCode]
		public void MergeFrom(CodedInputStream input) {
			uint tag;
			while ((tag = input.ReadTag()) != 0) {
				switch(tag) {
					default:
						// Unrecognized tags are skipped, so input carrying extra fields still
						// parses.
						input.SkipLastField();
						break;
					case 8: {
						EnergyCount = input.ReadInt32();
						break;
					}
					case 16: {
						LastUpdate = input.ReadInt64();
						break;
					}
				}
			}
		}

	}

	#endregion

}
