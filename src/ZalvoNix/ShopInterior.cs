/*
 * A protobuf message for one shop interior entry: four optional sub-messages and an enum, carried
 * on the wire under field numbers 2 through 6. Parser builds empty instances that
 * MergeFrom(CodedInputStream) fills tag by tag, and WriteTo emits the same fields back. WriteTo
 * and CalculateSize both skip null sub-messages and a zero enum, so the two must change together
 * to keep size and output in step. Equals and GetHashCode cover the same five fields.
 */
using System;
using System.Diagnostics;
using Google.Protobuf;
using Google.Protobuf.Reflection;

namespace ZalvoNix
{
	public sealed class ShopInterior : IMessage<ShopInterior>, IMessage, IEquatable<ShopInterior>, IDeepCloneable<ShopInterior>
	{
		[DebuggerNonUserCode]
		public ShopInterior()
		{
		}

		[DebuggerNonUserCode]
		public ShopInterior(ShopInterior other) : this()
		{
			// Each non-null sub-message is cloned so the copy shares no mutable state with the
			// original; null stays null and the enum is copied by value.
			this.AdditionalParams = ((other.additionalParams_ != null) ? other.AdditionalParams.Clone() : null);
			this.RequiredParams = ((other.requiredParams_ != null) ? other.RequiredParams.Clone() : null);
			this.Price = ((other.price_ != null) ? other.Price.Clone() : null);
			this.Reward = ((other.reward_ != null) ? other.Reward.Clone() : null);
			this.interiorTypeID_ = other.interiorTypeID_;
		}

		[DebuggerNonUserCode]
		public static MessageParser<ShopInterior> Parser
		{
			get
			{
				return ShopInterior._parser;
			}
		}

		[DebuggerNonUserCode]
		public static MessageDescriptor Descriptor
		{
			get
			{
				// Index 2 selects the third message type declared in ConfigShopContentReflection,
				// so it must match that file's declaration order.
				return ConfigShopContentReflection.Descriptor.MessageTypes[2];
			}
		}

		[DebuggerNonUserCode]
		MessageDescriptor IMessage.Descriptor
		{
			get
			{
				return Descriptor;
			}
		}

		[DebuggerNonUserCode]
		public ShopInterior Clone()
		{
			return new ShopInterior(this);
		}

		[DebuggerNonUserCode]
		public AdditionalParams AdditionalParams
		{
			get
			{
				return this.additionalParams_;
			}
			set
			{
				this.additionalParams_ = value;
			}
		}

		[DebuggerNonUserCode]
		public RequiredParams RequiredParams
		{
			get
			{
				return this.requiredParams_;
			}
			set
			{
				this.requiredParams_ = value;
			}
		}

		[DebuggerNonUserCode]
		public Price Price
		{
			get
			{
				return this.price_;
			}
			set
			{
				this.price_ = value;
			}
		}

		[DebuggerNonUserCode]
		public Reward Reward
		{
			get
			{
				return this.reward_;
			}
			set
			{
				this.reward_ = value;
			}
		}

		[DebuggerNonUserCode]
		public BelvaTro.InteriorTypeID InteriorTypeID
		{
			get
			{
				return this.interiorTypeID_;
			}
			set
			{
				this.interiorTypeID_ = value;
			}
		}

		[DebuggerNonUserCode]
		public override bool Equals(object other)
		{
			return this.Equals(other as ShopInterior);
		}

		[DebuggerNonUserCode]
		public bool Equals(ShopInterior other)
		{
			// Null gives false and the same reference gives true; otherwise object.Equals compares
			// the sub-messages, treating two unset ones as equal.
			return !object.ReferenceEquals(other, null) && (object.ReferenceEquals(other, this) || (object.Equals(this.AdditionalParams, other.AdditionalParams) && object.Equals(this.RequiredParams, other.RequiredParams) && object.Equals(this.Price, other.Price) && object.Equals(this.Reward, other.Reward) && this.InteriorTypeID == other.InteriorTypeID));
		}

		[DebuggerNonUserCode]
		public override int GetHashCode()
		{
			// Unset fields add nothing to the XOR, so a message with only InteriorTypeID set
			// hashes to 1 ^ InteriorTypeID.GetHashCode().
			int num = 1;
			if (this.additionalParams_ != null)
			{
				num ^= this.AdditionalParams.GetHashCode();
			}
			if (this.requiredParams_ != null)
			{
				num ^= this.RequiredParams.GetHashCode();
			}
			if (this.price_ != null)
			{
				num ^= this.Price.GetHashCode();
			}
			if (this.reward_ != null)
			{
				num ^= this.Reward.GetHashCode();
			}
			// Zero is the enum default, which is never written, so it is left out of the hash as
			// well.
			if (this.InteriorTypeID != 0)
			{
				num ^= this.InteriorTypeID.GetHashCode();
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
			if (this.additionalParams_ != null)
			{
				// A tag is (field number << 3) | wire type: 18 is field 2 with wire type 2
				// (length-delimited), and 48 further down is field 6 with wire type 0 (varint).
				output.WriteRawTag(18);
				output.WriteMessage(this.AdditionalParams);
			}
			if (this.requiredParams_ != null)
			{
				output.WriteRawTag(26);
				output.WriteMessage(this.RequiredParams);
			}
			if (this.price_ != null)
			{
				output.WriteRawTag(34);
				output.WriteMessage(this.Price);
			}
			if (this.reward_ != null)
			{
				output.WriteRawTag(42);
				output.WriteMessage(this.Reward);
			}
			if (this.InteriorTypeID != 0)
			{
				output.WriteRawTag(48);
				output.WriteEnum((int)this.InteriorTypeID);
			}
		}

		[DebuggerNonUserCode]
		public int CalculateSize()
		{
			int num = 0;
			if (this.additionalParams_ != null)
			{
				// The 1 is the tag byte, as every field number here is below 16.
				// ComputeMessageSize includes the sub-message's length prefix.
				num += 1 + CodedOutputStream.ComputeMessageSize(this.AdditionalParams);
			}
			if (this.requiredParams_ != null)
			{
				num += 1 + CodedOutputStream.ComputeMessageSize(this.RequiredParams);
			}
			if (this.price_ != null)
			{
				num += 1 + CodedOutputStream.ComputeMessageSize(this.Price);
			}
			if (this.reward_ != null)
			{
				num += 1 + CodedOutputStream.ComputeMessageSize(this.Reward);
			}
			if (this.InteriorTypeID != 0)
			{
				num += 1 + CodedOutputStream.ComputeEnumSize((int)this.InteriorTypeID);
			}
			return num;
		}

		[DebuggerNonUserCode]
		public void MergeFrom(ShopInterior other)
		{
			// A null source makes the merge a no-op.
			if (other == null)
			{
				return;
			}
			if (other.additionalParams_ != null)
			{
				if (this.additionalParams_ == null)
				{
					// An empty target is created first so the source sub-message is merged into it
					// field by field rather than stored by reference.
					this.additionalParams_ = new AdditionalParams();
				}
				this.AdditionalParams.MergeFrom(other.AdditionalParams);
			}
			if (other.requiredParams_ != null)
			{
				if (this.requiredParams_ == null)
				{
					this.requiredParams_ = new RequiredParams();
				}
				this.RequiredParams.MergeFrom(other.RequiredParams);
			}
			if (other.price_ != null)
			{
				if (this.price_ == null)
				{
					this.price_ = new Price();
				}
				this.Price.MergeFrom(other.Price);
			}
			if (other.reward_ != null)
			{
				if (this.reward_ == null)
				{
					this.reward_ = new Reward();
				}
				this.Reward.MergeFrom(other.Reward);
			}
			// Only a non-zero enum overwrites, so merging a message with the default value never
			// clears one already set.
			if (other.InteriorTypeID != 0)
			{
				this.InteriorTypeID = other.InteriorTypeID;
			}
		}

		[DebuggerNonUserCode]
		public void MergeFrom(CodedInputStream input)
		{
			uint tag;
			// ReadTag returns 0 at the end of the input, which ends the loop.
			while ((tag = input.ReadTag()) != 0u)
			{
				uint num = tag;
				if (num <= 26u)
				{
					if (num == 18u)
					{
						if (this.additionalParams_ == null)
						{
							this.additionalParams_ = new AdditionalParams();
						}
						// If the field appears more than once, later occurrences merge into the
						// same instance instead of replacing it.
						input.ReadMessage(this.additionalParams_);
						continue;
					}
					if (num == 26u)
					{
						if (this.requiredParams_ == null)
						{
							this.requiredParams_ = new RequiredParams();
						}
						input.ReadMessage(this.requiredParams_);
						continue;
					}
				}
				else
				{
					if (num == 34u)
					{
						if (this.price_ == null)
						{
							this.price_ = new Price();
						}
						input.ReadMessage(this.price_);
						continue;
					}
					if (num == 42u)
					{
						if (this.reward_ == null)
						{
							this.reward_ = new Reward();
						}
						input.ReadMessage(this.reward_);
						continue;
					}
					if (num == 48u)
					{
						// The raw number is cast without a range check, so values not defined in
						// the enum are kept as they are.
						this.interiorTypeID_ = (BelvaTro.InteriorTypeID)input.ReadEnum();
						continue;
					}
				}
				// Unknown tags are skipped, and so is a known field number with an unexpected wire
				// type; for example tag 16 (field 2 as a varint) lands here.
				input.SkipLastField();
			}
		}

		public const int AdditionalParamsFieldNumber = 2;

		private AdditionalParams additionalParams_;

		public const int RequiredParamsFieldNumber = 3;

		private RequiredParams requiredParams_;

		public const int PriceFieldNumber = 4;

		private Price price_;

		public const int RewardFieldNumber = 5;

		private Reward reward_;

		public const int InteriorTypeIDFieldNumber = 6;

		private BelvaTro.InteriorTypeID interiorTypeID_;

		/// <summary>
		/// The factory gives the parser a fresh empty message to merge each input into.
		/// </summary>
		private static readonly MessageParser<ShopInterior> _parser = new MessageParser<ShopInterior>(() => new ShopInterior());
	}
}
