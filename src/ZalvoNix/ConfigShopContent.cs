/*
 * Holds the shop configuration as five ordered lists (devices, interiors, kitchen forms, kitchens
 * and complex devices) and moves it to and from the protobuf binary wire format. Each list is a
 * RepeatedField paired with a static codec whose tag carries the field number and the
 * length-delimited wire type. WriteTo, CalculateSize and both MergeFrom overloads walk the lists
 * in the same field order. Reading a stream appends to whatever the lists already hold, so a clean
 * decode needs a fresh instance, such as the one Parser creates. Reading Descriptor pulls the
 * message descriptor from ConfigShopContentReflection, which triggers that class's static setup.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace ZalvoNix {
  #region Messages
  public sealed class ConfigShopContent : pb::IMessage<ConfigShopContent> {
    /// <summary>
    /// Shared parser whose factory builds an empty instance for each parse;
    /// MergeFrom(CodedInputStream) then fills that instance.
    /// </summary>
    private static readonly pb::MessageParser<ConfigShopContent> _parser = new pb::MessageParser<ConfigShopContent>(() => new ConfigShopContent());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<ConfigShopContent> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Index 7 is this message's position among the eight types registered in
      // ConfigShopContentReflection. If that list is reordered without updating the index, this
      // property returns the wrong message's descriptor.
      get { return global::ZalvoNix.ConfigShopContentReflection.Descriptor.MessageTypes[7]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public ConfigShopContent() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public ConfigShopContent(ConfigShopContent other) : this() {
      // Each list is copied through RepeatedField.Clone into a new list, so adding entries to or
      // removing entries from the copy's lists leaves the source's lists unchanged.
      devices_ = other.devices_.Clone();
      interiors_ = other.interiors_.Clone();
      kitchenForms_ = other.kitchenForms_.Clone();
      kitchens_ = other.kitchens_.Clone();
      complexDevices_ = other.complexDevices_.Clone();
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public ConfigShopContent Clone() {
      return new ConfigShopContent(this);
    }

    /// <summary>Field number for the "devices" field.</summary>
    public const int DevicesFieldNumber = 1;
    /// <summary>
    /// Tag 10 is field 1 shifted left by three bits plus wire type 2 (length-delimited): 1*8+2 =
    /// 10. The other codecs follow the same rule, giving 18, 26, 34 and 42 for fields 2 to 5.
    /// </summary>
    private static readonly pb::FieldCodec<global::ZalvoNix.ShopDevice> _repeated_devices_codec
        = pb::FieldCodec.ForMessage(10, global::ZalvoNix.ShopDevice.Parser);
    /// <summary>
    /// The list is readonly and created with the instance, so Devices is never null; callers change
    /// its contents, not the list itself.
    /// </summary>
    private readonly pbc::RepeatedField<global::ZalvoNix.ShopDevice> devices_ = new pbc::RepeatedField<global::ZalvoNix.ShopDevice>();
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public pbc::RepeatedField<global::ZalvoNix.ShopDevice> Devices {
      get { return devices_; }
    }

    /// <summary>Field number for the "interiors" field.</summary>
    public const int InteriorsFieldNumber = 2;
    private static readonly pb::FieldCodec<global::ZalvoNix.ShopInterior> _repeated_interiors_codec
        = pb::FieldCodec.ForMessage(18, global::ZalvoNix.ShopInterior.Parser);
    private readonly pbc::RepeatedField<global::ZalvoNix.ShopInterior> interiors_ = new pbc::RepeatedField<global::ZalvoNix.ShopInterior>();
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public pbc::RepeatedField<global::ZalvoNix.ShopInterior> Interiors {
      get { return interiors_; }
    }

    /// <summary>Field number for the "kitchen_forms" field.</summary>
    public const int KitchenFormsFieldNumber = 3;
    private static readonly pb::FieldCodec<global::ZalvoNix.ShopKitchenForm> _repeated_kitchenForms_codec
        = pb::FieldCodec.ForMessage(26, global::ZalvoNix.ShopKitchenForm.Parser);
    private readonly pbc::RepeatedField<global::ZalvoNix.ShopKitchenForm> kitchenForms_ = new pbc::RepeatedField<global::ZalvoNix.ShopKitchenForm>();
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public pbc::RepeatedField<global::ZalvoNix.ShopKitchenForm> KitchenForms {
      get { return kitchenForms_; }
    }

    /// <summary>Field number for the "kitchens" field.</summary>
    public const int KitchensFieldNumber = 4;
    private static readonly pb::FieldCodec<global::ZalvoNix.ShopKitchen> _repeated_kitchens_codec
        = pb::FieldCodec.ForMessage(34, global::ZalvoNix.ShopKitchen.Parser);
    private readonly pbc::RepeatedField<global::ZalvoNix.ShopKitchen> kitchens_ = new pbc::RepeatedField<global::ZalvoNix.ShopKitchen>();
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public pbc::RepeatedField<global::ZalvoNix.ShopKitchen> Kitchens {
      get { return kitchens_; }
    }

    /// <summary>Field number for the "complex_devices" field.</summary>
    public const int ComplexDevicesFieldNumber = 5;
    private static readonly pb::FieldCodec<global::ZalvoNix.ShopComplexDevice> _repeated_complexDevices_codec
        = pb::FieldCodec.ForMessage(42, global::ZalvoNix.ShopComplexDevice.Parser);
    private readonly pbc::RepeatedField<global::ZalvoNix.ShopComplexDevice> complexDevices_ = new pbc::RepeatedField<global::ZalvoNix.ShopComplexDevice>();
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public pbc::RepeatedField<global::ZalvoNix.ShopComplexDevice> ComplexDevices {
      get { return complexDevices_; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as ConfigShopContent);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(ConfigShopContent other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // Lists are compared element by element in order, so the same entries in a different order
      // make the messages unequal.
      if(!devices_.Equals(other.devices_)) return false;
      if(!interiors_.Equals(other.interiors_)) return false;
      if(!kitchenForms_.Equals(other.kitchenForms_)) return false;
      if(!kitchens_.Equals(other.kitchens_)) return false;
      if(!complexDevices_.Equals(other.complexDevices_)) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      // The hash is seeded with 1 and the five list hashes are folded in by XOR, so the order in
      // which the lists are combined does not change the result.
      int hash = 1;
      hash ^= devices_.GetHashCode();
      hash ^= interiors_.GetHashCode();
      hash ^= kitchenForms_.GetHashCode();
      hash ^= kitchens_.GetHashCode();
      hash ^= complexDevices_.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      // Lists are written in field-number order, and an empty list writes no bytes, so a message
      // whose lists are all empty encodes to zero bytes.
      devices_.WriteTo(output, _repeated_devices_codec);
      interiors_.WriteTo(output, _repeated_interiors_codec);
      kitchenForms_.WriteTo(output, _repeated_kitchenForms_codec);
      kitchens_.WriteTo(output, _repeated_kitchens_codec);
      complexDevices_.WriteTo(output, _repeated_complexDevices_codec);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      // This sum must equal exactly what WriteTo emits, because an enclosing length prefix relies
      // on it. Each element costs one tag byte, the varint of its length and its body.
      int size = 0;
      size += devices_.CalculateSize(_repeated_devices_codec);
      size += interiors_.CalculateSize(_repeated_interiors_codec);
      size += kitchenForms_.CalculateSize(_repeated_kitchenForms_codec);
      size += kitchens_.CalculateSize(_repeated_kitchens_codec);
      size += complexDevices_.CalculateSize(_repeated_complexDevices_codec);
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(ConfigShopContent other) {
      if (other == null) {
        return;
      }
      // Other's entries are appended after the existing ones rather than replacing them, so
      // merging the same content twice duplicates every entry.
      devices_.Add(other.devices_);
      interiors_.Add(other.interiors_);
      kitchenForms_.Add(other.kitchenForms_);
      kitchens_.Add(other.kitchens_);
      complexDevices_.Add(other.complexDevices_);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      // ReadTag returns 0 at the end of the input, which ends the loop.
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            // Unrecognised tags are skipped and not kept, so fields this class does not know are
            // lost if the message is written back out.
            input.SkipLastField();
            break;
          case 10: {
            // Each occurrence of tag 10 appends one ShopDevice. Entries of one field may be
            // interleaved with other fields and still end up in arrival order.
            devices_.AddEntriesFrom(input, _repeated_devices_codec);
            break;
          }
          case 18: {
            interiors_.AddEntriesFrom(input, _repeated_interiors_codec);
            break;
          }
          case 26: {
            kitchenForms_.AddEntriesFrom(input, _repeated_kitchenForms_codec);
            break;
          }
          case 34: {
            kitchens_.AddEntriesFrom(input, _repeated_kitchens_codec);
            break;
          }
          case 42: {
            complexDevices_.AddEntriesFrom(input, _repeated_complexDevices_codec);
            break;
          }
        }
      }
    }
  }
  #endregion
}
#endregion Designer generated code
