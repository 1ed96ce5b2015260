/*
 * Holds a set of uint requirements and starting amounts as a protobuf-net message. Every field is
 * optional with a default of 0, so protobuf-net writes only the non-zero ones. Each is
 * varint-encoded under its own tag, 1 to 8. Tags whose fields this class does not know are kept in
 * the extension object rather than dropped.
 */
using System;
using System.ComponentModel;
using ProtoBuf;

namespace fogs.proto.config
{
    [Serializable, ProtoContract(Name = @"EnterGameConfig")]
    public class EnterGameConfig : IExtensible
    {
        /// <summary>
        /// All eight fields default to 0 and are optional, so an instance with every value at 0
        /// serializes to an empty message of zero bytes. Reading it back yields the same zeros.
        /// </summary>
        private uint _difficulty;
        private uint _need_level;
        private uint _need_diamond;
        private uint _need_gold;
        private uint _need_chips;
        private uint _need_hp;
        private uint _gold_init;
        private uint _base_chips;
        /// <summary>
        /// TwosComplement stores the uint as a plain varint. For example, 100 fits in one byte, 300
        /// needs two, and values at or above 2^28 need five.
        /// </summary>
        [ProtoMember(1, IsRequired = false, Name=@"difficulty", DataFormat = DataFormat.TwosComplement), DefaultValue(default(uint))]
        public uint difficulty
        {
            get { return _difficulty; }
            set { _difficulty = value; }
        }

        [ProtoMember(2, IsRequired = false, Name=@"need_level", DataFormat = DataFormat.TwosComplement), DefaultValue(default(uint))]
        public uint need_level
        {
            get { return _need_level; }
            set { _need_level = value; }
        }

        [ProtoMember(3, IsRequired = false, Name=@"need_diamond", DataFormat = DataFormat.TwosComplement), DefaultValue(default(uint))]
        public uint need_diamond
        {
            get { return _need_diamond; }
            set { _need_diamond = value; }
        }

        [ProtoMember(4, IsRequired = false, Name=@"need_gold", DataFormat = DataFormat.TwosComplement), DefaultValue(default(uint))]
        public uint need_gold
        {
            get { return _need_gold; }
            set { _need_gold = value; }
        }

        [ProtoMember(5, IsRequired = false, Name=@"need_chips", DataFormat = DataFormat.TwosComplement), DefaultValue(default(uint))]
        public uint need_chips
        {
            get { return _need_chips; }
            set { _need_chips = value; }
        }

        [ProtoMember(6, IsRequired = false, Name=@"need_hp", DataFormat = DataFormat.TwosComplement), DefaultValue(default(uint))]
        public uint need_hp
        {
            get { return _need_hp; }
            set { _need_hp = value; }
        }

        [ProtoMember(7, IsRequired = false, Name=@"gold_init", DataFormat = DataFormat.TwosComplement), DefaultValue(default(uint))]
        public uint gold_init
        {
            get { return _gold_init; }
            set { _gold_init = value; }
        }

        [ProtoMember(8, IsRequired = false, Name=@"base_chips", DataFormat = DataFormat.TwosComplement), DefaultValue(default(uint))]
        public uint base_chips
        {
            get { return _base_chips; }
            set { _base_chips = value; }
        }

        /// <summary>
        /// Holds fields read with tags this class does not declare, so they are written out again
        /// on serialize instead of being lost.
        /// </summary>
        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
