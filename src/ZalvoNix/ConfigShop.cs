/*
 * Defines three protocol-buffer messages for a shop configuration: LotType and
 * ExternalProductType, and ConfigShop, which holds ordered lists of both. Each class has the same
 * set of operations: a copy constructor behind Clone, value-based Equals and GetHashCode, WriteTo
 * with CalculateSize, and two MergeFrom overloads, one taking another instance and one parsing
 * tags from a stream. WriteTo and CalculateSize must skip exactly the same default fields so that
 * the predicted size matches the bytes written. ConfigShop hands each length-delimited list entry
 * to LotType.Parser or ExternalProductType.Parser, so nested lots and products are read by their
 * own MergeFrom. Field numbers, wire tags and defaults must stay in step across WriteTo,
 * CalculateSize and both MergeFrom overloads.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
#region Messages
namespace ZalvoNix {
  /// <summary>
  /// A single shop lot with string ids, lists of platforms and required tokens, nested Price and
  /// Reward messages, and a LotGroupID enum that starts at Global. Unset strings are empty rather
  /// than null, so every string member can be read without a null check.
  /// </summary>
  public sealed class LotType : pb::IMessage<LotType> {
    /// <summary>
    /// A shared parser whose factory makes an empty LotType, which the parser then fills through
    /// MergeFrom(CodedInputStream).
    /// </summary>
    private static readonly pb::MessageParser<LotType> _parser = new pb::MessageParser<LotType>(() => new LotType());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public LotType() {
    }

    /// <summary>
    /// Strings and the enum are assigned directly, since strings are immutable. The lists get new
    /// RepeatedField instances through Clone, so adding to the copy leaves the original's lists
    /// unchanged. Price and Reward stay null when the source's are null, and otherwise come from
    /// their own Clone.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public LotType(LotType other) : this() {
      productID_ = other.productID_;
      lotTypeID_ = other.lotTypeID_;
      platforms_ = other.platforms_.Clone();
      Price = other.price_ != null ? other.Price.Clone() : null;
      Reward = other.reward_ != null ? other.Reward.Clone() : null;
      uIDataID_ = other.uIDataID_;
      lotGroupID_ = other.lotGroupID_;
      requiredSimpleTokens_ = other.requiredSimpleTokens_.Clone();
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<LotType> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Position 0 in the file descriptor's message list; ExternalProductType and ConfigShop use 1
      // and 2, so each index must match the order of messages in that descriptor.
      get { return global::ZalvoNix.ConfigShopReflection.Descriptor.MessageTypes[0]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public LotType Clone() {
      return new LotType(this);
    }

    /// <summary>Field number for the "ProductID" field.</summary>
    public const int ProductIDFieldNumber = 1;
    private string productID_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string ProductID {
      get { return productID_; }
      set {
        // CheckNotNull throws ArgumentNullException on null, which keeps the string non-null;
        // assign an empty string to clear the field.
        productID_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "LotTypeID" field.</summary>
    public const int LotTypeIDFieldNumber = 2;
    private string lotTypeID_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string LotTypeID {
      get { return lotTypeID_; }
      set {
        lotTypeID_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "Platforms" field.</summary>
    public const int PlatformsFieldNumber = 3;
    /// <summary>
    /// Tag 26 is field 3 shifted left three bits plus wire type 2 (length-delimited): 3*8+2 = 26.
    /// Each platform string becomes its own tag, length and bytes entry.
    /// </summary>
    private static readonly pb::FieldCodec<string> _repeated_platforms_codec
        = pb::FieldCodec.ForString(26);
    private readonly pbc::RepeatedField<string> platforms_ = new pbc::RepeatedField<string>();
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public pbc::RepeatedField<string> Platforms {
      get { return platforms_; }
    }

    /// <summary>Field number for the "Price" field.</summary>
    public const int PriceFieldNumber = 4;
    /// <summary>
    /// There is no default instance: null means no price, and this setter accepts null to clear the
    /// field, unlike the string setters.
    /// </summary>
    private Price price_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public Price Price {
      get { return price_; }
      set {
        price_ = value;
      }
    }
    
    /// <summary>Field number for the "Reward" field.</summary>
    public const int RewardFieldNumber = 5;
    private Reward reward_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public Reward Reward {
      get { return reward_; }
      set {
        reward_ = value;
      }
    }

    /// <summary>Field number for the "UIDataID" field.</summary>
    public const int UIDataIDFieldNumber = 6;
    private string uIDataID_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string UIDataID {
      get { return uIDataID_; }
      set {
        uIDataID_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "LotGroupID" field.</summary>
    public const int LotGroupIDFieldNumber = 7;
    /// <summary>
    /// Global is the starting value, and a lot holding it writes nothing for field 7.
    /// </summary>
    private LotGroupID lotGroupID_ = global::ZalvoNix.LotGroupID.Global;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public LotGroupID LotGroupID {
      get { return lotGroupID_; }
      set {
        lotGroupID_ = value;
      }
    }

    /// <summary>Field number for the "RequiredSimpleTokens" field.</summary>
    public const int RequiredSimpleTokensFieldNumber = 8;
    /// <summary>
    /// Tag 66 = 8*8+2, field 8 as a length-delimited string.
    /// </summary>
    private static readonly pb::FieldCodec<string> _repeated_requiredSimpleTokens_codec
        = pb::FieldCodec.ForString(66);
    private readonly pbc::RepeatedField<string> requiredSimpleTokens_ = new pbc::RepeatedField<string>();
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public pbc::RepeatedField<string> RequiredSimpleTokens {
      get { return requiredSimpleTokens_; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as LotType);
    }

    /// <summary>
    /// Compares fields in field-number order and stops at the first difference. Strings compare by
    /// value, lists compare element by element in order, and nested messages go through
    /// object.Equals, so two null Prices count as equal but a null and a non-null one do not.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(LotType other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (ProductID != other.ProductID) return false;
      if (LotTypeID != other.LotTypeID) return false;
      if(!platforms_.Equals(other.platforms_)) return false;
      if (!object.Equals(Price, other.Price)) return false;
      if (!object.Equals(Reward, other.Reward)) return false;
      if (UIDataID != other.UIDataID) return false;
      if (LotGroupID != other.LotGroupID) return false;
      if(!requiredSimpleTokens_.Equals(other.requiredSimpleTokens_)) return false;
      return true;
    }

    /// <summary>
    /// Empty strings, Global and null messages are left out of the hash, just as WriteTo leaves
    /// them out, so two objects that Equals treats as equal always get the same hash.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      if (ProductID.Length != 0) hash ^= ProductID.GetHashCode();
      if (LotTypeID.Length != 0) hash ^= LotTypeID.GetHashCode();
      // List hashes are folded in even when a list is empty, because an empty list always gives
      // the same value and so cannot make equal objects hash apart.
      hash ^= platforms_.GetHashCode();
      if (price_ != null) hash ^= Price.GetHashCode();
      if (reward_ != null) hash ^= Reward.GetHashCode();
      if (UIDataID.Length != 0) hash ^= UIDataID.GetHashCode();
      if (LotGroupID != global::ZalvoNix.LotGroupID.Global) hash ^= LotGroupID.GetHashCode();
      hash ^= requiredSimpleTokens_.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      // Formats the message as JSON text for debugging output; this is not the wire format.
      return pb::JsonFormatter.ToDiagnosticString(this);
    }
  
    /// <summary>
    /// Fields are written in field-number order, and default values (empty string, Global, null
    /// message) are never written. An all-default lot therefore serializes to zero bytes, and
    /// reading it back gives the same defaults.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      if (ProductID.Length != 0) {
        // Tag 10 is field 1 with wire type 2 (1*8+2). WriteString then writes the UTF-8 byte
        // length as a varint, followed by the bytes.
        output.WriteRawTag(10);
        output.WriteString(ProductID);
      }
      if (LotTypeID.Length != 0) {
        output.WriteRawTag(18);
        output.WriteString(LotTypeID);
      }
      // The codec writes one tag-plus-string entry per element and nothing for an empty list, so
      // no length check is needed here.
      platforms_.WriteTo(output, _repeated_platforms_codec);
      if (price_ != null) {
        // Tag 34 is field 4, length-delimited. WriteMessage puts the nested message's size before
        // its bytes, which is why the nested CalculateSize must agree with the nested WriteTo.
        output.WriteRawTag(34);
        output.WriteMessage(Price);
      }
      if (reward_ != null) {
        output.WriteRawTag(42);
        output.WriteMessage(Reward);
      }
      if (UIDataID.Length != 0) {
        output.WriteRawTag(50);
        output.WriteString(UIDataID);
      }
      // Global is the default and is never written, so a lot explicitly in group Global cannot be
      // told apart from one with no group set.
      if (LotGroupID != global::ZalvoNix.LotGroupID.Global) {
        // Tag 56 = 7*8+0: wire type 0, so the enum's integer is written as a bare varint with no
        // length prefix.
        output.WriteRawTag(56);
        output.WriteEnum((int) LotGroupID);
      }
      requiredSimpleTokens_.WriteTo(output, _repeated_requiredSimpleTokens_codec);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (ProductID.Length != 0) {
        // Every tag in this message is below 128 because the field numbers are below 16, hence the
        // single byte in each 1 + term. For example, a ProductID of "abc" adds 1 + (1 length byte
        // + 3 bytes) = 5.
        size += 1 + pb::CodedOutputStream.ComputeStringSize(ProductID);
      }
      if (LotTypeID.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(LotTypeID);
      }
      // The codec counts a tag byte and a length prefix for every element; two platforms of 4
      // ASCII characters each add 2 * (1 + 1 + 4) = 12.
      size += platforms_.CalculateSize(_repeated_platforms_codec);
      if (price_ != null) {
        // ComputeMessageSize includes the nested message's length prefix, so a Price whose body is
        // 3 bytes adds 1 + 1 + 3 = 5.
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(Price);
      }
      if (reward_ != null) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(Reward);
      }
      if (UIDataID.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(UIDataID);
      }
      if (LotGroupID != global::ZalvoNix.LotGroupID.Global) {
        // ComputeEnumSize sizes the value as a varint, so a negative enum number takes ten bytes
        // while values from 0 to 127 take one.
        size += 1 + pb::CodedOutputStream.ComputeEnumSize((int) LotGroupID);
      }
      size += requiredSimpleTokens_.CalculateSize(_repeated_requiredSimpleTokens_codec);
      return size;
    }

    /// <summary>
    /// Merge rules: a non-empty string or non-default enum from other overwrites this one; empty
    /// strings and Global never clear a set value; nested messages merge recursively; repeated
    /// fields are appended, so merging the same lot twice duplicates its platforms and tokens.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(LotType other) {
      if (other == null) {
        return;
      }
      if (other.ProductID.Length != 0) {
        ProductID = other.ProductID;
      }
      if (other.LotTypeID.Length != 0) {
        LotTypeID = other.LotTypeID;
      }
      platforms_.Add(other.platforms_);
      if (other.price_ != null) {
        // A missing nested message is created empty first so MergeFrom can fill it. When one
        // already exists, the incoming fields merge into this object's own Price instance rather
        // than replacing it.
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
      if (other.UIDataID.Length != 0) {
        UIDataID = other.UIDataID;
      }
      if (other.LotGroupID != global::ZalvoNix.LotGroupID.Global) {
        LotGroupID = other.LotGroupID;
      }
      requiredSimpleTokens_.Add(other.requiredSimpleTokens_);
    }

    /// <summary>
    /// Reads tags until ReadTag returns 0, at the end of the input or of the current nested-message
    /// limit. Unlike MergeFrom(LotType), a string read here always overwrites, even when it is
    /// empty, and a later occurrence of the same field wins over an earlier one.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      while ((tag = input.ReadTag()) != 0) {
      switch(tag) {
          default:
            // Unknown tags are skipped and not kept, including a known field number that arrives
            // with a different wire type, so writing this object back out drops them.
            input.SkipLastField();
            break;
          case 10: {
            ProductID = input.ReadString();
            break;
          }
          case 18: {
            LotTypeID = input.ReadString();
            break;
          }
          case 26: {
            // AddEntriesFrom appends one element per occurrence, so the list grows with each
            // repeated tag and with each call to MergeFrom.
            platforms_.AddEntriesFrom(input, _repeated_platforms_codec);
            break;
          }
          case 34: {
            // If field 4 appears more than once, later occurrences merge into the same Price
            // instance instead of replacing it.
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
          case 50: {
            UIDataID = input.ReadString();
            break;
          }
          case 56: {
            // The varint is cast straight to the enum, so a number that LotGroupID does not name
            // is stored as that number and written back out unchanged.
            lotGroupID_ = (global::ZalvoNix.LotGroupID) input.ReadEnum();
            break;
          }
          case 66: {
            requiredSimpleTokens_.AddEntriesFrom(input, _repeated_requiredSimpleTokens_codec);
            break;
          }
        }
      }
    }
  }
  /// <summary>
  /// A product sold outside the shop's own lots. It holds an id, a description, a price kept as
  /// text rather than as a Price message, and string lists of platforms and regions.
  /// </summary>
  public sealed class ExternalProductType : pb::IMessage<ExternalProductType> {
    private static readonly pb::MessageParser<ExternalProductType> _parser = new pb::MessageParser<ExternalProductType>(() => new ExternalProductType());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public ExternalProductType() {
    }

    /// <summary>
    /// Every scalar field here is a string, so plain assignment is enough. Only the two lists need
    /// Clone to give the copy its own storage.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public ExternalProductType(ExternalProductType other) : this() {
      productID_ = other.productID_;
      description_ = other.description_;
      price_ = other.price_;
      platforms_ = other.platforms_.Clone();
      regions_ = other.regions_.Clone();
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<ExternalProductType> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      get { return global::ZalvoNix.ConfigShopReflection.Descriptor.MessageTypes[1]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public ExternalProductType Clone() {
      return new ExternalProductType(this);
    }

    /// <summary>Field number for the "ProductID" field.</summary>
    public const int ProductIDFieldNumber = 1;
    private string productID_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string ProductID {
      get { return productID_; }
      set {
        productID_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "Description" field.</summary>
    public const int DescriptionFieldNumber = 2;
    private string description_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string Description {
      get { return description_; }
      set {
        description_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "Price" field.</summary>
    public const int PriceFieldNumber = 3;
    /// <summary>
    /// This Price is a string field with tag 26, not the nested Price message that LotType uses;
    /// the two share only the name.
    /// </summary>
    private string price_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string Price {
      get { return price_; }
      set {
        price_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "Platforms" field.</summary>
    public const int PlatformsFieldNumber = 4;
    /// <summary>
    /// Tag 34 = 4*8+2; the regions list below uses 42 = 5*8+2.
    /// </summary>
    private static readonly pb::FieldCodec<string> _repeated_platforms_codec
        = pb::FieldCodec.ForString(34);
    private readonly pbc::RepeatedField<string> platforms_ = new pbc::RepeatedField<string>();
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public pbc::RepeatedField<string> Platforms {
      get { return platforms_; }
    }

    /// <summary>Field number for the "Regions" field.</summary>
    public const int RegionsFieldNumber = 5;
    private static readonly pb::FieldCodec<string> _repeated_regions_codec
        = pb::FieldCodec.ForString(42);
    private readonly pbc::RepeatedField<string> regions_ = new pbc::RepeatedField<string>();
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public pbc::RepeatedField<string> Regions {
      get { return regions_; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as ExternalProductType);
    }

    /// <summary>
    /// Strings compare with ==, which is ordinal and case-sensitive, so "EU" and "eu" differ. List
    /// order also matters, so the same regions in another order make two products unequal.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(ExternalProductType other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (ProductID != other.ProductID) return false;
      if (Description != other.Description) return false;
      if (Price != other.Price) return false;
      if(!platforms_.Equals(other.platforms_)) return false;
      if(!regions_.Equals(other.regions_)) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      // Starts at 1 and XORs in the hash of each non-empty string and of both lists. Empty strings
      // are skipped just as WriteTo skips them, so objects that Equals finds equal hash alike.
      int hash = 1;
      if (ProductID.Length != 0) hash ^= ProductID.GetHashCode();
      if (Description.Length != 0) hash ^= Description.GetHashCode();
      if (Price.Length != 0) hash ^= Price.GetHashCode();
      hash ^= platforms_.GetHashCode();
      hash ^= regions_.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }
  
    /// <summary>
    /// Writes fields 1 to 5 in order and skips empty strings. The lists write one entry per element
    /// and nothing when empty, so a product holding only defaults serializes to zero bytes.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      if (ProductID.Length != 0) {
        output.WriteRawTag(10);
        output.WriteString(ProductID);
      }
      if (Description.Length != 0) {
        output.WriteRawTag(18);
        output.WriteString(Description);
      }
      if (Price.Length != 0) {
        output.WriteRawTag(26);
        output.WriteString(Price);
      }
      platforms_.WriteTo(output, _repeated_platforms_codec);
      regions_.WriteTo(output, _repeated_regions_codec);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      // Mirrors WriteTo field by field. A description of 200 ASCII characters adds 1 + 2 + 200 =
      // 203, because a length of 200 needs a two-byte varint.
      int size = 0;
      if (ProductID.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(ProductID);
      }
      if (Description.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(Description);
      }
      if (Price.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(Price);
      }
      size += platforms_.CalculateSize(_repeated_platforms_codec);
      size += regions_.CalculateSize(_repeated_regions_codec);
      return size;
    }

    /// <summary>
    /// A non-empty string from other overwrites the current one, and an empty one leaves it as it
    /// is. Platforms and regions are appended, so merging the same product twice repeats every
    /// platform and region.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(ExternalProductType other) {
      if (other == null) {
        return;
      }
      if (other.ProductID.Length != 0) {
        ProductID = other.ProductID;
      }
      if (other.Description.Length != 0) {
        Description = other.Description;
      }
      if (other.Price.Length != 0) {
        Price = other.Price;
      }
      platforms_.Add(other.platforms_);
      regions_.Add(other.regions_);
    }

    /// <summary>
    /// Same loop as in LotType: fields 1 to 3 overwrite, even with an empty string, fields 4 and 5
    /// append, and unknown tags are skipped.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      while ((tag = input.ReadTag()) != 0) {
      switch(tag) {
          default:
            input.SkipLastField();
            break;
          case 10: {
            ProductID = input.ReadString();
            break;
          }
          case 18: {
            Description = input.ReadString();
            break;
          }
          case 26: {
            Price = input.ReadString();
            break;
          }
          case 34: {
            platforms_.AddEntriesFrom(input, _repeated_platforms_codec);
            break;
          }
          case 42: {
            regions_.AddEntriesFrom(input, _repeated_regions_codec);
            break;
          }
        }
      }
    }
  }

  /// <summary>
  /// The root of the shop configuration, with three ordered lists: internal lots, external lots and
  /// external products. Internal and external lots share the LotType message and differ only in
  /// field number, so the tag alone records which list a lot belongs to.
  /// </summary>
  public sealed class ConfigShop : pb::IMessage<ConfigShop> {
    private static readonly pb::MessageParser<ConfigShop> _parser = new pb::MessageParser<ConfigShop>(() => new ConfigShop());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public ConfigShop() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public ConfigShop(ConfigShop other) : this() {
      // Each Clone yields a new list, so the copy can gain or lose entries without changing this
      // shop's lists.
      internalLotTypes_ = other.internalLotTypes_.Clone();
      externalLotTypes_ = other.externalLotTypes_.Clone();
      externalProductTypes_ = other.externalProductTypes_.Clone();
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<ConfigShop> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      get { return global::ZalvoNix.ConfigShopReflection.Descriptor.MessageTypes[2]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public ConfigShop Clone() {
      return new ConfigShop(this);
    }

    /// <summary>Field number for the "InternalLotTypes" field.</summary>
    public const int InternalLotTypesFieldNumber = 1;
    /// <summary>
    /// ForMessage(10, ...) writes each lot as tag 10, a length, then the lot's bytes, and reads
    /// each entry through LotType.Parser. The external lots list does the same with tag 18.
    /// </summary>
    private static readonly pb::FieldCodec<global::ZalvoNix.LotType> _repeated_internalLotTypes_codec
        = pb::FieldCodec.ForMessage(10, global::ZalvoNix.LotType.Parser);
    private readonly pbc::RepeatedField<global::ZalvoNix.LotType> internalLotTypes_ = new pbc::RepeatedField<global::ZalvoNix.LotType>();
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public pbc::RepeatedField<global::ZalvoNix.LotType> InternalLotTypes {
      get { return internalLotTypes_; }
    }

    /// <summary>Field number for the "ExternalLotTypes" field.</summary>
    public const int ExternalLotTypesFieldNumber = 2;
    private static readonly pb::FieldCodec<global::ZalvoNix.LotType> _repeated_externalLotTypes_codec
        = pb::FieldCodec.ForMessage(18, global::ZalvoNix.LotType.Parser);
    private readonly pbc::RepeatedField<global::ZalvoNix.LotType> externalLotTypes_ = new pbc::RepeatedField<global::ZalvoNix.LotType>();
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public pbc::RepeatedField<global::ZalvoNix.LotType> ExternalLotTypes {
      get { return externalLotTypes_; }
    }

    /// <summary>Field number for the "ExternalProductTypes" field.</summary>
    public const int ExternalProductTypesFieldNumber = 3;
    private static readonly pb::FieldCodec<global::ZalvoNix.ExternalProductType> _repeated_externalProductTypes_codec
        = pb::FieldCodec.ForMessage(26, global::ZalvoNix.ExternalProductType.Parser);
    private readonly pbc::RepeatedField<global::ZalvoNix.ExternalProductType> externalProductTypes_ = new pbc::RepeatedField<global::ZalvoNix.ExternalProductType>();
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public pbc::RepeatedField<global::ZalvoNix.ExternalProductType> ExternalProductTypes {
      get { return externalProductTypes_; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as ConfigShop);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(ConfigShop other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // Lists compare element by element using each element's Equals, so the same lots in a
      // different order make two shops unequal.
      if(!internalLotTypes_.Equals(other.internalLotTypes_)) return false;
      if(!externalLotTypes_.Equals(other.externalLotTypes_)) return false;
      if(!externalProductTypes_.Equals(other.externalProductTypes_)) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      // XOR of the three list hashes, so any two shops whose lists are all empty hash alike.
      int hash = 1;
      hash ^= internalLotTypes_.GetHashCode();
      hash ^= externalLotTypes_.GetHashCode();
      hash ^= externalProductTypes_.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }
  
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      // Writes all internal lots, then all external lots, then all products. Reading does not
      // depend on this order, because MergeFrom dispatches on each tag.
      internalLotTypes_.WriteTo(output, _repeated_internalLotTypes_codec);
      externalLotTypes_.WriteTo(output, _repeated_externalLotTypes_codec);
      externalProductTypes_.WriteTo(output, _repeated_externalProductTypes_codec);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      // Each list counts a tag byte, a length varint and the body of every element; one lot that
      // serializes to 5 bytes adds 1 + 1 + 5 = 7.
      int size = 0;
      size += internalLotTypes_.CalculateSize(_repeated_internalLotTypes_codec);
      size += externalLotTypes_.CalculateSize(_repeated_externalLotTypes_codec);
      size += externalProductTypes_.CalculateSize(_repeated_externalProductTypes_codec);
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(ConfigShop other) {
      if (other == null) {
        return;
      }
      // Elements are appended, not matched against existing ones, so after a merge the same
      // ProductID can appear twice in one list.
      internalLotTypes_.Add(other.internalLotTypes_);
      externalLotTypes_.Add(other.externalLotTypes_);
      externalProductTypes_.Add(other.externalProductTypes_);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      // Each tag 10, 18 or 26 carries one length-delimited entry, which the codec parses into a
      // new LotType or ExternalProductType and appends. Entries for different lists may be
      // interleaved on the wire and still land in their own lists in order of arrival.
      while ((tag = input.ReadTag()) != 0) {
      switch(tag) {
          default:
            input.SkipLastField();
            break;
          case 10: {
            internalLotTypes_.AddEntriesFrom(input, _repeated_internalLotTypes_codec);
            break;
          }
          case 18: {
            externalLotTypes_.AddEntriesFrom(input, _repeated_externalLotTypes_codec);
            break;
          }
          case 26: {
            externalProductTypes_.AddEntriesFrom(input, _repeated_externalProductTypes_codec);
            break;
          }
        }
      }
    }
  }

}

#endregion Messages

#endregion Designer generated code
