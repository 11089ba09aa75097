/*
 * Builds the protobuf file descriptor for the shop configuration schema and defines two small
 * parameter messages, AdditionalParams and RequiredParams. The static constructor turns an
 * embedded base64 blob into descriptor bytes, links those bytes with three dependency descriptors
 * and registers eight message classes with their parsers and property names. Each message class's
 * Descriptor property then picks its own entry from MessageTypes by position. AdditionalParams and
 * RequiredParams hold only scalar and enum fields and leave default values off the wire. Their
 * WriteTo, CalculateSize and MergeFrom methods stay in step by checking the same defaults in the
 * same field order.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace ZalvoNix {

public static class ConfigShopContentReflection {

  #region Descriptor
  /// <summary>
  /// The first read of this property runs the static constructor, so every message Descriptor
  /// getter in this schema depends on it for its value.
  /// </summary>
  public static pbr::FileDescriptor Descriptor {
    get { return descriptor; }
  }
  /// <summary>
  /// Assigned once by the static constructor and not changed afterwards.
  /// </summary>
  private static pbr::FileDescriptor descriptor;

  static ConfigShopContentReflection() {
    // The blob is the serialized schema. Here it is only decoded from base64 and passed to
    // FileDescriptor; its contents are not inspected in this class.
    byte[] descriptorData = global::System.Convert.FromBase64String(
        string.Concat(
          "CiBjb25maWcvY29uZmlnX3Nob3BfY29udGVudC5wcm90bxILY29uZmlnX2dh",
          "bWUaGWNvbW1vbi9jb25maWdfZW51bXMucHJvdG8aNmdpdGh1Yi5jb20vbXdp",
          "dGtvdy9nby1wcm90by12YWxpZGF0b3JzL3ZhbGlkYXRvci5wcm90bxoTY29u",
          "ZmlnX3Jld2FyZC5wcm90byKcAQoQQWRkaXRpb25hbFBhcmFtcxI5ChBSZXN0",
          "YXVyYW50VHlwZUlEGAEgASgOMh8uY29uZmlnX2NvbW1vbi5SZXN0YXVyYW50",
          "VHlwZUlEEjMKDUtpdGNoZW5UeXBlSUQYAiABKA4yHC5jb25maWdfY29tbW9u",
          "LktpdGNoZW5UeXBlSUQSGAoQUmVjb21tZW5kZWRPcmRlchgDIAEoDSLXAQoO",
          "UmVxdWlyZWRQYXJhbXMSMwoNS2l0Y2hlblR5cGVJRBgBIAEoDjIcLmNvbmZp",
          "Z19jb21tb24uS2l0Y2hlblR5cGVJRBIcCgxLaXRjaGVuTGV2ZWwYAiABKA1C",
          "BuLfHwIYMhIzCg1LaXRjaGVuRm9ybUlEGAMgASgOMhwuY29uZmlnX2NvbW1v",
          "bi5LaXRjaGVuRm9ybUlEEj0KF1JlY2lwZXNDb2xsZWN0aW9uVHlwZUlEGAQg",
          "ASgOMhwuY29uZmlnX2NvbW1vbi5LaXRjaGVuVHlwZUlEIpECCgxTaG9wSW50",
          "ZXJpb3ISNwoQQWRkaXRpb25hbFBhcmFtcxgCIAEoCzIdLmNvbmZpZ19nYW1l",
          "LkFkZGl0aW9uYWxQYXJhbXMSMwoOUmVxdWlyZWRQYXJhbXMYAyABKAsyGy5j",
          "b25maWdfZ2FtZS5SZXF1aXJlZFBhcmFtcxIpCgVQcmljZRgEIAEoCzISLmNv",
          "bmZpZ19nYW1lLlByaWNlQgbi3x8CIAESKwoGUmV3YXJkGAUgASgLMhMuY29u",
          "ZmlnX2dhbWUuUmV3YXJkQgbi3x8CIAESNQoOSW50ZXJpb3JUeXBlSUQYBiAB",
          "KA4yHS5jb25maWdfY29tbW9uLkludGVyaW9yVHlwZUlESgQIARACIoUCCgpT",
          "aG9wRGV2aWNlEjEKDERldmljZVR5cGVJRBgBIAEoDjIbLmNvbmZpZ19jb21t",
          "b24uRGV2aWNlVHlwZUlEEjcKEEFkZGl0aW9uYWxQYXJhbXMYAiABKAsyHS5j",
          "b25maWdfZ2FtZS5BZGRpdGlvbmFsUGFyYW1zEjMKDlJlcXVpcmVkUGFyYW1z",
          "GAMgASgLMhsuY29uZmlnX2dhbWUuUmVxdWlyZWRQYXJhbXMSKQoFUHJpY2UY",
          "BCABKAsyEi5jb25maWdfZ2FtZS5QcmljZUIG4t8fAiABEisKBlJld2FyZBgF",
          "IAEoCzITLmNvbmZpZ19nYW1lLlJld2FyZEIG4t8fAiABIpYCChFTaG9wQ29t",
          "cGxleERldmljZRI7Cg9Db21wbGV4RGV2aWNlSUQYASABKA4yIi5jb25maWdf",
          "Y29tbW9uLkNvbXBsZXhEZXZpY2VUeXBlSUQSNwoQQWRkaXRpb25hbFBhcmFt",
          "cxgCIAEoCzIdLmNvbmZpZ19nYW1lLkFkZGl0aW9uYWxQYXJhbXMSMwoOUmVx",
          "dWlyZWRQYXJhbXMYAyABKAsyGy5jb25maWdfZ2FtZS5SZXF1aXJlZFBhcmFt",
          "cxIpCgVQcmljZRgEIAEoCzISLmNvbmZpZ19nYW1lLlByaWNlQgbi3x8CIAES",
          "KwoGUmV3YXJkGAUgASgLMhMuY29uZmlnX2dhbWUuUmV3YXJkQgbi3x8CIAEi",
          "jAIKD1Nob3BLaXRjaGVuRm9ybRIzCg1LaXRjaGVuRm9ybUlEGAEgASgOMhwu",
          "Y29uZmlnX2NvbW1vbi5LaXRjaGVuRm9ybUlEEjcKEEFkZGl0aW9uYWxQYXJh",
          "bXMYAiABKAsyHS5jb25maWdfZ2FtZS5BZGRpdGlvbmFsUGFyYW1zEjMKDlJl",
          "cXVpcmVkUGFyYW1zGAMgASgLMhsuY29uZmlnX2dhbWUuUmVxdWlyZWRQYXJh",
          "bXMSKQoFUHJpY2UYBCABKAsyEi5jb25maWdfZ2FtZS5QcmljZUIG4t8fAiAB",
          "EisKBlJld2FyZBgFIAEoCzITLmNvbmZpZ19nYW1lLlJld2FyZEIG4t8fAiAB",
          "IogCCgtTaG9wS2l0Y2hlbhIzCg1LaXRjaGVuVHlwZUlEGAEgASgOMhwuY29u",
          "ZmlnX2NvbW1vbi5LaXRjaGVuVHlwZUlEEjcKEEFkZGl0aW9uYWxQYXJhbXMY",
          "AiABKAsyHS5jb25maWdfZ2FtZS5BZGRpdGlvbmFsUGFyYW1zEjMKDlJlcXVp",
          "cmVkUGFyYW1zGAMgASgLMhsuY29uZmlnX2dhbWUuUmVxdWlyZWRQYXJhbXMS",
          "KQoFUHJpY2UYBCABKAsyEi5jb25maWdfZ2FtZS5QcmljZUIG4t8fAiABEisK",
          "BlJld2FyZBgFIAEoCzITLmNvbmZpZ19nYW1lLlJld2FyZEIG4t8fAiABIoMC",
          "ChFDb25maWdTaG9wQ29udGVudBIoCgdEZXZpY2VzGAEgAygLMhcuY29uZmln",
          "X2dhbWUuU2hvcERldmljZRIsCglJbnRlcmlvcnMYAiADKAsyGS5jb25maWdf",
          "Z2FtZS5TaG9wSW50ZXJpb3ISMgoMS2l0Y2hlbkZvcm1zGAMgAygLMhwuY29u",
          "ZmlnX2dhbWUuU2hvcEtpdGNoZW5Gb3JtEioKCEtpdGNoZW5zGAQgAygLMhgu",
          "Y29uZmlnX2dhbWUuU2hvcEtpdGNoZW4SNgoOQ29tcGxleERldmljZXMYBSAD",
          "KAsyHi5jb25maWdfZ2FtZS5TaG9wQ29tcGxleERldmljZUI0WiNnaXptby9n",
          "YW1lL3Byb3RvL2NvbmZpZztjb25maWdfZ2FtZaoCDE1TQ29uZmlnR2FtZWIG",
          "cHJvdG8z"));
    // Dependencies are passed as their own Descriptor properties, which forces their static setup
    // to run first so that references to their enums and messages resolve. The type-info order
    // must match the schema's message order: AdditionalParams 0, RequiredParams 1, ShopInterior 2,
    // ShopDevice 3, ShopComplexDevice 4, ShopKitchenForm 5, ShopKitchen 6 and ConfigShopContent 7.
    // These are the indices each class passes to MessageTypes, and each name array lists that
    // class's properties in field order.
    descriptor = pbr::FileDescriptor.FromGeneratedCode(descriptorData,
        new pbr::FileDescriptor[] { global::BelvaTro.ConfigEnumsReflection.Descriptor, global::Validator.ValidatorReflection.Descriptor, global::ZalvoNix.ConfigRewardReflection.Descriptor, },
        new pbr::GeneratedClrTypeInfo(null, new pbr::GeneratedClrTypeInfo[] {
          new pbr::GeneratedClrTypeInfo(typeof(AdditionalParams), AdditionalParams.Parser, new[]{ "RestaurantTypeID", "KitchenTypeID", "RecommendedOrder" }, null, null, null),
          new pbr::GeneratedClrTypeInfo(typeof(RequiredParams), RequiredParams.Parser, new[]{ "KitchenTypeID", "KitchenLevel", "KitchenFormID", "RecipesCollectionTypeID" }, null, null, null),
          new pbr::GeneratedClrTypeInfo(typeof(ShopInterior), ShopInterior.Parser, new[]{ "AdditionalParams", "RequiredParams", "Price", "Reward", "InteriorTypeID" }, null, null, null),
          new pbr::GeneratedClrTypeInfo(typeof(ShopDevice), ShopDevice.Parser, new[]{ "DeviceTypeID", "AdditionalParams", "RequiredParams", "Price", "Reward" }, null, null, null),
          new pbr::GeneratedClrTypeInfo(typeof(ShopComplexDevice), ShopComplexDevice.Parser, new[]{ "ComplexDeviceID", "AdditionalParams", "RequiredParams", "Price", "Reward" }, null, null, null),
          new pbr::GeneratedClrTypeInfo(typeof(ShopKitchenForm), ShopKitchenForm.Parser, new[]{ "KitchenFormID", "AdditionalParams", "RequiredParams", "Price", "Reward" }, null, null, null),
          new pbr::GeneratedClrTypeInfo(typeof(ShopKitchen), ShopKitchen.Parser, new[]{ "KitchenTypeID", "AdditionalParams", "RequiredParams", "Price", "Reward" }, null, null, null),
          new pbr::GeneratedClrTypeInfo(typeof(ConfigShopContent), ConfigShopContent.Parser, new[]{ "Devices", "Interiors", "KitchenForms", "Kitchens", "ComplexDevices" }, null, null, null)
        }));
  }
  #endregion

}
#region Messages
/// <summary>
/// Holds a RestaurantTypeID, a KitchenTypeID and a uint RecommendedOrder. Their defaults are
/// EmptyRestaurant, KitchenNone and 0, and each field counts as unset at its default. The debugger
/// shows an instance through ToString, which renders diagnostic JSON.
/// </summary>
[global::System.Diagnostics.DebuggerDisplayAttribute("{ToString(),nq}")]
public sealed class AdditionalParams : pb::IMessage<AdditionalParams>, global::System.IEquatable<AdditionalParams>, pb::IDeepCloneable<AdditionalParams> {
  /// <summary>
  /// Shared parser; each parse starts from a new, all-default instance.
  /// </summary>
  private static readonly pb::MessageParser<AdditionalParams> _parser = new pb::MessageParser<AdditionalParams>(() => new AdditionalParams());
  /// <summary>
  /// Field numbers 1 to 3 give the varint tags 8, 16 and 24 (number*8 + wire type 0), which WriteTo
  /// and MergeFrom use.
  /// </summary>
  public const int RestaurantTypeIDFieldNumber = 1;
  private global::BelvaTro.RestaurantTypeID restaurantTypeID_;

  public const int KitchenTypeIDFieldNumber = 2;
  private global::BelvaTro.KitchenTypeID kitchenTypeID_;

  public const int RecommendedOrderFieldNumber = 3;
  /// <summary>
  /// Any uint is accepted; 0 is the default and is never written to the wire.
  /// </summary>
  private uint recommendedOrder_;

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public AdditionalParams() {
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public AdditionalParams(AdditionalParams other) : this() {
    // All three fields are value types, so plain assignment makes the copy fully independent of
    // the source.
    restaurantTypeID_ = other.restaurantTypeID_;
    kitchenTypeID_ = other.kitchenTypeID_;
    recommendedOrder_ = other.recommendedOrder_;
  }
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public static pb::MessageParser<AdditionalParams> Parser { get { return _parser; } }
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public static pbr::MessageDescriptor Descriptor {
    // Index 0 matches this class's slot in the reflection class's type list.
    get { return global::ZalvoNix.ConfigShopContentReflection.Descriptor.MessageTypes[0]; }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  pbr::MessageDescriptor pb::IMessage.Descriptor {
    get { return Descriptor; }
  }
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public AdditionalParams Clone() {
    return new AdditionalParams(this);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public global::BelvaTro.RestaurantTypeID RestaurantTypeID {
    get { return restaurantTypeID_; }
    set {
      restaurantTypeID_ = value;
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public global::BelvaTro.KitchenTypeID KitchenTypeID {
    get { return kitchenTypeID_; }
    set {
      kitchenTypeID_ = value;
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public uint RecommendedOrder {
    get { return recommendedOrder_; }
    set {
      recommendedOrder_ = value;
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public override bool Equals(object other) {
    return Equals(other as AdditionalParams);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public bool Equals(AdditionalParams other) {
    if (ReferenceEquals(other, null)) {
      return false;
    }
    if (ReferenceEquals(other, this)) {
      return true;
    }
    // Every field is compared, defaults included, so two instances that hold only defaults are
    // equal.
    if (RestaurantTypeID != other.RestaurantTypeID) return false;
    if (KitchenTypeID != other.KitchenTypeID) return false;
    if (RecommendedOrder != other.RecommendedOrder) return false;
    return true;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public override int GetHashCode() {
    int hash = 1;
    // Fields at their default add nothing to the hash. Equal instances still hash alike, because
    // such a field then holds the same default in both.
    if (RestaurantTypeID != global::BelvaTro.RestaurantTypeID.EmptyRestaurant) hash ^= RestaurantTypeID.GetHashCode();
    if (KitchenTypeID != global::BelvaTro.KitchenTypeID.KitchenNone) hash ^= KitchenTypeID.GetHashCode();
    if (RecommendedOrder != 0) hash ^= RecommendedOrder.GetHashCode();
    return hash;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public override string ToString() {
    return pb::JsonFormatter.ToDiagnosticString(this);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public void WriteTo(pb::CodedOutputStream output) {
    // Fields holding their default (EmptyRestaurant, KitchenNone or 0) are not written. A reader
    // therefore sees an absent field and a default field as the same thing.
    if (RestaurantTypeID != global::BelvaTro.RestaurantTypeID.EmptyRestaurant) {
      output.WriteRawTag(8);
      // The enum is written as its int value, and a negative value takes ten bytes as a varint.
      output.WriteEnum((int) RestaurantTypeID);
    }
    if (KitchenTypeID != global::BelvaTro.KitchenTypeID.KitchenNone) {
      output.WriteRawTag(16);
      output.WriteEnum((int) KitchenTypeID);
    }
    if (RecommendedOrder != 0) {
      output.WriteRawTag(24);
      output.WriteUInt32(RecommendedOrder);
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public int CalculateSize() {
    int size = 0;
    if (RestaurantTypeID != global::BelvaTro.RestaurantTypeID.EmptyRestaurant) {
      // Adds one tag byte plus the enum's varint size, under the same condition WriteTo uses to
      // decide whether to write the field.
      size += 1 + pb::CodedOutputStream.ComputeEnumSize((int) RestaurantTypeID);
    }
    if (KitchenTypeID != global::BelvaTro.KitchenTypeID.KitchenNone) {
      size += 1 + pb::CodedOutputStream.ComputeEnumSize((int) KitchenTypeID);
    }
    if (RecommendedOrder != 0) {
      // For example, a RecommendedOrder of 300 needs two varint bytes (above 127, below 16384), so
      // this adds 1 + 2 = 3.
      size += 1 + pb::CodedOutputStream.ComputeUInt32Size(RecommendedOrder);
    }
    return size;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public void MergeFrom(AdditionalParams other) {
    // A null source leaves this instance unchanged.
    if (other == null) {
      return;
    }
    // Only non-default values are copied. A merge can therefore never reset a field back to
    // EmptyRestaurant, KitchenNone or 0; such values in other leave this instance unchanged.
    if (other.RestaurantTypeID != global::BelvaTro.RestaurantTypeID.EmptyRestaurant) {
      RestaurantTypeID = other.RestaurantTypeID;
    }
    if (other.KitchenTypeID != global::BelvaTro.KitchenTypeID.KitchenNone) {
      KitchenTypeID = other.KitchenTypeID;
    }
    if (other.RecommendedOrder != 0) {
      RecommendedOrder = other.RecommendedOrder;
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public void MergeFrom(pb::CodedInputStream input) {
    uint tag;
    // The loop ends when ReadTag returns 0 at the end of the input. A repeated tag overwrites the
    // earlier value, so the last occurrence wins.
    while ((tag = input.ReadTag()) != 0) {
      switch(tag) {
        default:
          // Unknown fields are skipped and discarded.
          input.SkipLastField();
          break;
        case 8: {
          // The int that is read is cast straight to the enum without a range check, so numbers
          // outside the declared members are kept as they arrive.
          restaurantTypeID_ = (global::BelvaTro.RestaurantTypeID) input.ReadEnum();
          break;
        }
        case 16: {
          kitchenTypeID_ = (global::BelvaTro.KitchenTypeID) input.ReadEnum();
          break;
        }
        case 24: {
          // This case goes through the property, but the setter only assigns, so it behaves like
          // the direct field writes in the enum cases.
          RecommendedOrder = input.ReadUInt32();
          break;
        }
      }
    }
  }

}

/// <summary>
/// Holds four requirement values: KitchenTypeID, KitchenLevel, KitchenFormID and
/// RecipesCollectionTypeID. Their unset defaults are KitchenNone, 0, None and KitchenNone. As in
/// AdditionalParams, default values are not written, hashed or merged.
/// </summary>
[global::System.Diagnostics.DebuggerDisplayAttribute("{ToString(),nq}")]
public sealed class RequiredParams : pb::IMessage<RequiredParams>, global::System.IEquatable<RequiredParams>, pb::IDeepCloneable<RequiredParams> {
  private static readonly pb::MessageParser<RequiredParams> _parser = new pb::MessageParser<RequiredParams>(() => new RequiredParams());
  /// <summary>
  /// Fields 1 to 4 use the varint tags 8, 16, 24 and 32.
  /// </summary>
  public const int KitchenTypeIDFieldNumber = 1;
  private global::BelvaTro.KitchenTypeID kitchenTypeID_;

  public const int KitchenLevelFieldNumber = 2;
  private uint kitchenLevel_;

  public const int KitchenFormIDFieldNumber = 3;
  private global::BelvaTro.KitchenFormID kitchenFormID_;

  public const int RecipesCollectionTypeIDFieldNumber = 4;
  private global::BelvaTro.KitchenTypeID recipesCollectionTypeID_;

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public RequiredParams() {
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public RequiredParams(RequiredParams other) : this() {
    // All fields are value types, so assignment yields an independent copy.
    kitchenTypeID_ = other.kitchenTypeID_;
    kitchenLevel_ = other.kitchenLevel_;
    kitchenFormID_ = other.kitchenFormID_;
    recipesCollectionTypeID_ = other.recipesCollectionTypeID_;
  }
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public static pb::MessageParser<RequiredParams> Parser { get { return _parser; } }
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public static pbr::MessageDescriptor Descriptor {
    // Index 1 is this class's slot in the reflection class's type list.
    get { return global::ZalvoNix.ConfigShopContentReflection.Descriptor.MessageTypes[1]; }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  pbr::MessageDescriptor pb::IMessage.Descriptor {
    get { return Descriptor; }
  }
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public RequiredParams Clone() {
    return new RequiredParams(this);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public global::BelvaTro.KitchenTypeID KitchenTypeID {
    get { return kitchenTypeID_; }
    set {
      kitchenTypeID_ = value;
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public uint KitchenLevel {
    get { return kitchenLevel_; }
    set {
      kitchenLevel_ = value;
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public global::BelvaTro.KitchenFormID KitchenFormID {
    get { return kitchenFormID_; }
    set {
      kitchenFormID_ = value;
    }
  }

  /// <summary>
  /// Its values come from KitchenTypeID, and KitchenNone counts as unset.
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public global::BelvaTro.KitchenTypeID RecipesCollectionTypeID {
    get { return recipesCollectionTypeID_; }
    set {
      recipesCollectionTypeID_ = value;
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public override bool Equals(object other) {
    return Equals(other as RequiredParams);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public bool Equals(RequiredParams other) {
    if (ReferenceEquals(other, null)) {
      return false;
    }
    if (ReferenceEquals(other, this)) {
      return true;
    }
    // Every field is compared, defaults included.
    if (KitchenTypeID != other.KitchenTypeID) return false;
    if (KitchenLevel != other.KitchenLevel) return false;
    if (KitchenFormID != other.KitchenFormID) return false;
    if (RecipesCollectionTypeID != other.RecipesCollectionTypeID) return false;
    return true;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public override int GetHashCode() {
    int hash = 1;
    // Default values are left out of the hash, matching the rule in WriteTo that a default means
    // unset.
    if (KitchenTypeID != global::BelvaTro.KitchenTypeID.KitchenNone) hash ^= KitchenTypeID.GetHashCode();
    if (KitchenLevel != 0) hash ^= KitchenLevel.GetHashCode();
    if (KitchenFormID != global::BelvaTro.KitchenFormID.None) hash ^= KitchenFormID.GetHashCode();
    if (RecipesCollectionTypeID != global::BelvaTro.KitchenTypeID.KitchenNone) hash ^= RecipesCollectionTypeID.GetHashCode();
    return hash;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public override string ToString() {
    return pb::JsonFormatter.ToDiagnosticString(this);
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public void WriteTo(pb::CodedOutputStream output) {
    // Each field is written only when it is not at its default, in field-number order 1 to 4.
    if (KitchenTypeID != global::BelvaTro.KitchenTypeID.KitchenNone) {
      output.WriteRawTag(8);
      output.WriteEnum((int) KitchenTypeID);
    }
    if (KitchenLevel != 0) {
      output.WriteRawTag(16);
      output.WriteUInt32(KitchenLevel);
    }
    if (KitchenFormID != global::BelvaTro.KitchenFormID.None) {
      output.WriteRawTag(24);
      output.WriteEnum((int) KitchenFormID);
    }
    if (RecipesCollectionTypeID != global::BelvaTro.KitchenTypeID.KitchenNone) {
      // Tag 32 is field 4 with the varint wire type (4*8 + 0).
      output.WriteRawTag(32);
      output.WriteEnum((int) RecipesCollectionTypeID);
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public int CalculateSize() {
    // This must follow WriteTo's conditions exactly, or a length prefix computed from this size
    // would not match the bytes written. A KitchenLevel of 50, for instance, fits in one varint
    // byte and adds 1 + 1 = 2.
    int size = 0;
    if (KitchenTypeID != global::BelvaTro.KitchenTypeID.KitchenNone) {
      size += 1 + pb::CodedOutputStream.ComputeEnumSize((int) KitchenTypeID);
    }
    if (KitchenLevel != 0) {
      size += 1 + pb::CodedOutputStream.ComputeUInt32Size(KitchenLevel);
    }
    if (KitchenFormID != global::BelvaTro.KitchenFormID.None) {
      size += 1 + pb::CodedOutputStream.ComputeEnumSize((int) KitchenFormID);
    }
    if (RecipesCollectionTypeID != global::BelvaTro.KitchenTypeID.KitchenNone) {
      size += 1 + pb::CodedOutputStream.ComputeEnumSize((int) RecipesCollectionTypeID);
    }
    return size;
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public void MergeFrom(RequiredParams other) {
    if (other == null) {
      return;
    }
    // A default in other (KitchenNone, 0 or None) leaves the current value in place, so merging
    // cannot clear a field.
    if (other.KitchenTypeID != global::BelvaTro.KitchenTypeID.KitchenNone) {
      KitchenTypeID = other.KitchenTypeID;
    }
    if (other.KitchenLevel != 0) {
      KitchenLevel = other.KitchenLevel;
    }
    if (other.KitchenFormID != global::BelvaTro.KitchenFormID.None) {
      KitchenFormID = other.KitchenFormID;
    }
    if (other.RecipesCollectionTypeID != global::BelvaTro.KitchenTypeID.KitchenNone) {
      RecipesCollectionTypeID = other.RecipesCollectionTypeID;
    }
  }

  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public void MergeFrom(pb::CodedInputStream input) {
    uint tag;
    // The loop reads until ReadTag returns 0, and a later occurrence of a tag replaces the earlier
    // value.
    while ((tag = input.ReadTag()) != 0) {
      switch(tag) {
        default:
          // Unrecognised tags are skipped and not retained.
          input.SkipLastField();
          break;
        case 8: {
          kitchenTypeID_ = (global::BelvaTro.KitchenTypeID) input.ReadEnum();
          break;
        }
        case 16: {
          KitchenLevel = input.ReadUInt32();
          break;
        }
        case 24: {
          kitchenFormID_ = (global::BelvaTro.KitchenFormID) input.ReadEnum();
          break;
        }
        case 32: {
          // Field 4 is decoded into the KitchenTypeID enum without a range check, so out-of-range
          // numbers are stored as they are.
          recipesCollectionTypeID_ = (global::BelvaTro.KitchenTypeID) input.ReadEnum();
          break;
        }
      }
    }
  }

}

#endregion

}

#endregion Designer generated code
