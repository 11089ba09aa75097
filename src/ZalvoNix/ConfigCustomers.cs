/*
 * Reads, writes, sizes, compares and merges a list of per-customer-type settings messages in
 * protobuf wire format. Input reaches the list through MergeFrom(CodedInputStream), which hands
 * each tag-10 entry to a shared codec; that codec builds every CustomerConfig with its Parser and
 * then fills it field by field. WriteTo and CalculateSize walk the same list with the same codec,
 * so the bytes written and the size reported come from one definition. CustomerConfig holds
 * fourteen scalar fields, and each of its methods handles them in field-number order, skipping any
 * field still at its default. The only shared state is the static parsers and codec.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace ZalvoNix {

  #region Messages
  public sealed class ConfigCustomers : pb::IMessage<ConfigCustomers> {
    /// <summary>
    /// One shared parser for all callers; its factory supplies an empty instance that parsing then
    /// fills through MergeFrom(CodedInputStream).
    /// </summary>
    private static readonly pb::MessageParser<ConfigCustomers> _parser = new pb::MessageParser<ConfigCustomers>(() => new ConfigCustomers());
    /// <summary>
    /// Tag 10 is field 1 shifted left three bits with wire type 2 (length-delimited), so each
    /// element is written as a length prefix plus a nested message. This codec serves WriteTo,
    /// CalculateSize and MergeFrom, so its tag must match case 10 in the read loop.
    /// </summary>
    private static readonly pb::FieldCodec<global::ZalvoNix.ConfigCustomers.Types.CustomerConfig> _repeated_customers_codec
        = pb::FieldCodec.ForMessage(10, global::ZalvoNix.ConfigCustomers.Types.CustomerConfig.Parser);
    /// <summary>
    /// Readonly and created at construction, so Customers is never null; an empty list serializes
    /// to zero bytes.
    /// </summary>
    private readonly pbc::RepeatedField<global::ZalvoNix.ConfigCustomers.Types.CustomerConfig> customers_ = new pbc::RepeatedField<global::ZalvoNix.ConfigCustomers.Types.CustomerConfig>();

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public ConfigCustomers() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public ConfigCustomers(ConfigCustomers other) : this() {
      // Gives the copy its own list, so adding to or removing from one message's Customers does
      // not change the other's.
      customers_ = other.customers_.Clone();
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<ConfigCustomers> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Index 0 relies on this message being the first one declared in its descriptor file;
      // reordering messages there changes which descriptor this returns.
      get { return global::ZalvoNix.ConfigCustomersReflection.Descriptor.MessageTypes[0]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public ConfigCustomers Clone() {
      // Delegates to the copy constructor, which is where the list is duplicated.
      return new ConfigCustomers(this);
    }

    /// <summary>Field number for the "customers" field.</summary>
    public const int CustomersFieldNumber = 1;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public pbc::RepeatedField<global::ZalvoNix.ConfigCustomers.Types.CustomerConfig> Customers {
      // There is no setter, so callers change the contents in place and cannot replace the list.
      get { return customers_; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      // A non-ConfigCustomers argument becomes null through the cast, and the typed overload then
      // returns false.
      return Equals(other as ConfigCustomers);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(ConfigCustomers other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // Lists match only with the same count and pairwise equal elements in the same order, so a
      // reordered list is not equal.
      if(!customers_.Equals(other.customers_)) return false;
      return true;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      // Seeding with 1 and XOR-ing in the list hash keeps equal lists on equal hashes, as Equals
      // requires.
      int hash = 1;
      hash ^= customers_.GetHashCode();
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      // Renders the message as JSON for logs and debugging output.
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      // Each element goes out as tag 10, its byte length, then its fields; an empty list writes
      // nothing at all.
      customers_.WriteTo(output, _repeated_customers_codec);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      // Must equal the number of bytes WriteTo emits, since callers use it to size buffers and
      // length prefixes; for an empty list it is 0.
      size += customers_.CalculateSize(_repeated_customers_codec);
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(ConfigCustomers other) {
      // Merging from null leaves this message unchanged.
      if (other == null) {
        return;
      }
      // Appends after any existing entries rather than replacing them, so merging the same source
      // twice yields each of its entries twice.
      customers_.Add(other.customers_);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      // ReadTag returns 0 once the input or the current length limit is used up, which ends the
      // loop.
      while ((tag = input.ReadTag()) != 0) {
        switch(tag) {
          default:
            // Fields with unrecognized tags are skipped and not stored, so writing the message
            // back out drops them.
            input.SkipLastField();
            break;
          case 10: {
            // Appends to the existing list, so entries from several tag-10 occurrences in one
            // stream accumulate in the order read.
            customers_.AddEntriesFrom(input, _repeated_customers_codec);
            break;
          }
        }
      }
    }

    #region Nested types
    /// <summary>Container for nested types declared in the ConfigCustomers message type.</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static class Types {
      /// <summary>
      /// One customer type's timing, tip and movement settings; every field is proto3 scalar, so
      /// zero (or CustomerNone for Id) means unset.
      /// </summary>
      public sealed class CustomerConfig : pb::IMessage<CustomerConfig> {
        /// <summary>
        /// Shared parser for nested entries; ConfigCustomers' codec uses it to build each element
        /// of Customers.
        /// </summary>
        private static readonly pb::MessageParser<CustomerConfig> _parser = new pb::MessageParser<CustomerConfig>(() => new CustomerConfig());

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public CustomerConfig() {
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public CustomerConfig(CustomerConfig other) : this() {
          // All fourteen fields are enum, float or uint values, so assigning the backing fields
          // gives the copy fully independent state.
          id_ = other.id_;
          thinkTime_ = other.thinkTime_;
          queueTime_ = other.queueTime_;
          wait1Time_ = other.wait1Time_;
          wait2Time_ = other.wait2Time_;
          tip_ = other.tip_;
          rollback_ = other.rollback_;
          queueArriveTime_ = other.queueArriveTime_;
          seatArriveTime_ = other.seatArriveTime_;
          characterLinearSpeed_ = other.characterLinearSpeed_;
          characterAngularSpeed_ = other.characterAngularSpeed_;
          exitArriveTime_ = other.exitArriveTime_;
          customerTipsBarSecondsGreen_ = other.customerTipsBarSecondsGreen_;
          customerTipsBarSecondsRed_ = other.customerTipsBarSecondsRed_;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public static pb::MessageParser<CustomerConfig> Parser { get { return _parser; } }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public static pbr::MessageDescriptor Descriptor {
          // Index 0 relies on CustomerConfig being the first type nested in ConfigCustomers.
          get { return global::ZalvoNix.ConfigCustomers.Descriptor.NestedTypes[0]; }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        pbr::MessageDescriptor pb::IMessage.Descriptor {
          get { return Descriptor; }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public CustomerConfig Clone() {
          return new CustomerConfig(this);
        }

        /// <summary>Field number for the "id" field.</summary>
        public const int IdFieldNumber = 1;
        /// <summary>
        /// CustomerNone is the default, so it is never written to the wire and cannot be told apart
        /// from an absent id.
        /// </summary>
        private global::BelvaTro.CustomerTypeID id_ = global::BelvaTro.CustomerTypeID.CustomerNone;
        /// <summary>
        /// The setter does no checking, so any enum value is accepted, including one that matches
        /// no named member.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public global::BelvaTro.CustomerTypeID Id {
          get { return id_; }
          set {
            id_ = value;
          }
        }

        /// <summary>Field number for the "think_time" field.</summary>
        public const int ThinkTimeFieldNumber = 2;
        /// <summary>
        /// A float; both 0F and -0F compare equal to 0F, so either one counts as unset and is not
        /// written.
        /// </summary>
        private float thinkTime_;
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public float ThinkTime {
          get { return thinkTime_; }
          set {
            thinkTime_ = value;
          }
        }

        /// <summary>Field number for the "queue_time" field.</summary>
        public const int QueueTimeFieldNumber = 3;
        /// <summary>
        /// Stored as a varint on the wire, taking 1 to 5 bytes depending on magnitude; setters on
        /// this and the other uint fields do no range checking.
        /// </summary>
        private uint queueTime_;
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public uint QueueTime {
          get { return queueTime_; }
          set {
            queueTime_ = value;
          }
        }

        /// <summary>Field number for the "wait1_time" field.</summary>
        public const int Wait1TimeFieldNumber = 4;
        private uint wait1Time_;
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public uint Wait1Time {
          get { return wait1Time_; }
          set {
            wait1Time_ = value;
          }
        }

        /// <summary>Field number for the "wait2_time" field.</summary>
        public const int Wait2TimeFieldNumber = 5;
        private uint wait2Time_;
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public uint Wait2Time {
          get { return wait2Time_; }
          set {
            wait2Time_ = value;
          }
        }

        /// <summary>Field number for the "tip" field.</summary>
        public const int TipFieldNumber = 6;
        private uint tip_;
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public uint Tip {
          get { return tip_; }
          set {
            tip_ = value;
          }
        }

        /// <summary>Field number for the "rollback" field.</summary>
        public const int RollbackFieldNumber = 7;
        private uint rollback_;
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public uint Rollback {
          get { return rollback_; }
          set {
            rollback_ = value;
          }
        }

        /// <summary>Field number for the "queue_arrive_time" field.</summary>
        public const int QueueArriveTimeFieldNumber = 8;
        private uint queueArriveTime_;
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public uint QueueArriveTime {
          get { return queueArriveTime_; }
          set {
            queueArriveTime_ = value;
          }
        }

        /// <summary>Field number for the "seat_arrive_time" field.</summary>
        public const int SeatArriveTimeFieldNumber = 9;
        private uint seatArriveTime_;
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public uint SeatArriveTime {
          get { return seatArriveTime_; }
          set {
            seatArriveTime_ = value;
          }
        }

        /// <summary>Field number for the "character_linear_speed" field.</summary>
        public const int CharacterLinearSpeedFieldNumber = 10;
        private float characterLinearSpeed_;
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public float CharacterLinearSpeed {
          get { return characterLinearSpeed_; }
          set {
            characterLinearSpeed_ = value;
          }
        }

        /// <summary>Field number for the "character_angular_speed" field.</summary>
        public const int CharacterAngularSpeedFieldNumber = 11;
        private float characterAngularSpeed_;
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public float CharacterAngularSpeed {
          get { return characterAngularSpeed_; }
          set {
            characterAngularSpeed_ = value;
          }
        }

        /// <summary>Field number for the "exit_arrive_time" field.</summary>
        public const int ExitArriveTimeFieldNumber = 12;
        private uint exitArriveTime_;
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public uint ExitArriveTime {
          get { return exitArriveTime_; }
          set {
            exitArriveTime_ = value;
          }
        }

        /// <summary>Field number for the "customer_tips_bar_seconds_green" field.</summary>
        public const int CustomerTipsBarSecondsGreenFieldNumber = 13;
        private uint customerTipsBarSecondsGreen_;
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public uint CustomerTipsBarSecondsGreen {
          get { return customerTipsBarSecondsGreen_; }
          set {
            customerTipsBarSecondsGreen_ = value;
          }
        }

        /// <summary>Field number for the "customer_tips_bar_seconds_red" field.</summary>
        public const int CustomerTipsBarSecondsRedFieldNumber = 14;
        private uint customerTipsBarSecondsRed_;
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public uint CustomerTipsBarSecondsRed {
          get { return customerTipsBarSecondsRed_; }
          set {
            customerTipsBarSecondsRed_ = value;
          }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public override bool Equals(object other) {
          return Equals(other as CustomerConfig);
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public bool Equals(CustomerConfig other) {
          if (ReferenceEquals(other, null)) {
            return false;
          }
          if (ReferenceEquals(other, this)) {
            return true;
          }
          // Fields are compared one by one in field-number order, and the first difference returns
          // false.
          if (Id != other.Id) return false;
          // Float fields use !=, so a NaN on either side makes them differ, even between an
          // instance and its Clone; only the reference check above lets an instance equal itself
          // then.
          if (ThinkTime != other.ThinkTime) return false;
          if (QueueTime != other.QueueTime) return false;
          if (Wait1Time != other.Wait1Time) return false;
          if (Wait2Time != other.Wait2Time) return false;
          if (Tip != other.Tip) return false;
          if (Rollback != other.Rollback) return false;
          if (QueueArriveTime != other.QueueArriveTime) return false;
          if (SeatArriveTime != other.SeatArriveTime) return false;
          if (CharacterLinearSpeed != other.CharacterLinearSpeed) return false;
          if (CharacterAngularSpeed != other.CharacterAngularSpeed) return false;
          if (ExitArriveTime != other.ExitArriveTime) return false;
          if (CustomerTipsBarSecondsGreen != other.CustomerTipsBarSecondsGreen) return false;
          if (CustomerTipsBarSecondsRed != other.CustomerTipsBarSecondsRed) return false;
          return true;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public override int GetHashCode() {
          // Default fields contribute nothing, and XOR ignores order, so equal values in different
          // fields can cancel out: with QueueTime = 5 and Wait1Time = 5 and all else unset, both
          // XOR in 5 and the hash stays 1.
          int hash = 1;
          if (Id != global::BelvaTro.CustomerTypeID.CustomerNone) hash ^= Id.GetHashCode();
          if (ThinkTime != 0F) hash ^= ThinkTime.GetHashCode();
          if (QueueTime != 0) hash ^= QueueTime.GetHashCode();
          if (Wait1Time != 0) hash ^= Wait1Time.GetHashCode();
          if (Wait2Time != 0) hash ^= Wait2Time.GetHashCode();
          if (Tip != 0) hash ^= Tip.GetHashCode();
          if (Rollback != 0) hash ^= Rollback.GetHashCode();
          if (QueueArriveTime != 0) hash ^= QueueArriveTime.GetHashCode();
          if (SeatArriveTime != 0) hash ^= SeatArriveTime.GetHashCode();
          if (CharacterLinearSpeed != 0F) hash ^= CharacterLinearSpeed.GetHashCode();
          if (CharacterAngularSpeed != 0F) hash ^= CharacterAngularSpeed.GetHashCode();
          if (ExitArriveTime != 0) hash ^= ExitArriveTime.GetHashCode();
          if (CustomerTipsBarSecondsGreen != 0) hash ^= CustomerTipsBarSecondsGreen.GetHashCode();
          if (CustomerTipsBarSecondsRed != 0) hash ^= CustomerTipsBarSecondsRed.GetHashCode();
          return hash;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public override string ToString() {
          return pb::JsonFormatter.ToDiagnosticString(this);
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public void WriteTo(pb::CodedOutputStream output) {
          // Each tag byte is the field number shifted left three bits, OR-ed with the wire type:
          // Id gives 1<<3|0 = 8 (varint), ThinkTime gives 2<<3|5 = 21 (fixed 32-bit),
          // CustomerTipsBarSecondsRed gives 14<<3|0 = 112.
          if (Id != global::BelvaTro.CustomerTypeID.CustomerNone) {
            output.WriteRawTag(8);
            // The enum is written as its integer value in varint form.
            output.WriteEnum((int) Id);
          }
          if (ThinkTime != 0F) {
            // Wire type 5 marks a fixed 4-byte float; CharacterLinearSpeed (85 = 10<<3|5) and
            // CharacterAngularSpeed (93 = 11<<3|5) follow the same rule.
            output.WriteRawTag(21);
            output.WriteFloat(ThinkTime);
          }
          if (QueueTime != 0) {
            output.WriteRawTag(24);
            output.WriteUInt32(QueueTime);
          }
          if (Wait1Time != 0) {
            output.WriteRawTag(32);
            output.WriteUInt32(Wait1Time);
          }
          if (Wait2Time != 0) {
            output.WriteRawTag(40);
            output.WriteUInt32(Wait2Time);
          }
          if (Tip != 0) {
            output.WriteRawTag(48);
            output.WriteUInt32(Tip);
          }
          if (Rollback != 0) {
            output.WriteRawTag(56);
            output.WriteUInt32(Rollback);
          }
          if (QueueArriveTime != 0) {
            output.WriteRawTag(64);
            output.WriteUInt32(QueueArriveTime);
          }
          if (SeatArriveTime != 0) {
            output.WriteRawTag(72);
            output.WriteUInt32(SeatArriveTime);
          }
          if (CharacterLinearSpeed != 0F) {
            output.WriteRawTag(85);
            output.WriteFloat(CharacterLinearSpeed);
          }
          if (CharacterAngularSpeed != 0F) {
            output.WriteRawTag(93);
            output.WriteFloat(CharacterAngularSpeed);
          }
          if (ExitArriveTime != 0) {
            output.WriteRawTag(96);
            output.WriteUInt32(ExitArriveTime);
          }
          if (CustomerTipsBarSecondsGreen != 0) {
            output.WriteRawTag(104);
            output.WriteUInt32(CustomerTipsBarSecondsGreen);
          }
          if (CustomerTipsBarSecondsRed != 0) {
            output.WriteRawTag(112);
            output.WriteUInt32(CustomerTipsBarSecondsRed);
          }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public int CalculateSize() {
          // Every field number here is at most 15, so each tag fits in a single byte; that byte is
          // the leading 1 in every term below.
          int size = 0;
          if (Id != global::BelvaTro.CustomerTypeID.CustomerNone) {
            // Tag byte plus the enum's varint length; an Id whose integer value is 3 adds 1 + 1 =
            // 2.
            size += 1 + pb::CodedOutputStream.ComputeEnumSize((int) Id);
          }
          if (ThinkTime != 0F) {
            // Floats are always 4 bytes on the wire whatever their value, so the term is fixed at
            // 1 + 4.
            size += 1 + 4;
          }
          if (QueueTime != 0) {
            // Varint length grows with the value: QueueTime = 300 needs 2 bytes because it is at
            // least 128 and below 16384, so this adds 1 + 2 = 3.
            size += 1 + pb::CodedOutputStream.ComputeUInt32Size(QueueTime);
          }
          if (Wait1Time != 0) {
            size += 1 + pb::CodedOutputStream.ComputeUInt32Size(Wait1Time);
          }
          if (Wait2Time != 0) {
            size += 1 + pb::CodedOutputStream.ComputeUInt32Size(Wait2Time);
          }
          if (Tip != 0) {
            size += 1 + pb::CodedOutputStream.ComputeUInt32Size(Tip);
          }
          if (Rollback != 0) {
            size += 1 + pb::CodedOutputStream.ComputeUInt32Size(Rollback);
          }
          if (QueueArriveTime != 0) {
            size += 1 + pb::CodedOutputStream.ComputeUInt32Size(QueueArriveTime);
          }
          if (SeatArriveTime != 0) {
            size += 1 + pb::CodedOutputStream.ComputeUInt32Size(SeatArriveTime);
          }
          if (CharacterLinearSpeed != 0F) {
            size += 1 + 4;
          }
          if (CharacterAngularSpeed != 0F) {
            size += 1 + 4;
          }
          if (ExitArriveTime != 0) {
            size += 1 + pb::CodedOutputStream.ComputeUInt32Size(ExitArriveTime);
          }
          if (CustomerTipsBarSecondsGreen != 0) {
            size += 1 + pb::CodedOutputStream.ComputeUInt32Size(CustomerTipsBarSecondsGreen);
          }
          if (CustomerTipsBarSecondsRed != 0) {
            size += 1 + pb::CodedOutputStream.ComputeUInt32Size(CustomerTipsBarSecondsRed);
          }
          // Must match exactly what WriteTo emits; a field added to or removed from one method
          // needs the same change in the other.
          return size;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public void MergeFrom(CustomerConfig other) {
          // Merging from null leaves this message unchanged.
          if (other == null) {
            return;
          }
          // Merging copies only non-default fields, so a zero or CustomerNone in other never clears
          // a value already set here.
          if (other.Id != global::BelvaTro.CustomerTypeID.CustomerNone) {
            Id = other.Id;
          }
          if (other.ThinkTime != 0F) {
            ThinkTime = other.ThinkTime;
          }
          if (other.QueueTime != 0) {
            QueueTime = other.QueueTime;
          }
          if (other.Wait1Time != 0) {
            Wait1Time = other.Wait1Time;
          }
          if (other.Wait2Time != 0) {
            Wait2Time = other.Wait2Time;
          }
          if (other.Tip != 0) {
            Tip = other.Tip;
          }
          if (other.Rollback != 0) {
            Rollback = other.Rollback;
          }
          if (other.QueueArriveTime != 0) {
            QueueArriveTime = other.QueueArriveTime;
          }
          if (other.SeatArriveTime != 0) {
            SeatArriveTime = other.SeatArriveTime;
          }
          // -0F in other compares equal to 0F and so is not copied, the same as an unset float.
          if (other.CharacterLinearSpeed != 0F) {
            CharacterLinearSpeed = other.CharacterLinearSpeed;
          }
          if (other.CharacterAngularSpeed != 0F) {
            CharacterAngularSpeed = other.CharacterAngularSpeed;
          }
          if (other.ExitArriveTime != 0) {
            ExitArriveTime = other.ExitArriveTime;
          }
          if (other.CustomerTipsBarSecondsGreen != 0) {
            CustomerTipsBarSecondsGreen = other.CustomerTipsBarSecondsGreen;
          }
          if (other.CustomerTipsBarSecondsRed != 0) {
            CustomerTipsBarSecondsRed = other.CustomerTipsBarSecondsRed;
          }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public void MergeFrom(pb::CodedInputStream input) {
          uint tag;
          // Reading stops when ReadTag returns 0 at the end of the input or the current length
          // limit.
          while ((tag = input.ReadTag()) != 0) {
            switch(tag) {
              default:
                // A known field number arriving with a different wire type also lands here; field
                // 1 sent as fixed 32-bit has tag 1<<3|5 = 13, which matches no case and is
                // skipped.
                input.SkipLastField();
                break;
              case 8: {
                // Assigns the backing field after a plain cast, so an integer that matches no
                // named enum member is kept as it is.
                id_ = (global::BelvaTro.CustomerTypeID) input.ReadEnum();
                break;
              }
              case 21: {
                // Repeated occurrences of a tag overwrite one another, so the last one wins;
                // unlike the message-to-message MergeFrom, a zero read here does replace a value
                // already set.
                ThinkTime = input.ReadFloat();
                break;
              }
              case 24: {
                QueueTime = input.ReadUInt32();
                break;
              }
              case 32: {
                Wait1Time = input.ReadUInt32();
                break;
              }
              case 40: {
                Wait2Time = input.ReadUInt32();
                break;
              }
              case 48: {
                Tip = input.ReadUInt32();
                break;
              }
              case 56: {
                Rollback = input.ReadUInt32();
                break;
              }
              case 64: {
                QueueArriveTime = input.ReadUInt32();
                break;
              }
              case 72: {
                SeatArriveTime = input.ReadUInt32();
                break;
              }
              case 85: {
                CharacterLinearSpeed = input.ReadFloat();
                break;
              }
              case 93: {
                CharacterAngularSpeed = input.ReadFloat();
                break;
              }
              case 96: {
                ExitArriveTime = input.ReadUInt32();
                break;
              }
              case 104: {
                CustomerTipsBarSecondsGreen = input.ReadUInt32();
                break;
              }
              case 112: {
                CustomerTipsBarSecondsRed = input.ReadUInt32();
                break;
              }
            }
          }
        }

      }

    }
    #endregion

  }

  #endregion

}

#endregion Designer generated code
