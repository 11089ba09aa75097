/*
 * Holds the device production configuration as three protobuf messages, read and written with the
 * Google.Protobuf binary wire format. A DeviceConfig carries a list of DeviceProcess entries. Each
 * DeviceProcess may hold an input and an output ProductDescription, and a ProductDescription can
 * nest further ProductDescriptions in its Products list. For every class, WriteTo emits
 * non-default fields in ascending field-number order and CalculateSize predicts exactly those
 * bytes. MergeFrom(CodedInputStream) reads tags until the input ends, and the static Parser starts
 * from an empty instance and fills it that way. Equals, GetHashCode and Clone cover every field,
 * comparing and copying nested messages and lists by value.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace ZalvoNix {

  #region Messages
  /// <summary>
  ///  生产流程配置单元
  /// </summary>
  public sealed class DeviceProcess : pb::IMessage<DeviceProcess> {
    /// <summary>
    /// The factory returns an empty DeviceProcess, whose fields are all zero, false or null.
    /// Parsing then fills it through MergeFrom(CodedInputStream), so any field absent from the
    /// input keeps that default.
    /// </summary>
    private static readonly pb::MessageParser<DeviceProcess> _parser = new pb::MessageParser<DeviceProcess>(() => new DeviceProcess());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<DeviceProcess> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Takes entry 0 of the message types held by ConfigDevicesReflection's file descriptor.
      // ProductDescription takes entry 1 and DeviceConfig entry 2, so each index must keep
      // matching its message.
      get { return global::ZalvoNix.ConfigDevicesReflection.Descriptor.MessageTypes[0]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public DeviceProcess() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public DeviceProcess(DeviceProcess other) : this() {
      // The copy constructor copies scalar, enum and bool fields by value. Nested messages are
      // cloned on the next lines, so editing the copy never changes the source.
      iD_ = other.iD_;
      deviceProcessID_ = other.deviceProcessID_;
      wareTypeID_ = other.wareTypeID_;
      timer_ = other.timer_;
      timerOver_ = other.timerOver_;
      tapCount_ = other.tapCount_;
      // A null nested product stays null in the copy; otherwise the copy gets its own deep clone
      // rather than a shared reference.
      InputProduct = other.inputProduct_ != null ? other.InputProduct.Clone() : null;
      OutputProduct = other.outputProduct_ != null ? other.OutputProduct.Clone() : null;
      outputProductStage_ = other.outputProductStage_;
      outputProductStageOver_ = other.outputProductStageOver_;
      autoRun_ = other.autoRun_;
      canInterrupt_ = other.canInterrupt_;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public DeviceProcess Clone() {
      return new DeviceProcess(this);
    }

    /// <summary>
    /// 生产流程ID
    /// </summary>
    public const int IDFieldNumber = 1;
    /// <summary>
    /// Zero counts as "not set" here. WriteTo skips a zero ID, and MergeFrom(DeviceProcess) never
    /// copies a zero ID over an existing value.
    /// </summary>
    private uint iD_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public uint ID {
      get { return iD_; }
      set {
        iD_ = value;
      }
    }

    /// <summary>
    /// 生产流程类型ID
    /// </summary>
    public const int DeviceProcessIDFieldNumber = 2;
    private global::BelvaTro.DeviceProcessID deviceProcessID_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::BelvaTro.DeviceProcessID DeviceProcessID {
      get { return deviceProcessID_; }
      set {
        deviceProcessID_ = value;
      }
    }

    /// <summary>
    /// 辅料ID
    /// </summary>
    public const int WareTypeIDFieldNumber = 3;
    private global::BelvaTro.WareTypeID wareTypeID_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::BelvaTro.WareTypeID WareTypeID {
      get { return wareTypeID_; }
      set {
        wareTypeID_ = value;
      }
    }

    /// <summary>
    /// 生产流程总时长
    /// </summary>
    public const int TimerFieldNumber = 4;
    private uint timer_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public uint Timer {
      get { return timer_; }
      set {
        timer_ = value;
      }
    }

    /// <summary>
    /// Field 5 travels as a varint under tag 40, which is (5 &lt;&lt; 3) | 0. The value 0 is
    /// neither written nor merged.
    /// </summary>
    public const int TimerOverFieldNumber = 5;
    private uint timerOver_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public uint TimerOver {
      get { return timerOver_; }
      set {
        timerOver_ = value;
      }
    }

    /// <summary>
    /// 点击次数
    /// </summary>
    public const int TapCountFieldNumber = 6;
    private uint tapCount_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public uint TapCount {
      get { return tapCount_; }
      set {
        tapCount_ = value;
      }
    }

    /// <summary>
    /// 输入产品信息
    /// </summary>
    public const int InputProductFieldNumber = 7;
    /// <summary>
    /// Null means the input product is absent. WriteTo then writes nothing for field 7, and both
    /// MergeFrom overloads create the object on demand before filling it.
    /// </summary>
    private global::ZalvoNix.ProductDescription inputProduct_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::ZalvoNix.ProductDescription InputProduct {
      get { return inputProduct_; }
      set {
        inputProduct_ = value;
      }
    }

    /// <summary>
    /// 输出产品信息
    /// </summary>
    public const int OutputProductFieldNumber = 8;
    private global::ZalvoNix.ProductDescription outputProduct_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::ZalvoNix.ProductDescription OutputProduct {
      get { return outputProduct_; }
      set {
        outputProduct_ = value;
      }
    }

    /// <summary>
    /// 输出产品展示状态
    /// </summary>
    public const int OutputProductStageFieldNumber = 9;
    private global::BelvaTro.StageTypeID outputProductStage_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::BelvaTro.StageTypeID OutputProductStage {
      get { return outputProductStage_; }
      set {
        outputProductStage_ = value;
      }
    }

    /// <summary>
    /// Field 10 uses tag 80, which is (10 &lt;&lt; 3) | 0. Like the other enum fields, the value 0
    /// is treated as unset.
    /// </summary>
    public const int OutputProductStageOverFieldNumber = 10;
    private global::BelvaTro.StageTypeID outputProductStageOver_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::BelvaTro.StageTypeID OutputProductStageOver {
      get { return outputProductStageOver_; }
      set {
        outputProductStageOver_ = value;
      }
    }

    /// <summary>
    /// 是否自动执行
    /// </summary>
    public const int AutoRunFieldNumber = 11;
    private bool autoRun_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool AutoRun {
      get { return autoRun_; }
      set {
        autoRun_ = value;
      }
    }

    /// <summary>
    /// 是否能被打断
    /// </summary>
    public const int CanInterruptFieldNumber = 12;
    private bool canInterrupt_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool CanInterrupt {
      get { return canInterrupt_; }
      set {
        canInterrupt_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as DeviceProcess);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(DeviceProcess other) {
      // A null argument, including any object that is not a DeviceProcess passed through
      // Equals(object), is never equal.
      if (ReferenceEquals(other, null)) {
        return false;
      }
      // Comparing an instance with itself returns true at once, before any field is checked.
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (ID != other.ID) return false;
      if (DeviceProcessID != other.DeviceProcessID) return false;
      if (WareTypeID != other.WareTypeID) return false;
      if (Timer != other.Timer) return false;
      if (TimerOver != other.TimerOver) return false;
      if (TapCount != other.TapCount) return false;
      // object.Equals treats two nulls as equal and one null as unequal. Otherwise it calls
      // ProductDescription.Equals, which compares the nested lists element by element.
      if (!object.Equals(InputProduct, other.InputProduct)) return false;
      if (!object.Equals(OutputProduct, other.OutputProduct)) return false;
      if (OutputProductStage != other.OutputProductStage) return false;
      if (OutputProductStageOver != other.OutputProductStageOver) return false;
      if (AutoRun != other.AutoRun) return false;
      if (CanInterrupt != other.CanInterrupt) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      // The hash starts at 1 and XORs in only fields that differ from their defaults, so instances
      // that are Equal always hash alike. For example, an instance whose only non-default field is
      // ID = 5 hashes to 1 ^ 5.GetHashCode().
      int hash = 1;
      if (ID != 0) hash ^= ID.GetHashCode();
      if (DeviceProcessID != 0) hash ^= DeviceProcessID.GetHashCode();
      if (WareTypeID != 0) hash ^= WareTypeID.GetHashCode();
      if (Timer != 0) hash ^= Timer.GetHashCode();
      if (TimerOver != 0) hash ^= TimerOver.GetHashCode();
      if (TapCount != 0) hash ^= TapCount.GetHashCode();
      if (inputProduct_ != null) hash ^= InputProduct.GetHashCode();
      if (outputProduct_ != null) hash ^= OutputProduct.GetHashCode();
      if (OutputProductStage != 0) hash ^= OutputProductStage.GetHashCode();
      if (OutputProductStageOver != 0) hash ^= OutputProductStageOver.GetHashCode();
      if (AutoRun != false) hash ^= AutoRun.GetHashCode();
      if (CanInterrupt != false) hash ^= CanInterrupt.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      // Each wire tag is (field number << 3) | wire type. Here 8 = (1 << 3) | 0 marks a varint for
      // field 1, and default values produce no bytes at all.
      if (ID != 0) {
        output.WriteRawTag(8);
        output.WriteUInt32(ID);
      }
      if (DeviceProcessID != 0) {
        output.WriteRawTag(16);
        output.WriteEnum((int) DeviceProcessID);
      }
      if (WareTypeID != 0) {
        output.WriteRawTag(24);
        output.WriteEnum((int) WareTypeID);
      }
      if (Timer != 0) {
        output.WriteRawTag(32);
        output.WriteUInt32(Timer);
      }
      if (TimerOver != 0) {
        output.WriteRawTag(40);
        output.WriteUInt32(TimerOver);
      }
      if (TapCount != 0) {
        output.WriteRawTag(48);
        output.WriteUInt32(TapCount);
      }
      if (inputProduct_ != null) {
        // Tag 58 = (7 << 3) | 2 marks a length-delimited field. WriteMessage writes the nested
        // message's size first and then its bytes.
        output.WriteRawTag(58);
        output.WriteMessage(InputProduct);
      }
      if (outputProduct_ != null) {
        output.WriteRawTag(66);
        output.WriteMessage(OutputProduct);
      }
      if (OutputProductStage != 0) {
        output.WriteRawTag(72);
        output.WriteEnum((int) OutputProductStage);
      }
      if (OutputProductStageOver != 0) {
        output.WriteRawTag(80);
        output.WriteEnum((int) OutputProductStageOver);
      }
      if (AutoRun != false) {
        // Tag 88 = (11 << 3) | 0. Only true is written, because false is the default.
        output.WriteRawTag(88);
        output.WriteBool(AutoRun);
      }
      if (CanInterrupt != false) {
        output.WriteRawTag(96);
        output.WriteBool(CanInterrupt);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      // Every field number here is at most 15, so each tag takes one byte, hence the leading 1 in
      // each term. For example, ID = 300 needs a 2-byte varint, so it adds 3 bytes.
      int size = 0;
      if (ID != 0) {
        size += 1 + pb::CodedOutputStream.ComputeUInt32Size(ID);
      }
      if (DeviceProcessID != 0) {
        size += 1 + pb::CodedOutputStream.ComputeEnumSize((int) DeviceProcessID);
      }
      if (WareTypeID != 0) {
        size += 1 + pb::CodedOutputStream.ComputeEnumSize((int) WareTypeID);
      }
      if (Timer != 0) {
        size += 1 + pb::CodedOutputStream.ComputeUInt32Size(Timer);
      }
      if (TimerOver != 0) {
        size += 1 + pb::CodedOutputStream.ComputeUInt32Size(TimerOver);
      }
      if (TapCount != 0) {
        size += 1 + pb::CodedOutputStream.ComputeUInt32Size(TapCount);
      }
      if (inputProduct_ != null) {
        // ComputeMessageSize counts the nested message's length prefix as well as its body. That
        // matches what WriteMessage emits in WriteTo.
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(InputProduct);
      }
      if (outputProduct_ != null) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(OutputProduct);
      }
      if (OutputProductStage != 0) {
        size += 1 + pb::CodedOutputStream.ComputeEnumSize((int) OutputProductStage);
      }
      if (OutputProductStageOver != 0) {
        size += 1 + pb::CodedOutputStream.ComputeEnumSize((int) OutputProductStageOver);
      }
      if (AutoRun != false) {
        // A set bool costs one tag byte plus one value byte, since true encodes as the single
        // varint byte 1.
        size += 1 + 1;
      }
      if (CanInterrupt != false) {
        size += 1 + 1;
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(DeviceProcess other) {
      // Merging from null leaves this instance unchanged.
      if (other == null) {
        return;
      }
      // Only non-default values from other overwrite this instance, so a merge can never reset a
      // field to 0 or false. For example, merging an other with Timer 0 into an instance with
      // Timer 30 keeps 30.
      if (other.ID != 0) {
        ID = other.ID;
      }
      if (other.DeviceProcessID != 0) {
        DeviceProcessID = other.DeviceProcessID;
      }
      if (other.WareTypeID != 0) {
        WareTypeID = other.WareTypeID;
      }
      if (other.Timer != 0) {
        Timer = other.Timer;
      }
      if (other.TimerOver != 0) {
        TimerOver = other.TimerOver;
      }
      if (other.TapCount != 0) {
        TapCount = other.TapCount;
      }
      if (other.inputProduct_ != null) {
        // The target product is created if missing and then merged field by field. An existing
        // InputProduct is therefore combined with other's, not replaced by it.
        if (inputProduct_ == null) {
          inputProduct_ = new global::ZalvoNix.ProductDescription();
        }
        InputProduct.MergeFrom(other.InputProduct);
      }
      if (other.outputProduct_ != null) {
        if (outputProduct_ == null) {
          outputProduct_ = new global::ZalvoNix.ProductDescription();
        }
        OutputProduct.MergeFrom(other.OutputProduct);
      }
      if (other.OutputProductStage != 0) {
        OutputProductStage = other.OutputProductStage;
      }
      if (other.OutputProductStageOver != 0) {
        OutputProductStageOver = other.OutputProductStageOver;
      }
      if (other.AutoRun != false) {
        AutoRun = other.AutoRun;
      }
      if (other.CanInterrupt != false) {
        CanInterrupt = other.CanInterrupt;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      // ReadTag returns 0 once the input, or the current nested message's length limit, is used
      // up, which ends the loop.
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            // Unrecognised tags are skipped and not stored, so writing this instance back out
            // drops them.
            input.SkipLastField();
            break;
          case 8: {
            ID = input.ReadUInt32();
            break;
          }
          case 16: {
            // The cast does not check the range. A number missing from the DeviceProcessID enum is
            // kept as that raw value.
            deviceProcessID_ = (global::BelvaTro.DeviceProcessID) input.ReadEnum();
            break;
          }
          case 24: {
            wareTypeID_ = (global::BelvaTro.WareTypeID) input.ReadEnum();
            break;
          }
          case 32: {
            Timer = input.ReadUInt32();
            break;
          }
          case 40: {
            TimerOver = input.ReadUInt32();
            break;
          }
          case 48: {
            TapCount = input.ReadUInt32();
            break;
          }
          case 58: {
            // If field 7 appears more than once in the input, each occurrence merges into the same
            // InputProduct instead of replacing it.
            if (inputProduct_ == null) {
              inputProduct_ = new global::ZalvoNix.ProductDescription();
            }
            input.ReadMessage(inputProduct_);
            break;
          }
          case 66: {
            if (outputProduct_ == null) {
              outputProduct_ = new global::ZalvoNix.ProductDescription();
            }
            input.ReadMessage(outputProduct_);
            break;
          }
          case 72: {
            outputProductStage_ = (global::BelvaTro.StageTypeID) input.ReadEnum();
            break;
          }
          case 80: {
            outputProductStageOver_ = (global::BelvaTro.StageTypeID) input.ReadEnum();
            break;
          }
          case 88: {
            AutoRun = input.ReadBool();
            break;
          }
          case 96: {
            CanInterrupt = input.ReadBool();
            break;
          }
        }
      }
    }

  }

  /// <summary>
  ///  产品结构
  /// </summary>
  public sealed class ProductDescription : pb::IMessage<ProductDescription> {
    /// <summary>
    /// This parser also decodes the nested entries of Products through _repeated_products_codec, so
    /// the same type is parsed recursively at any depth.
    /// </summary>
    private static readonly pb::MessageParser<ProductDescription> _parser = new pb::MessageParser<ProductDescription>(() => new ProductDescription());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<ProductDescription> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Uses entry 1 of ConfigDevicesReflection's message types, matching ProductDescription's
      // position among the three messages.
      get { return global::ZalvoNix.ConfigDevicesReflection.Descriptor.MessageTypes[1]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public ProductDescription() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public ProductDescription(ProductDescription other) : this() {
      productID_ = other.productID_;
      // Cloning ProcessStages copies the enum values. Cloning Products clones each nested
      // ProductDescription, so the whole tree is copied deeply.
      processStages_ = other.processStages_.Clone();
      products_ = other.products_.Clone();
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public ProductDescription Clone() {
      return new ProductDescription(this);
    }

    /// <summary>
    /// 产品类型
    /// </summary>
    public const int ProductIDFieldNumber = 1;
    private global::BelvaTro.ProductTypeID productID_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::BelvaTro.ProductTypeID ProductID {
      get { return productID_; }
      set {
        productID_ = value;
      }
    }

    /// <summary>
    /// 加工阶段
    /// </summary>
    public const int ProcessStagesFieldNumber = 2;
    /// <summary>
    /// Tag 18 = (2 &lt;&lt; 3) | 2, so the stages are written packed: one length-delimited block
    /// holding every enum value as a varint.
    /// </summary>
    private static readonly pb::FieldCodec<global::BelvaTro.StageTypeID> _repeated_processStages_codec
        = pb::FieldCodec.ForEnum(18, x => (int) x, x => (global::BelvaTro.StageTypeID) x);
    private readonly pbc::RepeatedField<global::BelvaTro.StageTypeID> processStages_ = new pbc::RepeatedField<global::BelvaTro.StageTypeID>();
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public pbc::RepeatedField<global::BelvaTro.StageTypeID> ProcessStages {
      get { return processStages_; }
    }

    /// <summary>
    /// 组合生产时依次制作的产品数据
    /// </summary>
    public const int ProductsFieldNumber = 3;
    /// <summary>
    /// Tag 26 = (3 &lt;&lt; 3) | 2. Each nested product is written as its own length-delimited
    /// record under that tag.
    /// </summary>
    private static readonly pb::FieldCodec<global::ZalvoNix.ProductDescription> _repeated_products_codec
        = pb::FieldCodec.ForMessage(26, global::ZalvoNix.ProductDescription.Parser);
    private readonly pbc::RepeatedField<global::ZalvoNix.ProductDescription> products_ = new pbc::RepeatedField<global::ZalvoNix.ProductDescription>();
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public pbc::RepeatedField<global::ZalvoNix.ProductDescription> Products {
      get { return products_; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as ProductDescription);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(ProductDescription other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (ProductID != other.ProductID) return false;
      // The list comparison checks count and then each element in order. The same stages in a
      // different order are therefore not equal.
      if(!processStages_.Equals(other.processStages_)) return false;
      if(!products_.Equals(other.products_)) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      if (ProductID != 0) hash ^= ProductID.GetHashCode();
      // The list hashes are always XORed in, even when a list is empty, because its hash depends
      // on its elements.
      hash ^= processStages_.GetHashCode();
      hash ^= products_.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      if (ProductID != 0) {
        output.WriteRawTag(8);
        output.WriteEnum((int) ProductID);
      }
      // An empty list writes nothing. Otherwise the stages go out as one packed block, followed by
      // one record per nested product.
      processStages_.WriteTo(output, _repeated_processStages_codec);
      products_.WriteTo(output, _repeated_products_codec);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (ProductID != 0) {
        size += 1 + pb::CodedOutputStream.ComputeEnumSize((int) ProductID);
      }
      // The repeated-field sizes include their tags and, for the packed stages, the block's length
      // prefix. They therefore match what WriteTo emits.
      size += processStages_.CalculateSize(_repeated_processStages_codec);
      size += products_.CalculateSize(_repeated_products_codec);
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(ProductDescription other) {
      if (other == null) {
        return;
      }
      if (other.ProductID != 0) {
        ProductID = other.ProductID;
      }
      // Lists are appended to, not replaced, and duplicates are kept. For example, stages [A]
      // merged with [B, A] become [A, B, A].
      processStages_.Add(other.processStages_);
      products_.Add(other.products_);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            input.SkipLastField();
            break;
          case 8: {
            productID_ = (global::BelvaTro.ProductTypeID) input.ReadEnum();
            break;
          }
          // Tag 18 is the packed form and 16 = (2 << 3) | 0 is one unpacked varint. Both feed the
          // same list, so either encoding of field 2 is accepted.
          case 18:
          case 16: {
            processStages_.AddEntriesFrom(input, _repeated_processStages_codec);
            break;
          }
          case 26: {
            // Each tag-26 record is parsed by ProductDescription.Parser and appended as one more
            // nested product, in input order.
            products_.AddEntriesFrom(input, _repeated_products_codec);
            break;
          }
        }
      }
    }

  }

  /// <summary>
  ///  设备配置，每个设备可能执行多个生产工序
  /// </summary>
  public sealed class DeviceConfig : pb::IMessage<DeviceConfig> {
    /// <summary>
    /// The factory yields a DeviceConfig with zero ID and enums and an empty Process list, which
    /// parsing then fills.
    /// </summary>
    private static readonly pb::MessageParser<DeviceConfig> _parser = new pb::MessageParser<DeviceConfig>(() => new DeviceConfig());
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<DeviceConfig> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Uses entry 2 of ConfigDevicesReflection's message types, the position of DeviceConfig.
      get { return global::ZalvoNix.ConfigDevicesReflection.Descriptor.MessageTypes[2]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public DeviceConfig() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public DeviceConfig(DeviceConfig other) : this() {
      iD_ = other.iD_;
      deviceTypeID_ = other.deviceTypeID_;
      deviceRoleID_ = other.deviceRoleID_;
      // The Process list clone also clones each DeviceProcess, so the copy's processes and their
      // products are independent of the source.
      process_ = other.process_.Clone();
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public DeviceConfig Clone() {
      return new DeviceConfig(this);
    }

    /// <summary>
    /// 设备综合统计ID
    /// </summary>
    public const int IDFieldNumber = 1;
    private uint iD_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public uint ID {
      get { return iD_; }
      set {
        iD_ = value;
      }
    }

    /// <summary>
    /// 设备类型ID
    /// </summary>
    public const int DeviceTypeIDFieldNumber = 2;
    private global::BelvaTro.DeviceTypeID deviceTypeID_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::BelvaTro.DeviceTypeID DeviceTypeID {
      get { return deviceTypeID_; }
      set {
        deviceTypeID_ = value;
      }
    }

    /// <summary>
    /// 设备等级ID
    /// </summary>
    public const int DeviceRoleIDFieldNumber = 3;
    private global::BelvaTro.DeviceRoleID deviceRoleID_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::BelvaTro.DeviceRoleID DeviceRoleID {
      get { return deviceRoleID_; }
      set {
        deviceRoleID_ = value;
      }
    }

    /// <summary>
    /// 设备执行的生产流程
    /// </summary>
    public const int ProcessFieldNumber = 4;
    /// <summary>
    /// Tag 34 = (4 &lt;&lt; 3) | 2. Each DeviceProcess is written as its own length-delimited
    /// record, in list order.
    /// </summary>
    private static readonly pb::FieldCodec<global::ZalvoNix.DeviceProcess> _repeated_process_codec
        = pb::FieldCodec.ForMessage(34, global::ZalvoNix.DeviceProcess.Parser);
    private readonly pbc::RepeatedField<global::ZalvoNix.DeviceProcess> process_ = new pbc::RepeatedField<global::ZalvoNix.DeviceProcess>();
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public pbc::RepeatedField<global::ZalvoNix.DeviceProcess> Process {
      get { return process_; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as DeviceConfig);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(DeviceConfig other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (ID != other.ID) return false;
      if (DeviceTypeID != other.DeviceTypeID) return false;
      if (DeviceRoleID != other.DeviceRoleID) return false;
      // Processes are compared pairwise in list order through DeviceProcess.Equals, so reordering
      // the list makes two configs unequal.
      if(!process_.Equals(other.process_)) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      if (ID != 0) hash ^= ID.GetHashCode();
      if (DeviceTypeID != 0) hash ^= DeviceTypeID.GetHashCode();
      if (DeviceRoleID != 0) hash ^= DeviceRoleID.GetHashCode();
      // The Process list hash is always XORed in, empty or not, so it stays consistent with the
      // list comparison in Equals.
      hash ^= process_.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      if (ID != 0) {
        output.WriteRawTag(8);
        output.WriteUInt32(ID);
      }
      if (DeviceTypeID != 0) {
        output.WriteRawTag(16);
        output.WriteEnum((int) DeviceTypeID);
      }
      if (DeviceRoleID != 0) {
        output.WriteRawTag(24);
        output.WriteEnum((int) DeviceRoleID);
      }
      // Processes are written after the three scalar fields, one tagged record per element. An
      // empty list adds no bytes.
      process_.WriteTo(output, _repeated_process_codec);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (ID != 0) {
        size += 1 + pb::CodedOutputStream.ComputeUInt32Size(ID);
      }
      if (DeviceTypeID != 0) {
        size += 1 + pb::CodedOutputStream.ComputeEnumSize((int) DeviceTypeID);
      }
      if (DeviceRoleID != 0) {
        size += 1 + pb::CodedOutputStream.ComputeEnumSize((int) DeviceRoleID);
      }
      // Each process adds one tag byte, a length prefix and the bytes counted by that
      // DeviceProcess's CalculateSize.
      size += process_.CalculateSize(_repeated_process_codec);
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(DeviceConfig other) {
      if (other == null) {
        return;
      }
      if (other.ID != 0) {
        ID = other.ID;
      }
      if (other.DeviceTypeID != 0) {
        DeviceTypeID = other.DeviceTypeID;
      }
      if (other.DeviceRoleID != 0) {
        DeviceRoleID = other.DeviceRoleID;
      }
      // Other's processes are appended after the existing ones, and entries are not merged by ID.
      // For example, two processes plus three give five.
      process_.Add(other.process_);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            input.SkipLastField();
            break;
          case 8: {
            ID = input.ReadUInt32();
            break;
          }
          case 16: {
            deviceTypeID_ = (global::BelvaTro.DeviceTypeID) input.ReadEnum();
            break;
          }
          case 24: {
            deviceRoleID_ = (global::BelvaTro.DeviceRoleID) input.ReadEnum();
            break;
          }
          case 34: {
            // Each occurrence of tag 34 parses one DeviceProcess and appends it, so the list keeps
            // the order of the input.
            process_.AddEntriesFrom(input, _repeated_process_codec);
            break;
          }
        }
      }
    }

  }
  #endregion
}

#endregion Designer generated code
