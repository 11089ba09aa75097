/*
 * Describes inventory data for protobuf. InventoryReflection builds the file descriptor for six
 * message types. UnitEntry and ComplexUnitEntry each carry a type enum, an unsigned 64-bit
 * InventoryID and a KitchenTypeID enum. The two entry classes use the same tags and layout and
 * differ only in the enum type of field 1, so the same bytes parse as either. Each Descriptor
 * getter indexes the holder's descriptor, which depends on ConfigEnumsReflection's descriptor.
 * Writing, sizing and merging all treat 0 as unset and skip it.
 */
using Google.Protobuf;
using Google.Protobuf.Reflection;
using System;
using System.Diagnostics;

namespace TelteVio {

	/// <summary>
	/// Holder for reflection information generated from pdata/inventory.proto
	/// </summary>
	public static class InventoryReflection {

		// at runtime the FileDescriptor will be built from the bytes generated here
		[System.Diagnostics.CodeAnalysis.SuppressMessage("Style", "IDE1006:Naming Styles", Justification = "Auto generated names")]
		static readonly Google.Protobuf.Reflection.FileDescriptor descriptor;

		/// <summary>
		/// Builds the descriptor once, on first access to the class. The dependency array lists
		/// ConfigEnumsReflection's descriptor because fields use BelvaTro enum types, and reading
		/// that Descriptor property runs that holder's own static setup first.
		/// </summary>
		static InventoryReflection() {
			byte[] descriptorData = global::System.Convert.FromBase64String(
				string.Concat(
				"ChVwZGF0YS9pbnZlbnRvcnkucHJvdG8SBXBkYXRhGhljb21tb24vY29uZmln", "X2VudW1zLnByb3RvIoYBCglVbml0RW50cnkSLwoKVW5pdFR5cGVJRBgB",
				"IAEoDjIbLmNvbmZpZ19jb21tb24uRGV2aWNlVHlwZUlEEhMKC0ludmVudG9y", "eUlEGAIgASgEEjMKDUtpdGNoZW5UeXBlSUQYAyABKA4yHC5jb25maWdfY29t",
				"bW9uLktpdGNoZW5UeXBlSUQimwEKEENvbXBsZXhVbml0RW50cnkSPQoRQ29t", "cGxleFVuaXRUeXBlSUQYASABKA4yIi5jb25maWdfY29tbW9uLkNvbXBsZXhE",
				"ZXZpY2VUeXBlSUQSEwoLSW52ZW50b3J5SUQYAiABKAQSMwoNS2l0Y2hlblR5", "cGVJRBgDIAEoDjIcLmNvbmZpZ19jb21tb24uS2l0Y2hlblR5cGVJRCJZCgdT",
				"dG9yYWdlEh8KBVVuaXRzGAEgAygLMhAucGRhdGEuVW5pdEVudHJ5Ei0KDENv", "bXBsZXhVbml0cxgCIAMoCzIXLnBkYXRhLkNvbXBsZXhVbml0RW50cnkijwEK",
				"ClJlc3RhdXJhbnQSLwoGVHlwZUlEGAEgASgOMh8uY29uZmlnX2NvbW1vbi5S", "ZXN0YXVyYW50VHlwZUlEEjQKDktpdGNoZW5UeXBlSURzGAIgAygOMhwuY29u",
				"ZmlnX2NvbW1vbi5LaXRjaGVuVHlwZUlEEhoKEkltcHJvdmVtZW50VHlwZUlE", "cxgDIAMoDSI+ChZSZXN0YXVyYW50SW1wcm92ZW1lbnRzEhUKDUltcHJvdmVt",
				"ZW50SUQYASABKA0SDQoFQ291bnQYAiABKA0ipgEKCUludmVudG9yeRIfCgdT", "dG9yYWdlGAEgASgLMg4ucGRhdGEuU3RvcmFnZRImCgtSZXN0YXVyYW50cxgC",
				"IAMoCzIRLnBkYXRhLlJlc3RhdXJhbnQSMwoMaW1wcm92ZW1lbnRzGAMgAygL", "Mh0ucGRhdGEuUmVzdGF1cmFudEltcHJvdmVtZW50cxIbChNMYXN0SW52ZW50",
				"b3J5VW5pdElEGAQgASgEQihaHGdpem1vL2dhbWUvcHJvdG8vcGRhdGE7cGRh", "dGGqAgdNU1BEYXRhYgZwcm90bzM="));
			// The six type infos must follow the order of message types in the descriptor, since
			// UnitEntry reads index 0 and ComplexUnitEntry reads index 1. Each name array must
			// follow field order. The null arguments mean no top-level enums here, and no oneofs,
			// nested enums or nested types for any message.
			descriptor = Google.Protobuf.Reflection.FileDescriptor.FromGeneratedCode(descriptorData,
				new Google.Protobuf.Reflection.FileDescriptor[] { global::BelvaTro.ConfigEnumsReflection.Descriptor, },
				new Google.Protobuf.Reflection.GeneratedClrTypeInfo(null, new Google.Protobuf.Reflection.GeneratedClrTypeInfo[] {
					new Google.Protobuf.Reflection.GeneratedClrTypeInfo(typeof(global::TelteVio.UnitEntry), global::TelteVio.UnitEntry.Parser, new[]{ "UnitTypeID", "InventoryID", "KitchenTypeID" }, null, null, null),
					new Google.Protobuf.Reflection.GeneratedClrTypeInfo(typeof(global::TelteVio.ComplexUnitEntry), global::TelteVio.ComplexUnitEntry.Parser, new[]{ "ComplexUnitTypeID", "InventoryID", "KitchenTypeID" }, null, null, null),
					new Google.Protobuf.Reflection.GeneratedClrTypeInfo(typeof(global::TelteVio.Storage), global::TelteVio.Storage.Parser, new[]{ "Units", "ComplexUnits" }, null, null, null),
					new Google.Protobuf.Reflection.GeneratedClrTypeInfo(typeof(global::TelteVio.Restaurant), global::TelteVio.Restaurant.Parser, new[]{ "TypeID", "KitchenTypeIDs", "ImprovementTypeIDs" }, null, null, null),
					new Google.Protobuf.Reflection.GeneratedClrTypeInfo(typeof(global::TelteVio.RestaurantImprovements), global::TelteVio.RestaurantImprovements.Parser, new[]{ "ImprovementID", "Count" }, null, null, null),
					new Google.Protobuf.Reflection.GeneratedClrTypeInfo(typeof(global::TelteVio.Inventory), global::TelteVio.Inventory.Parser, new[]{ "Storage", "Restaurants", "Improvements", "LastInventoryUnitID" }, null, null, null)
				}));
		}
		#region Descriptor
		public static Google.Protobuf.Reflection.FileDescriptor Descriptor {
			get { return descriptor; }
		}
		#endregion
	}
	#region Messages

	public sealed class UnitEntry : IMessage<UnitEntry> {
		/// <summary>
		/// Each parse starts from a fresh UnitEntry created by this factory.
		/// </summary>
		static readonly MessageParser<UnitEntry> _parser = new MessageParser<UnitEntry>(() => new UnitEntry());

		[DebuggerNonUserCode]
		public UnitEntry() { }

		[DebuggerNonUserCode]
		public UnitEntry(UnitEntry other) : this() {
			unitTypeID_ = other.unitTypeID_;
			inventoryID_ = other.inventoryID_;
			kitchenTypeID_ = other.kitchenTypeID_;
		}

		[DebuggerNonUserCode]
		public static MessageParser<UnitEntry> Parser { get { return _parser; } }

		[DebuggerNonUserCode]
		public static MessageDescriptor Descriptor {
			// Index 0 matches the first type info registered in InventoryReflection.
			get { return InventoryReflection.Descriptor.MessageTypes[0]; }
		}

		[DebuggerNonUserCode]
		MessageDescriptor IMessage.Descriptor {
			get { return Descriptor; }
		}

		[DebuggerNonUserCode]
		public UnitEntry Clone() {
			return new UnitEntry(this);
		}

		/// <summary>Field number for the "UnitTypeID" field.</summary>
		public const int UnitTypeIDFieldNumber = 1;
		/// <summary>
		/// 0 is the default enum value. It is treated as unset and is neither written nor merged.
		/// </summary>
		private global::BelvaTro.DeviceTypeID unitTypeID_ = 0;
		[DebuggerNonUserCode]
		public global::BelvaTro.DeviceTypeID UnitTypeID {
			get { return unitTypeID_; }
			set {
				unitTypeID_ = value;
			}
		}

		/// <summary>Field number for the "InventoryID" field.</summary>
		public const int InventoryIDFieldNumber = 2;
		/// <summary>
		/// Unsigned, so size depends only on magnitude: values below 128 take one byte, and the
		/// largest values take 10.
		/// </summary>
		private ulong inventoryID_;
		[DebuggerNonUserCode]
		public ulong InventoryID {
			get { return inventoryID_; }
			set {
				inventoryID_ = value;
			}
		}

		/// <summary>Field number for the "KitchenTypeID" field.</summary>
		public const int KitchenTypeIDFieldNumber = 3;
		private global::BelvaTro.KitchenTypeID kitchenTypeID_ = 0;
		[DebuggerNonUserCode]
		public global::BelvaTro.KitchenTypeID KitchenTypeID {
			get { return kitchenTypeID_; }
			set {
				kitchenTypeID_ = value;
			}
		}

		[DebuggerNonUserCode]
		public override bool Equals(object other) {
			return Equals(other as UnitEntry);
		}

		[DebuggerNonUserCode]
		public bool Equals(UnitEntry other) {
			if (ReferenceEquals(other, null)) {
				return false;
			}
			if (ReferenceEquals(other, this)) {
				return true;
			}
			// Enums compare by numeric value, so an undefined number read from input still
			// compares equal to itself.
			if (UnitTypeID != other.UnitTypeID) return false;
			if (InventoryID != other.InventoryID) return false;
			if (KitchenTypeID != other.KitchenTypeID) return false;
			return true;
		}

		[DebuggerNonUserCode]
		public override int GetHashCode() {
			int hash = 1;
			// Only nonzero fields feed the hash, so a fresh entry hashes to 1.
			if (UnitTypeID != 0) hash ^= UnitTypeID.GetHashCode();
			if (InventoryID != 0UL) hash ^= InventoryID.GetHashCode();
			if (KitchenTypeID != 0) hash ^= KitchenTypeID.GetHashCode();
			return hash;
		}

		[DebuggerNonUserCode]
		public override string ToString() {
			return JsonFormatter.ToDiagnosticString(this);
		}

		[DebuggerNonUserCode]
		public void WriteTo(CodedOutputStream output) {
			if (UnitTypeID != 0) {
				// Tags 8, 16 and 24 are fields 1, 2 and 3, all with wire type 0. Enums are written
				// as their int value.
				output.WriteRawTag(8);
				output.WriteEnum((int) UnitTypeID);
			}
			if (InventoryID != 0UL) {
				output.WriteRawTag(16);
				output.WriteUInt64(InventoryID);
			}
			if (KitchenTypeID != 0) {
				output.WriteRawTag(24);
				output.WriteEnum((int) KitchenTypeID);
			}
		}

		[DebuggerNonUserCode]
		public int CalculateSize() {
			int size = 0;
			if (UnitTypeID != 0) {
				// Each field adds one tag byte plus its varint. For example, an InventoryID of 200
				// needs 2 bytes, giving 3 in total. A negative enum value costs 10 bytes plus the
				// tag.
				size += 1 + CodedOutputStream.ComputeEnumSize((int) UnitTypeID);
			}
			if (InventoryID != 0UL) {
				size += 1 + CodedOutputStream.ComputeUInt64Size(InventoryID);
			}
			if (KitchenTypeID != 0) {
				size += 1 + CodedOutputStream.ComputeEnumSize((int) KitchenTypeID);
			}
			return size;
		}

		[DebuggerNonUserCode]
		public void MergeFrom(UnitEntry other) {
			if (other == null) {
				return;
			}
			// Nonzero fields of other overwrite this entry's values. Zeros leave the current
			// values in place, so a merge cannot clear a field.
			if (other.UnitTypeID != 0) {
				UnitTypeID = other.UnitTypeID;
			}
			if (other.InventoryID != 0UL) {
				InventoryID = other.InventoryID;
			}
			if (other.KitchenTypeID != 0) {
				KitchenTypeID = other.KitchenTypeID;
			}
		}

		[DebuggerNonUserCode]
		public void MergeFrom(CodedInputStream input) {
			uint tag;
			while ((tag = input.ReadTag()) != 0) {
				switch(tag) {
					default:
						// Tags not listed below are skipped and not kept.
						input.SkipLastField();
						break;
					case 8: {
						// The raw int is cast without checking, so a number with no named member
						// is kept as it is. It is stored straight into the backing field.
						unitTypeID_ = (global::BelvaTro.DeviceTypeID) input.ReadEnum();
						break;
					}
					case 16: {
						InventoryID = input.ReadUInt64();
						break;
					}
					case 24: {
						kitchenTypeID_ = (global::BelvaTro.KitchenTypeID) input.ReadEnum();
						break;
					}
				}
			}
		}

	}

	/// <summary>
	/// Same layout, tags and zero-as-unset rules as UnitEntry, except that field 1 holds a
	/// ComplexDeviceTypeID.
	/// </summary>
	public sealed class ComplexUnitEntry : IMessage<ComplexUnitEntry> {
		static readonly MessageParser<ComplexUnitEntry> _parser = new MessageParser<ComplexUnitEntry>(() => new ComplexUnitEntry());

		[DebuggerNonUserCode]
		public ComplexUnitEntry() { }

		[DebuggerNonUserCode]
		public ComplexUnitEntry(ComplexUnitEntry other) : this() {
			// All three fields are value types, so this copy shares nothing with other.
			complexUnitTypeID_ = other.complexUnitTypeID_;
			inventoryID_ = other.inventoryID_;
			kitchenTypeID_ = other.kitchenTypeID_;
		}

		[DebuggerNonUserCode]
		public static MessageParser<ComplexUnitEntry> Parser { get { return _parser; } }

		[DebuggerNonUserCode]
		public static MessageDescriptor Descriptor {
			// Index 1 matches the second type info registered in InventoryReflection.
			get { return InventoryReflection.Descriptor.MessageTypes[1]; }
		}

		[DebuggerNonUserCode]
		MessageDescriptor IMessage.Descriptor {
			get { return Descriptor; }
		}

		[DebuggerNonUserCode]
		public ComplexUnitEntry Clone() {
			return new ComplexUnitEntry(this);
		}

		/// <summary>Field number for the "ComplexUnitTypeID" field.</summary>
		public const int ComplexUnitTypeIDFieldNumber = 1;
		/// <summary>
		/// Default 0 enum value. It is skipped by WriteTo, CalculateSize and MergeFrom.
		/// </summary>
		private global::BelvaTro.ComplexDeviceTypeID complexUnitTypeID_ = 0;
		[DebuggerNonUserCode]
		public global::BelvaTro.ComplexDeviceTypeID ComplexUnitTypeID {
			get { return complexUnitTypeID_; }
			set {
				complexUnitTypeID_ = value;
			}
		}

		/// <summary>Field number for the "InventoryID" field.</summary>
		public const int InventoryIDFieldNumber = 2;
		private ulong inventoryID_;
		[DebuggerNonUserCode]
		public ulong InventoryID {
			get { return inventoryID_; }
			set {
				inventoryID_ = value;
			}
		}

		/// <summary>Field number for the "KitchenTypeID" field.</summary>
		public const int KitchenTypeIDFieldNumber = 3;
		private global::BelvaTro.KitchenTypeID kitchenTypeID_ = 0;
		[DebuggerNonUserCode]
		public global::BelvaTro.KitchenTypeID KitchenTypeID {
			get { return kitchenTypeID_; }
			set {
				kitchenTypeID_ = value;
			}
		}

		[DebuggerNonUserCode]
		public override bool Equals(object other) {
			return Equals(other as ComplexUnitEntry);
		}

		[DebuggerNonUserCode]
		public bool Equals(ComplexUnitEntry other) {
			if (ReferenceEquals(other, null)) {
				return false;
			}
			if (ReferenceEquals(other, this)) {
				return true;
			}
			if (ComplexUnitTypeID != other.ComplexUnitTypeID) return false;
			if (InventoryID != other.InventoryID) return false;
			if (KitchenTypeID != other.KitchenTypeID) return false;
			return true;
		}

		[DebuggerNonUserCode]
		public override int GetHashCode() {
			int hash = 1;
			// Zero fields leave the hash unchanged, so equal entries hash alike.
			if (ComplexUnitTypeID != 0) hash ^= ComplexUnitTypeID.GetHashCode();
			if (InventoryID != 0UL) hash ^= InventoryID.GetHashCode();
			if (KitchenTypeID != 0) hash ^= KitchenTypeID.GetHashCode();
			return hash;
		}

		[DebuggerNonUserCode]
		public override string ToString() {
			return JsonFormatter.ToDiagnosticString(this);
		}

		[DebuggerNonUserCode]
		public void WriteTo(CodedOutputStream output) {
			if (ComplexUnitTypeID != 0) {
				output.WriteRawTag(8);
				// Negative enum values go out as 10-byte varints, which matches what
				// ComputeEnumSize counts below.
				output.WriteEnum((int) ComplexUnitTypeID);
			}
			if (InventoryID != 0UL) {
				output.WriteRawTag(16);
				output.WriteUInt64(InventoryID);
			}
			if (KitchenTypeID != 0) {
				output.WriteRawTag(24);
				output.WriteEnum((int) KitchenTypeID);
			}
		}

		[DebuggerNonUserCode]
		public int CalculateSize() {
			int size = 0;
			if (ComplexUnitTypeID != 0) {
				size += 1 + CodedOutputStream.ComputeEnumSize((int) ComplexUnitTypeID);
			}
			if (InventoryID != 0UL) {
				size += 1 + CodedOutputStream.ComputeUInt64Size(InventoryID);
			}
			if (KitchenTypeID != 0) {
				size += 1 + CodedOutputStream.ComputeEnumSize((int) KitchenTypeID);
			}
			return size;
		}

		[DebuggerNonUserCode]
		public void MergeFrom(ComplexUnitEntry other) {
			if (other == null) {
				return;
			}
			// Only nonzero values are copied from other, so a zero in other never resets a field
			// here.
			if (other.ComplexUnitTypeID != 0) {
				ComplexUnitTypeID = other.ComplexUnitTypeID;
			}
			if (other.InventoryID != 0UL) {
				InventoryID = other.InventoryID;
			}
			if (other.KitchenTypeID != 0) {
				KitchenTypeID = other.KitchenTypeID;
			}
		}

		[DebuggerNonUserCode]
		public void MergeFrom(CodedInputStream input) {
			uint tag;
			// Reading stops when ReadTag returns 0 at the end of the input or of the current
			// message's length limit.
			while ((tag = input.ReadTag()) != 0) {
				switch(tag) {
					default:
						input.SkipLastField();
						break;
					case 8: {
						// As in UnitEntry, the enum is cast from the raw int without a range check
						// and stored straight into the backing field.
						complexUnitTypeID_ = (global::BelvaTro.ComplexDeviceTypeID) input.ReadEnum();
						break;
					}
					case 16: {
						InventoryID = input.ReadUInt64();
						break;
					}
					case 24: {
						kitchenTypeID_ = (global::BelvaTro.KitchenTypeID) input.ReadEnum();
						break;
					}
				}
			}
		}

	}

	#endregion

}
