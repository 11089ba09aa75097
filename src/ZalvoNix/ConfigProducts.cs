/*
 * Wraps a list of ProductConfig messages as repeated field 1 of a protobuf message; its descriptor
 * is the second message type registered by ConfigProductsReflection. Every operation is handed to
 * the RepeatedField and one static codec: WriteTo emits one tag-10 record per product,
 * CalculateSize adds up the size of those same records, and parsing appends each record in stream
 * order.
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
    /// product config
    /// </summary>
    public sealed class ConfigProducts : pb::IMessage<ConfigProducts> {
        private static readonly pb::MessageParser<ConfigProducts> _parser = new pb::MessageParser<ConfigProducts>(() => new ConfigProducts());
        /// <summary>
        /// Readonly list that is filled in place; the copy constructor is the only other place that
        /// assigns it.
        /// </summary>
        private readonly pbc::RepeatedField<global::ZalvoNix.ProductConfig> products_ = new pbc::RepeatedField<global::ZalvoNix.ProductConfig>();

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public ConfigProducts() {
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public ConfigProducts(ConfigProducts other) : this() {
            // Cloning the repeated field gives the copy its own list. ProductConfig elements are
            // deep-cloneable messages, so they are copied as well.
            products_ = other.products_.Clone();
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public static pb::MessageParser<ConfigProducts> Parser { get { return _parser; } }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public static pbr::MessageDescriptor Descriptor {
            get { return global::ZalvoNix.ConfigProductsReflection.Descriptor.MessageTypes[1]; }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        pbr::MessageDescriptor pb::IMessage.Descriptor {
            get { return Descriptor; }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public ConfigProducts Clone() {
            return new ConfigProducts(this);
        }

        /// <summary>Field number for the "Products" field.</summary>
        public const int ProductsFieldNumber = 1;
        /// <summary>
        /// Codec for tag 10, which is field 1 with wire type 2: each product is written as a
        /// length-prefixed nested message and read back with ProductConfig.Parser.
        /// </summary>
        private static readonly pb::FieldCodec<global::ZalvoNix.ProductConfig> _repeated_products_codec
            = pb::FieldCodec.ForMessage(10, global::ZalvoNix.ProductConfig.Parser);
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public pbc::RepeatedField<global::ZalvoNix.ProductConfig> Products {
            get { return products_; }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public override bool Equals(object other) {
            return Equals(other as ConfigProducts);
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public bool Equals(ConfigProducts other) {
            if (ReferenceEquals(other, null)) {
                return false;
            }
            if (ReferenceEquals(other, this)) {
                return true;
            }
            // The two lists are equal only if they hold equal products in the same order.
            if(!products_.Equals(other.products_)) return false;
            return true;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public override int GetHashCode() {
            int hash = 1;
            hash ^= products_.GetHashCode();
            return hash;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public override string ToString() {
            return pb::JsonFormatter.ToDiagnosticString(this);
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public void WriteTo(pb::CodedOutputStream output) {
            products_.WriteTo(output, _repeated_products_codec);
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public int CalculateSize() {
            int size = 0;
            size += products_.CalculateSize(_repeated_products_codec);
            return size;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public void MergeFrom(ConfigProducts other) {
            if (other == null) {
                return;
            }
            // Appends the other message's products after the current ones. Nothing is
            // deduplicated, so merging the same message twice doubles the list.
            products_.Add(other.products_);
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public void MergeFrom(pb::CodedInputStream input) {
            uint tag;
            // Reads until ReadTag returns 0; any tag other than 10 is skipped and discarded.
            while ((tag = input.ReadTag()) != 0) {
            switch(tag) {
                default:
                  input.SkipLastField();
                  break;
                case 10: {
                  products_.AddEntriesFrom(input, _repeated_products_codec);
                  break;
                }
              }
          }
        }

    }

    #endregion

}

#endregion Designer generated code
