/*
 * Protobuf message of seven unsigned values on fields 1 to 7, each optional with a default of 0.
 * Being uint, none can be negative, and 0 is never written, so a reader gets 0 for every field the
 * sender left unset.
 */
using System;
using ProtoBuf;

namespace fogs.proto.msg
{
    [Serializable, ProtoContract(Name = "Properties")]
    public class Properties : IExtensible
    {
        public Properties() {}

        /// <summary>
        /// Wire field 1; the number, not the property name, identifies the field, so renaming the
        /// property keeps compatibility while renumbering breaks it.
        /// </summary>
        private uint _escape_prob;
        [ProtoMember(1, IsRequired = false, Name = "escape_prob", DataFormat = DataFormat.TwosComplement)]
        [System.ComponentModel.DefaultValue(default(uint))]
        public uint escape_prob
        {
            get { return _escape_prob; }
            set { _escape_prob = value; }
        }

        /// <summary>
        /// Encoded like escape_prob; this class does not fix its scale.
        /// </summary>
        private uint _goodcards_prob;
        [ProtoMember(2, IsRequired = false, Name = "goodcards_prob", DataFormat = DataFormat.TwosComplement)]
        [System.ComponentModel.DefaultValue(default(uint))]
        public uint goodcards_prob
        {
            get { return _goodcards_prob; }
            set { _goodcards_prob = value; }
        }

        /// <summary>
        /// Field 3; as with every field here, 0 is dropped on write, so a missing value and a value
        /// of 0 look the same.
        /// </summary>
        private uint _discount_special_fee;
        [ProtoMember(3, IsRequired = false, Name = "discount_special_fee", DataFormat = DataFormat.TwosComplement)]
        [System.ComponentModel.DefaultValue(default(uint))]
        public uint discount_special_fee
        {
            get { return _discount_special_fee; }
            set { _discount_special_fee = value; }
        }

        /// <summary>
        /// build_discount on field 4 and buy_discount on field 6 are separate fields, read and
        /// written independently.
        /// </summary>
        private uint _build_discount;
        [ProtoMember(4, IsRequired = false, Name = "build_discount", DataFormat = DataFormat.TwosComplement)]
        [System.ComponentModel.DefaultValue(default(uint))]
        public uint build_discount
        {
            get { return _build_discount; }
            set { _build_discount = value; }
        }

        /// <summary>
        /// Field 5, sent as a plain uint varint like the others.
        /// </summary>
        private uint _roll_precision;
        [ProtoMember(5, IsRequired = false, Name = "roll_precision", DataFormat = DataFormat.TwosComplement)]
        [System.ComponentModel.DefaultValue(default(uint))]
        public uint roll_precision
        {
            get { return _roll_precision; }
            set { _roll_precision = value; }
        }

        private uint _buy_discount;
        [ProtoMember(6, IsRequired = false, Name = "buy_discount", DataFormat = DataFormat.TwosComplement)]
        [System.ComponentModel.DefaultValue(default(uint))]
        public uint buy_discount
        {
            get { return _buy_discount; }
            set { _buy_discount = value; }
        }

        /// <summary>
        /// The last field, 7; a field added later needs number 8 or higher so these stay untouched.
        /// </summary>
        private uint _increase_honor;
        [ProtoMember(7, IsRequired = false, Name = "increase_honor", DataFormat = DataFormat.TwosComplement)]
        [System.ComponentModel.DefaultValue(default(uint))]
        public uint increase_honor
        {
            get { return _increase_honor; }
            set { _increase_honor = value; }
        }

        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
