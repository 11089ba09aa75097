/*
 * Defines two protocol buffer messages for shop item content: one for a single device keyed by a
 * DeviceTypeID enum, and one for a complex device keyed by a ComplexDeviceTypeID enum. Both also
 * carry optional AdditionalParams, RequiredParams, Price and Reward sub-messages under field
 * numbers 2 to 5. WriteTo and CalculateSize walk the same fields in the same order, and both leave
 * out a None id and any null sub-message, so the reported size matches the bytes written.
 * MergeFrom(CodedInputStream) is the reading path behind each static Parser: it reads tags until
 * the input ends, allocating a sub-message only when its tag first appears. Clone and the copy
 * constructor make deep copies, and MergeFrom(other) folds one message into another field by
 * field.
 */
using pb = global::Google.Protobuf;
using pbr = global::Google.Protobuf.Reflection;

#region Designer generated code
namespace ZalvoNix {

  /// <summary>
  /// Simple device item content
  /// </summary>
  public sealed class ShopDevice : pb::IMessage<ShopDevice> {
    /// <summary>
    /// Shared parser whose factory yields an empty ShopDevice; parsing then fills that instance
    /// through MergeFrom(CodedInputStream).
    /// </summary>
    private static readonly pb::MessageParser<ShopDevice> _parser = new pb::MessageParser<ShopDevice>(() => new ShopDevice());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<ShopDevice> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Entry 3 of the reflection descriptor's message list; reflection-based tools such as the
      // JSON formatter behind ToString read field names and types from whatever this returns.
      get { return global::ZalvoNix.ConfigShopContentReflection.Descriptor.MessageTypes[3]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public ShopDevice() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public ShopDevice(ShopDevice other) : this() {
      deviceTypeID_ = other.deviceTypeID_;
      AdditionalParams = other.additionalParams_ != null ? other.AdditionalParams.Clone() : null;
      RequiredParams = other.requiredParams_ != null ? other.RequiredParams.Clone() : null;
      Price = other.price_ != null ? other.Price.Clone() : null;
      Reward = other.reward_ != null ? other.Reward.Clone() : null;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public ShopDevice Clone() {
      // Goes through the copy constructor, so the result shares no sub-message instance with this
      // one.
      return new ShopDevice(this);
    }

    /// <summary>Field number for the "deviceTypeID" field.</summary>
    public const int DeviceTypeIDFieldNumber = 1;
    /// <summary>
    /// Starts at DeviceNone, the one id value that WriteTo, CalculateSize, GetHashCode and
    /// MergeFrom(ShopDevice) treat as unset.
    /// </summary>
    private global::BelvaTro.DeviceTypeID deviceTypeID_ = global::BelvaTro.DeviceTypeID.DeviceNone;
    /// <summary>
    /// Device unique type id
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::BelvaTro.DeviceTypeID DeviceTypeID {
      get { return deviceTypeID_; }
      // No check is made, so any numeric enum value, named or not, is stored and later written as
      // is.
      set {
        deviceTypeID_ = value;
      }
    }

    /// <summary>Field number for the "additionalParams" field.</summary>
    public const int AdditionalParamsFieldNumber = 2;
    /// <summary>
    /// Null means the field is absent: WriteTo and CalculateSize skip it, and the merge methods
    /// allocate it only when the source supplies one.
    /// </summary>
    private global::ZalvoNix.AdditionalParams additionalParams_;
    /// <summary>
    /// Additional device params
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::ZalvoNix.AdditionalParams AdditionalParams {
      get { return additionalParams_; }
      // Assigning null clears the field; a non-null value is stored by reference, not copied, so
      // the caller and this message share it.
      set {
        additionalParams_ = value;
      }
    }

    /// <summary>Field number for the "requiredParams" field.</summary>
    public const int RequiredParamsFieldNumber = 3;
    private global::ZalvoNix.RequiredParams requiredParams_;
    /// <summary>
    /// Required (usage) params
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::ZalvoNix.RequiredParams RequiredParams {
      get { return requiredParams_; }
      set {
        requiredParams_ = value;
      }
    }

    /// <summary>Field number for the "price" field.</summary>
    public const int PriceFieldNumber = 4;
    /// <summary>
    /// Follows the same null-means-absent rule as the other sub-message fields.
    /// </summary>
    private global::ZalvoNix.Price price_;
    /// <summary>
    /// Price
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::ZalvoNix.Price Price {
      get { return price_; }
      set {
        price_ = value;
      }
    }

    /// <summary>Field number for the "reward" field.</summary>
    public const int RewardFieldNumber = 5;
    private global::ZalvoNix.Reward reward_;
    /// <summary>
    /// Reward for purchase
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::ZalvoNix.Reward Reward {
      get { return reward_; }
      set {
        reward_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      // The as cast turns an argument of any other type into null, which the typed overload
      // answers with false.
      return Equals(other as ShopDevice);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(ShopDevice other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      // The same instance is equal to itself without comparing any fields.
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (DeviceTypeID != other.DeviceTypeID) return false;
      // object.Equals treats two null sub-messages as equal and a null against a non-null as
      // unequal, and otherwise defers to the sub-message's own Equals.
      if (!object.Equals(AdditionalParams, other.AdditionalParams)) return false;
      if (!object.Equals(RequiredParams, other.RequiredParams)) return false;
      if (!object.Equals(Price, other.Price)) return false;
      if (!object.Equals(Reward, other.Reward)) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      // Starts at 1 and XORs in the hash of each present field; absent fields add nothing, so a
      // message with every field unset hashes to 1.
      int hash = 1;
      // A type id equal to DeviceNone adds nothing to the hash, matching WriteTo, which
      // omits that value as the proto3 default.
      if (DeviceTypeID != global::BelvaTro.DeviceTypeID.DeviceNone) hash ^= DeviceTypeID.GetHashCode();
      if (additionalParams_ != null) hash ^= AdditionalParams.GetHashCode();
      if (requiredParams_ != null) hash ^= RequiredParams.GetHashCode();
      if (price_ != null) hash ^= Price.GetHashCode();
      if (reward_ != null) hash ^= Reward.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      // Produces JSON text for logs and debugging, not the binary wire form that WriteTo emits.
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      // DeviceNone is the default and is not written, so after a round trip it cannot be
      // told apart from an unset field.
      if (DeviceTypeID != global::BelvaTro.DeviceTypeID.DeviceNone) {
        // Tag 8 is field 1 with wire type 0 (varint): (1 << 3) | 0 = 8.
        output.WriteRawTag(8);
        output.WriteEnum((int) DeviceTypeID);
      }
      if (additionalParams_ != null) {
        // Tag 18 is field 2 with wire type 2 (length-delimited): (2 << 3) | 2 = 18; WriteMessage
        // then writes the sub-message's length followed by its bytes.
        output.WriteRawTag(18);
        output.WriteMessage(AdditionalParams);
      }
      if (requiredParams_ != null) {
        // Tag 26 is (3 << 3) | 2, field 3 length-delimited.
        output.WriteRawTag(26);
        output.WriteMessage(RequiredParams);
      }
      if (price_ != null) {
        // Tag 34 is (4 << 3) | 2, field 4 length-delimited.
        output.WriteRawTag(34);
        output.WriteMessage(Price);
      }
      if (reward_ != null) {
        // Tag 42 is (5 << 3) | 2, field 5 length-delimited; fields are always written in ascending
        // field-number order.
        output.WriteRawTag(42);
        output.WriteMessage(Reward);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      // Each term is one tag byte, since every field number here is below 16, plus the encoded
      // value; this must stay in step with WriteTo, or length prefixes written by an enclosing
      // message would not match the bytes that follow.
      int size = 0;
      if (DeviceTypeID != global::BelvaTro.DeviceTypeID.DeviceNone) {
        // An id with numeric value 5 costs 1 + 1 = 2 bytes; a negative value is sign-extended to a
        // 10-byte varint and costs 11.
        size += 1 + pb::CodedOutputStream.ComputeEnumSize((int) DeviceTypeID);
      }
      if (additionalParams_ != null) {
        // ComputeMessageSize counts the length prefix as well as the body, so a sub-message of 3
        // bytes adds 1 + 1 + 3 = 5.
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

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(ShopDevice other) {
      // A null source is a no-op rather than an error.
      if (other == null) {
        return;
      }
      // A source id of DeviceNone never overwrites the current id, so a merge cannot reset
      // the id back to the default.
      if (other.DeviceTypeID != global::BelvaTro.DeviceTypeID.DeviceNone) {
        DeviceTypeID = other.DeviceTypeID;
      }
      // Sub-messages merge recursively: a missing target is first allocated empty, then the
      // source's fields are merged into it, so fields already set here that the source lacks
      // survive.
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

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      // ReadTag returns 0 at the end of the input, which ends the loop.
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            // Unknown tags, including a known field number arriving with an unexpected wire type,
            // are skipped and not kept, so they are lost if this message is written back out.
            input.SkipLastField();
            break;
          case 8: {
            // Unlike MergeFrom(ShopDevice), this assigns whatever value arrives, DeviceNone
            // included, and a later occurrence of tag 8 overwrites an earlier one.
            deviceTypeID_ = (global::BelvaTro.DeviceTypeID) input.ReadEnum();
            break;
          }
          case 18: {
            // A repeated occurrence of tag 18 merges into the instance created by the first one
            // instead of replacing it.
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
  /// Complex device item content. Consists of multiple elementary devices
  /// </summary>
  public sealed class ShopComplexDevice : pb::IMessage<ShopComplexDevice> {
    /// <summary>
    /// Parser for ShopComplexDevice, following the same empty-instance-then-MergeFrom pattern as
    /// ShopDevice.Parser.
    /// </summary>
    private static readonly pb::MessageParser<ShopComplexDevice> _parser = new pb::MessageParser<ShopComplexDevice>(() => new ShopComplexDevice());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<ShopComplexDevice> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Entry 4 of the same descriptor list that gives ShopDevice entry 3.
      get { return global::ZalvoNix.ConfigShopContentReflection.Descriptor.MessageTypes[4]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public ShopComplexDevice() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public ShopComplexDevice(ShopComplexDevice other) : this() {
      complexDeviceID_ = other.complexDeviceID_;
      AdditionalParams = other.additionalParams_ != null ? other.AdditionalParams.Clone() : null;
      RequiredParams = other.requiredParams_ != null ? other.RequiredParams.Clone() : null;
      Price = other.price_ != null ? other.Price.Clone() : null;
      Reward = other.reward_ != null ? other.Reward.Clone() : null;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public ShopComplexDevice Clone() {
      return new ShopComplexDevice(this);
    }

    /// <summary>Field number for the "complexDeviceID" field.</summary>
    public const int ComplexDeviceIDFieldNumber = 1;
    /// <summary>
    /// Starts at ComplexDeviceNone, the id value that serialization, hashing and
    /// MergeFrom(ShopComplexDevice) treat as unset.
    /// </summary>
    private global::BelvaTro.ComplexDeviceTypeID complexDeviceID_ = global::BelvaTro.ComplexDeviceTypeID.ComplexDeviceNone;
    /// <summary>
    /// Device unique type id
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::BelvaTro.ComplexDeviceTypeID ComplexDeviceID {
      get { return complexDeviceID_; }
      // Like the other setters, this stores any value without checking it.
      set {
        complexDeviceID_ = value;
      }
    }

    /// <summary>Field number for the "additionalParams" field.</summary>
    public const int AdditionalParamsFieldNumber = 2;
    /// <summary>
    /// The four sub-message fields use the same types and field numbers 2 to 5 as ShopDevice, so
    /// the two messages share a wire layout and differ only in which enum field 1 is read as.
    /// </summary>
    private global::ZalvoNix.AdditionalParams additionalParams_;
    /// <summary>
    /// Additional device params
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::ZalvoNix.AdditionalParams AdditionalParams {
      get { return additionalParams_; }
      set {
        additionalParams_ = value;
      }
    }

    /// <summary>Field number for the "requiredParams" field.</summary>
    public const int RequiredParamsFieldNumber = 3;
    private global::ZalvoNix.RequiredParams requiredParams_;
    /// <summary>
    /// Required (usage) params
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::ZalvoNix.RequiredParams RequiredParams {
      get { return requiredParams_; }
      set {
        requiredParams_ = value;
      }
    }

    /// <summary>Field number for the "price" field.</summary>
    public const int PriceFieldNumber = 4;
    private global::ZalvoNix.Price price_;
    /// <summary>
    /// Price
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::ZalvoNix.Price Price {
      get { return price_; }
      set {
        price_ = value;
      }
    }

    /// <summary>Field number for the "reward" field.</summary>
    public const int RewardFieldNumber = 5;
    private global::ZalvoNix.Reward reward_;
    /// <summary>
    /// Reward for purchase
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::ZalvoNix.Reward Reward {
      get { return reward_; }
      set {
        reward_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      // A non-ShopComplexDevice argument becomes null here and so compares unequal.
      return Equals(other as ShopComplexDevice);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(ShopComplexDevice other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // Returns false at the first differing field; the order of checks affects only how soon it
      // stops, not the result.
      if (ComplexDeviceID != other.ComplexDeviceID) return false;
      if (!object.Equals(AdditionalParams, other.AdditionalParams)) return false;
      if (!object.Equals(RequiredParams, other.RequiredParams)) return false;
      if (!object.Equals(Price, other.Price)) return false;
      if (!object.Equals(Reward, other.Reward)) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      // ComplexDeviceNone is treated as unset and does not affect the hash, consistent with
      // WriteTo skipping it.
      if (ComplexDeviceID != global::BelvaTro.ComplexDeviceTypeID.ComplexDeviceNone) hash ^= ComplexDeviceID.GetHashCode();
      // Absent sub-messages add nothing, so an instance with every field unset hashes to 1, as a
      // ShopDevice does.
      if (additionalParams_ != null) hash ^= AdditionalParams.GetHashCode();
      if (requiredParams_ != null) hash ^= RequiredParams.GetHashCode();
      if (price_ != null) hash ^= Price.GetHashCode();
      if (reward_ != null) hash ^= Reward.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      // Same tag layout as ShopDevice.WriteTo: 8 for the varint id, then 18, 26, 34 and 42 for the
      // length-delimited sub-messages in field order.
      if (ComplexDeviceID != global::BelvaTro.ComplexDeviceTypeID.ComplexDeviceNone) {
        output.WriteRawTag(8);
        output.WriteEnum((int) ComplexDeviceID);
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

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      // Must mirror WriteTo field for field; each present field costs one tag byte plus its
      // encoded size, and an empty message costs 0.
      int size = 0;
      if (ComplexDeviceID != global::BelvaTro.ComplexDeviceTypeID.ComplexDeviceNone) {
        size += 1 + pb::CodedOutputStream.ComputeEnumSize((int) ComplexDeviceID);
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

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(ShopComplexDevice other) {
      // A null source leaves this message unchanged.
      if (other == null) {
        return;
      }
      // A source id of ComplexDeviceNone leaves the current id unchanged.
      if (other.ComplexDeviceID != global::BelvaTro.ComplexDeviceTypeID.ComplexDeviceNone) {
        ComplexDeviceID = other.ComplexDeviceID;
      }
      // Present sub-messages are merged into existing ones, which are created empty first when
      // needed, so nothing already set here is cleared.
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

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      // Stops when ReadTag reports the end of input with 0.
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            // Unrecognized tags are skipped and dropped, not preserved for re-serialization.
            input.SkipLastField();
            break;
          case 8: {
            // The last occurrence wins, and ComplexDeviceNone is accepted here even though
            // MergeFrom(ShopComplexDevice) would ignore it.
            complexDeviceID_ = (global::BelvaTro.ComplexDeviceTypeID) input.ReadEnum();
            break;
          }
          case 18: {
            // Later occurrences of tag 18 merge into this instance rather than replacing it, as
            // with tags 26, 34 and 42 below.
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

}
#endregion Designer generated code
