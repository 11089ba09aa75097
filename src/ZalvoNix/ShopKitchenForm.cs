/*
 * Defines two protobuf message classes, ShopKitchenForm and ShopKitchen, with the same layout: an
 * enum at field 1 and four optional sub-messages (AdditionalParams, RequiredParams, Price, Reward)
 * at fields 2 to 5. Serialization goes through CalculateSize and WriteTo, which both skip any
 * field at its default (a zero enum or a null message). Parsing goes through the static Parser,
 * which creates an empty instance and fills it with MergeFrom(CodedInputStream). The copy
 * constructor, Clone and MergeFrom(other) combine or duplicate instances. Equals and GetHashCode
 * look at the same five fields, so equal messages hash alike.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace ZalvoNix {
  #region Messages
  public sealed class ShopKitchenForm : pb::IMessage<ShopKitchenForm> {
    /// <summary>
    /// The factory gives the parser a fresh, empty message for each parse, and the incoming bytes
    /// are then merged into it.
    /// </summary>
    private static readonly pb::MessageParser<ShopKitchenForm> _parser = new pb::MessageParser<ShopKitchenForm>(() => new ShopKitchenForm());
    public static pb::MessageParser<ShopKitchenForm> Parser { get { return _parser; } }

    public static pbr::MessageDescriptor Descriptor {
      // Index 5 selects this type among the messages of the ConfigShopContentReflection
      // descriptor, so it must match that type's position there or reflection will describe the
      // wrong message.
      get { return global::ZalvoNix.ConfigShopContentReflection.Descriptor.MessageTypes[5]; }
    }

    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    public ShopKitchenForm() {
    }

    /// <summary>
    /// The enum is copied by value and each sub-message is cloned, so changing the copy's nested
    /// messages leaves the source untouched. An absent (null) sub-message stays null instead of
    /// becoming an empty one.
    /// </summary>
    public ShopKitchenForm(ShopKitchenForm other) : this() {
      kitchenFormID_ = other.kitchenFormID_;
      AdditionalParams = other.additionalParams_ != null ? other.AdditionalParams.Clone() : null;
      RequiredParams = other.requiredParams_ != null ? other.RequiredParams.Clone() : null;
      Price = other.price_ != null ? other.Price.Clone() : null;
      Reward = other.reward_ != null ? other.Reward.Clone() : null;
    }

    public ShopKitchenForm Clone() {
      return new ShopKitchenForm(this);
    }

    /// <summary>Field number for the "KitchenFormID" field.</summary>
    public const int KitchenFormIDFieldNumber = 1;
    /// <summary>
    /// Zero is the unset value: WriteTo, CalculateSize and MergeFrom(other) all treat a zero
    /// KitchenFormID as absent.
    /// </summary>
    private global::BelvaTro.KitchenFormID kitchenFormID_ = 0;
    public global::BelvaTro.KitchenFormID KitchenFormID {
      get { return kitchenFormID_; }
      set {
        kitchenFormID_ = value;
      }
    }

    /// <summary>Field number for the "AdditionalParams" field.</summary>
    public const int AdditionalParamsFieldNumber = 2;
    /// <summary>
    /// Null means the field is absent. The setter does no check, so assigning null clears the field
    /// and makes WriteTo skip it.
    /// </summary>
    private global::ZalvoNix.AdditionalParams additionalParams_;
    public global::ZalvoNix.AdditionalParams AdditionalParams {
      get { return additionalParams_; }
      set {
        additionalParams_ = value;
      }
    }

    /// <summary>Field number for the "RequiredParams" field.</summary>
    public const int RequiredParamsFieldNumber = 3;
    private global::ZalvoNix.RequiredParams requiredParams_;
    public global::ZalvoNix.RequiredParams RequiredParams {
      get { return requiredParams_; }
      set {
        requiredParams_ = value;
      }
    }

    /// <summary>Field number for the "Price" field.</summary>
    public const int PriceFieldNumber = 4;
    private global::ZalvoNix.Price price_;
    public global::ZalvoNix.Price Price {
      get { return price_; }
      set {
        price_ = value;
      }
    }

    /// <summary>Field number for the "Reward" field.</summary>
    public const int RewardFieldNumber = 5;
    private global::ZalvoNix.Reward reward_;
    public global::ZalvoNix.Reward Reward {
      get { return reward_; }
      set {
        reward_ = value;
      }
    }

    public override bool Equals(object other) {
      return Equals(other as ShopKitchenForm);
    }

    /// <summary>
    /// Reference checks run first as shortcuts, then each field is compared. object.Equals treats
    /// two nulls as equal, but a null sub-message never equals an empty instance, even though
    /// neither adds set fields to the encoding.
    /// </summary>
    public bool Equals(ShopKitchenForm other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (KitchenFormID != other.KitchenFormID) return false;
      if (!object.Equals(AdditionalParams, other.AdditionalParams)) return false;
      if (!object.Equals(RequiredParams, other.RequiredParams)) return false;
      if (!object.Equals(Price, other.Price)) return false;
      if (!object.Equals(Reward, other.Reward)) return false;
      return true;
    }

    public override int GetHashCode() {
      int hash = 1;
      // The hash starts at 1 and XORs in each non-default field, so a message with nothing set
      // hashes to 1. Because XOR ignores order, swapping values between fields of equal hash would
      // not change the result.
      if (KitchenFormID != 0) hash ^= KitchenFormID.GetHashCode();
      if (additionalParams_ != null) hash ^= AdditionalParams.GetHashCode();
      if (requiredParams_ != null) hash ^= RequiredParams.GetHashCode();
      if (price_ != null) hash ^= Price.GetHashCode();
      if (reward_ != null) hash ^= Reward.GetHashCode();
      return hash;
    }

    public override string ToString() {
      // Renders the message as JSON through the library's diagnostic formatter, for logging rather
      // than for parsing back.
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    public void WriteTo(pb::CodedOutputStream output) {
      if (KitchenFormID != 0) {
        // Tag 8 is field 1 shifted left three bits with wire type 0 (varint): (1 << 3) | 0 = 8.
        output.WriteRawTag(8);
        output.WriteEnum((int) KitchenFormID);
      }
      if (additionalParams_ != null) {
        // Tag 18 is (2 << 3) | 2, where wire type 2 means length-delimited. The later tags follow
        // the same rule: 26, 34 and 42 for fields 3, 4 and 5.
        output.WriteRawTag(18);
        // WriteMessage writes the sub-message's length as a varint before its bytes, which is how
        // a reader knows where the nested message ends.
        output.WriteMessage(AdditionalParams);
      }
      if (requiredParams_ != null) {
        output.WriteRawTag(26);
        output.WriteMessage(RequiredParams);
      }
      if (price_ != null) {
        output.WriteRawTag(34);
        output.WriteMessage(Price);
      }
      if (reward_ != null) {
        output.WriteRawTag(42);
        output.WriteMessage(Reward);
      }
    }

    /// <summary>
    /// The result must match exactly what WriteTo emits, because the size is used to frame this
    /// message when it is nested or length-prefixed. Each "1 +" is the single tag byte, since field
    /// numbers up to 15 fit in one byte.
    /// </summary>
    public int CalculateSize() {
      int size = 0;
      if (KitchenFormID != 0) {
        // ComputeEnumSize gives the varint length of the value. For example, a value of 3 takes 1
        // byte, so the field adds 2 bytes in all.
        size += 1 + pb::CodedOutputStream.ComputeEnumSize((int) KitchenFormID);
      }
      if (additionalParams_ != null) {
        // ComputeMessageSize covers the length prefix and the body. A nested message of 10 bytes
        // costs 1 + 1 + 10 = 12 bytes here.
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(AdditionalParams);
      }
      if (requiredParams_ != null) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(RequiredParams);
      }
      if (price_ != null) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(Price);
      }
      if (reward_ != null) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(Reward);
      }
      return size;
    }

    /// <summary>
    /// A null source is a no-op. A non-zero enum overwrites the current value, while a zero one
    /// leaves it alone. Sub-messages are merged field by field instead of replaced: if both sides
    /// have a Price, only the fields the source has set change in this Price.
    /// </summary>
    public void MergeFrom(ShopKitchenForm other) {
      if (other == null) {
        return;
      }
      if (other.KitchenFormID != 0) {
        KitchenFormID = other.KitchenFormID;
      }
      if (other.additionalParams_ != null) {
        if (additionalParams_ == null) {
          // A fresh instance is created and merged into, rather than assigning other's object, so
          // the two messages never share a mutable sub-message.
          additionalParams_ = new global::ZalvoNix.AdditionalParams();
        }
        AdditionalParams.MergeFrom(other.AdditionalParams);
      }
      if (other.requiredParams_ != null) {
        if (requiredParams_ == null) {
          requiredParams_ = new global::ZalvoNix.RequiredParams();
        }
        RequiredParams.MergeFrom(other.RequiredParams);
      }
      if (other.price_ != null) {
        if (price_ == null) {
          price_ = new global::ZalvoNix.Price();
        }
        Price.MergeFrom(other.Price);
      }
      if (other.reward_ != null) {
        if (reward_ == null) {
          reward_ = new global::ZalvoNix.Reward();
        }
        Reward.MergeFrom(other.Reward);
      }
    }

    /// <summary>
    /// Tags are read until ReadTag returns 0, which marks the end of the input. Any tag not listed,
    /// including a known field number with an unexpected wire type, is skipped. Unknown fields are
    /// therefore dropped and not written back by WriteTo.
    /// </summary>
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      while ((tag = input.ReadTag()) != 0) {
      switch(tag) {
          default:
            input.SkipLastField();
            break;
          case 8: {
            // The raw number is cast straight to the enum, so values outside the declared members
            // are kept as plain numbers rather than rejected. A later occurrence of field 1
            // overwrites an earlier one.
            kitchenFormID_ = (global::BelvaTro.KitchenFormID) input.ReadEnum();
            break;
          }
          case 18: {
            // If the same message field appears more than once in the input, the later occurrence
            // merges into the existing object instead of replacing it, as protobuf requires for
            // split messages.
            if (additionalParams_ == null) {
              additionalParams_ = new global::ZalvoNix.AdditionalParams();
            }
            input.ReadMessage(additionalParams_);
            break;
          }
          case 26: {
            if (requiredParams_ == null) {
              requiredParams_ = new global::ZalvoNix.RequiredParams();
            }
            input.ReadMessage(requiredParams_);
            break;
          }
          case 34: {
            if (price_ == null) {
              price_ = new global::ZalvoNix.Price();
            }
            input.ReadMessage(price_);
            break;
          }
          case 42: {
            if (reward_ == null) {
              reward_ = new global::ZalvoNix.Reward();
            }
            input.ReadMessage(reward_);
            break;
          }
        }
      }
    }

  }

  /// <summary>
  /// Has the same layout and behaviour as ShopKitchenForm. The differences are that field 1 holds a
  /// KitchenTypeID and the descriptor is taken from index 6.
  /// </summary>
  public sealed class ShopKitchen : pb::IMessage<ShopKitchen> {
    private static readonly pb::MessageParser<ShopKitchen> _parser = new pb::MessageParser<ShopKitchen>(() => new ShopKitchen());
    public static pb::MessageParser<ShopKitchen> Parser { get { return _parser; } }

    public static pbr::MessageDescriptor Descriptor {
      // Index 6 must stay aligned with this message's position in the ConfigShopContentReflection
      // descriptor's message list.
      get { return global::ZalvoNix.ConfigShopContentReflection.Descriptor.MessageTypes[6]; }
    }

    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    public ShopKitchen() {
    }

    /// <summary>
    /// Deep-copies like the ShopKitchenForm constructor: the enum by value, sub-messages by Clone,
    /// and nulls kept as null.
    /// </summary>
    public ShopKitchen(ShopKitchen other) : this() {
      kitchenTypeID_ = other.kitchenTypeID_;
      AdditionalParams = other.additionalParams_ != null ? other.AdditionalParams.Clone() : null;
      RequiredParams = other.requiredParams_ != null ? other.RequiredParams.Clone() : null;
      Price = other.price_ != null ? other.Price.Clone() : null;
      Reward = other.reward_ != null ? other.Reward.Clone() : null;
    }

    public ShopKitchen Clone() {
      return new ShopKitchen(this);
    }

    /// <summary>Field number for the "KitchenTypeID" field.</summary>
    public const int KitchenTypeIDFieldNumber = 1;
    /// <summary>
    /// A zero KitchenTypeID counts as unset, so it is neither written nor merged over an existing
    /// value.
    /// </summary>
    private global::BelvaTro.KitchenTypeID kitchenTypeID_ = 0;
    public global::BelvaTro.KitchenTypeID KitchenTypeID {
      get { return kitchenTypeID_; }
      set {
        kitchenTypeID_ = value;
      }
    }

    /// <summary>Field number for the "AdditionalParams" field.</summary>
    public const int AdditionalParamsFieldNumber = 2;
    private global::ZalvoNix.AdditionalParams additionalParams_;
    public global::ZalvoNix.AdditionalParams AdditionalParams {
      get { return additionalParams_; }
      set {
        additionalParams_ = value;
      }
    }

    /// <summary>Field number for the "RequiredParams" field.</summary>
    public const int RequiredParamsFieldNumber = 3;
    private global::ZalvoNix.RequiredParams requiredParams_;
    public global::ZalvoNix.RequiredParams RequiredParams {
      get { return requiredParams_; }
      set {
        requiredParams_ = value;
      }
    }

    /// <summary>Field number for the "Price" field.</summary>
    public const int PriceFieldNumber = 4;
    private global::ZalvoNix.Price price_;
    public global::ZalvoNix.Price Price {
      get { return price_; }
      set {
        price_ = value;
      }
    }

    /// <summary>Field number for the "Reward" field.</summary>
    public const int RewardFieldNumber = 5;
    private global::ZalvoNix.Reward reward_;
    public global::ZalvoNix.Reward Reward {
      get { return reward_; }
      set {
        reward_ = value;
      }
    }

    public override bool Equals(object other) {
      return Equals(other as ShopKitchen);
    }

    public bool Equals(ShopKitchen other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (KitchenTypeID != other.KitchenTypeID) return false;
      if (!object.Equals(AdditionalParams, other.AdditionalParams)) return false;
      if (!object.Equals(RequiredParams, other.RequiredParams)) return false;
      if (!object.Equals(Price, other.Price)) return false;
      if (!object.Equals(Reward, other.Reward)) return false;
      return true;
    }

    public override int GetHashCode() {
      int hash = 1;
      // The zero check keeps an unset enum out of the hash, matching its omission from the
      // encoding.
      if (KitchenTypeID != 0) hash ^= KitchenTypeID.GetHashCode();
      if (additionalParams_ != null) hash ^= AdditionalParams.GetHashCode();
      if (requiredParams_ != null) hash ^= RequiredParams.GetHashCode();
      if (price_ != null) hash ^= Price.GetHashCode();
      if (reward_ != null) hash ^= Reward.GetHashCode();
      return hash;
    }

    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    public void WriteTo(pb::CodedOutputStream output) {
      // Field order in the output follows field numbers 1 to 5, which CalculateSize and the parser
      // in MergeFrom(CodedInputStream) also follow, though the parser accepts any order.
      if (KitchenTypeID != 0) {
        output.WriteRawTag(8);
        output.WriteEnum((int) KitchenTypeID);
      }
      if (additionalParams_ != null) {
        output.WriteRawTag(18);
        output.WriteMessage(AdditionalParams);
      }
      if (requiredParams_ != null) {
        output.WriteRawTag(26);
        output.WriteMessage(RequiredParams);
      }
      if (price_ != null) {
        output.WriteRawTag(34);
        output.WriteMessage(Price);
      }
      if (reward_ != null) {
        output.WriteRawTag(42);
        output.WriteMessage(Reward);
      }
    }

    public int CalculateSize() {
      int size = 0;
      if (KitchenTypeID != 0) {
        // Must account for the same fields under the same conditions as WriteTo just above, or
        // length prefixes computed from it would not match the bytes written.
        size += 1 + pb::CodedOutputStream.ComputeEnumSize((int) KitchenTypeID);
      }
      if (additionalParams_ != null) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(AdditionalParams);
      }
      if (requiredParams_ != null) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(RequiredParams);
      }
      if (price_ != null) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(Price);
      }
      if (reward_ != null) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(Reward);
      }
      return size;
    }

    /// <summary>
    /// Merges rather than replaces nested messages, so repeated merges build up fields. A zero
    /// KitchenTypeID in the source never clears a value already set here.
    /// </summary>
    public void MergeFrom(ShopKitchen other) {
      if (other == null) {
        return;
      }
      if (other.KitchenTypeID != 0) {
        KitchenTypeID = other.KitchenTypeID;
      }
      if (other.additionalParams_ != null) {
        if (additionalParams_ == null) {
          additionalParams_ = new global::ZalvoNix.AdditionalParams();
        }
        AdditionalParams.MergeFrom(other.AdditionalParams);
      }
      if (other.requiredParams_ != null) {
        if (requiredParams_ == null) {
          requiredParams_ = new global::ZalvoNix.RequiredParams();
        }
        RequiredParams.MergeFrom(other.RequiredParams);
      }
      if (other.price_ != null) {
        if (price_ == null) {
          price_ = new global::ZalvoNix.Price();
        }
        Price.MergeFrom(other.Price);
      }
      if (other.reward_ != null) {
        if (reward_ == null) {
          reward_ = new global::ZalvoNix.Reward();
        }
        Reward.MergeFrom(other.Reward);
      }
    }

    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      // A zero tag ends the loop, so a truncated or empty input simply leaves the fields at their
      // defaults. Stream errors come from the CodedInputStream calls themselves.
      while ((tag = input.ReadTag()) != 0) {
      switch(tag) {
          default:
            input.SkipLastField();
            break;
          case 8: {
            // The cast accepts any number, so an unrecognised KitchenTypeID survives a
            // parse-and-write round trip unchanged.
            kitchenTypeID_ = (global::BelvaTro.KitchenTypeID) input.ReadEnum();
            break;
          }
          case 18: {
            if (additionalParams_ == null) {
              additionalParams_ = new global::ZalvoNix.AdditionalParams();
            }
            input.ReadMessage(additionalParams_);
            break;
          }
          case 26: {
            if (requiredParams_ == null) {
              requiredParams_ = new global::ZalvoNix.RequiredParams();
            }
            input.ReadMessage(requiredParams_);
            break;
          }
          case 34: {
            if (price_ == null) {
              price_ = new global::ZalvoNix.Price();
            }
            input.ReadMessage(price_);
            break;
          }
          case 42: {
            if (reward_ == null) {
              reward_ = new global::ZalvoNix.Reward();
            }
            input.ReadMessage(reward_);
            break;
          }
        }
      }
    }

  }

  #endregion

}

#endregion Designer generated code
