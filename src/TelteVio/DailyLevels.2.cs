/*
 * Holds a list of DailyKitchenLevels entries plus a 64-bit LastCleanupTime, and converts them to
 * and from the protobuf wire format. Parser creates an empty instance and fills it through
 * MergeFrom(CodedInputStream). WriteTo and CalculateSize must agree on what is emitted, so both
 * skip a zero LastCleanupTime, and an empty slot list adds no bytes to either.
 */
using Google.Protobuf;
using Google.Protobuf.Collections;
using Google.Protobuf.Reflection;
using System;
using System.Diagnostics;

namespace TelteVio {
	#region Messages
	public sealed class DailyLevels : IMessage<DailyLevels> {
		static readonly MessageParser<DailyLevels> _parser = new MessageParser<DailyLevels>(() => new DailyLevels());

		[DebuggerNonUserCode]
		public DailyLevels() { }

		[DebuggerNonUserCode]
		public DailyLevels(DailyLevels other) : this() {
			// The list is cloned rather than shared, so adding or removing slots on either message
			// does not show up in the other.
			dailySlots_ = other.dailySlots_.Clone();
			lastCleanupTime_ = other.lastCleanupTime_;
		}

		[DebuggerNonUserCode]
		public static MessageParser<DailyLevels> Parser { get { return _parser; } }

		[DebuggerNonUserCode]
		public static MessageDescriptor Descriptor {
			// Index 2 is this message's position in DailyLevelsReflection's file descriptor and
			// must match the order there.
			get { return DailyLevelsReflection.Descriptor.MessageTypes[2]; }
		}

		[DebuggerNonUserCode]
		MessageDescriptor IMessage.Descriptor {
			get { return Descriptor; }
		}

		[DebuggerNonUserCode]
		public DailyLevels Clone() {
			return new DailyLevels(this);
		}

		/// <summary>Field number for the "dailySlots" field.</summary>
		public const int DailySlotsFieldNumber = 1;
		/// <summary>
		/// Tag 10 is field 1 with wire type 2 (length-delimited). Each element is written under its
		/// own tag.
		/// </summary>
		private static readonly FieldCodec<global::TelteVio.DailyKitchenLevels> _repeated_dailySlots_codec
			= FieldCodec.ForMessage(10, global::TelteVio.DailyKitchenLevels.Parser);
		private readonly RepeatedField<global::TelteVio.DailyKitchenLevels> dailySlots_ = new RepeatedField<global::TelteVio.DailyKitchenLevels>();
		[DebuggerNonUserCode]
		public RepeatedField<global::TelteVio.DailyKitchenLevels> DailySlots {
			get { return dailySlots_; }
		}

		/// <summary>Field number for the "LastCleanupTime" field.</summary>
		public const int LastCleanupTimeFieldNumber = 2;
		private long lastCleanupTime_;
		[DebuggerNonUserCode]
		public long LastCleanupTime {
			get { return lastCleanupTime_; }
			set {
				lastCleanupTime_ = value;
			}
		}

		[DebuggerNonUserCode]
		public override bool Equals(object other) {
			return Equals(other as DailyLevels);
		}

		[DebuggerNonUserCode]
		public bool Equals(DailyLevels other) {
			if (ReferenceEquals(other, null)) {
				return false;
			}
			if (ReferenceEquals(other, this)) {
				return true;
			}
			// Slot lists are compared element by element in order, so the same entries in a
			// different order make the messages unequal.
			if(!dailySlots_.Equals(other.dailySlots_)) return false;
			if (LastCleanupTime != other.LastCleanupTime) return false;
			return true;
		}

		[DebuggerNonUserCode]
		public override int GetHashCode() {
			int hash = 1;
			hash ^= dailySlots_.GetHashCode();
			if (LastCleanupTime != 0L) hash ^= LastCleanupTime.GetHashCode();
			return hash;
		}

		[DebuggerNonUserCode]
		public override string ToString() {
			return JsonFormatter.ToDiagnosticString(this);
		}

		[DebuggerNonUserCode]
		public void WriteTo(CodedOutputStream output) {
			this.dailySlots_.WriteTo(output, _repeated_dailySlots_codec);
			if (LastCleanupTime != 0L) {
				output.WriteRawTag(16);
				output.WriteInt64(LastCleanupTime);
			}
		}

		[DebuggerNonUserCode]
		public int CalculateSize() {
			int size = 0;
			size += dailySlots_.CalculateSize(_repeated_dailySlots_codec);
			if (LastCleanupTime != 0L) {
				// One byte covers tag 16, plus the varint. For example, 300 needs 2 bytes, giving
				// 3 in total, while any negative value needs 10.
				size += 1 + CodedOutputStream.ComputeInt64Size(LastCleanupTime);
			}
			return size;
		}

		[DebuggerNonUserCode]
		public void MergeFrom(DailyLevels other) {
			if (other == null) {
				return;
			}
			// Incoming slots are appended after the existing ones and replace nothing. A zero
			// timestamp in other cannot reset this one.
			dailySlots_.Add(other.dailySlots_);
			if (other.LastCleanupTime != 0L) {
				LastCleanupTime = other.LastCleanupTime;
			}
		}

		[DebuggerNonUserCode]
		public void MergeFrom(CodedInputStream input) {
			uint tag;
			// ReadTag returns 0 at the end of the input, which ends the loop.
			while ((tag = input.ReadTag()) != 0) {
				switch(tag) {
					default:
						// Fields with any other tag are read past and not kept, so they are lost
						// if the message is written out again.
						input.SkipLastField();
						break;
					case 10: {
						this.dailySlots_.AddEntriesFrom(input, _repeated_dailySlots_codec);
						break;
					}
					case 16: {
						LastCleanupTime = input.ReadInt64();
						break;
					}
				}
			}
		}

	}

	#endregion

}
