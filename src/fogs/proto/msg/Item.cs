/*
 * Describes one item as an id, a level and an experience count, serialized by protobuf-net as
 * three optional varint fields that are omitted when 0.
 */
using System;
using ProtoBuf;

namespace fogs.proto.msg
{
    [Serializable, ProtoContract(Name = "Item")]
    public class Item : IExtensible
    {
        public Item() {}

        private uint _id;
        [ProtoMember(1, IsRequired = false, Name = "id", DataFormat = DataFormat.TwosComplement)]
        [System.ComponentModel.DefaultValue(default(uint))]
        public uint id
        {
            get { return _id; }
            set { _id = value; }
        }

        private int _level;
        /// <summary>
        /// level is signed while id is unsigned; a negative level is still accepted and costs ten
        /// bytes as a two's-complement varint.
        /// </summary>
        [ProtoMember(2, IsRequired = false, Name = "level", DataFormat = DataFormat.TwosComplement)]
        [System.ComponentModel.DefaultValue(default(int))]
        public int level
        {
            get { return _level; }
            set { _level = value; }
        }

        private int _exp;
        /// <summary>
        /// exp is stored exactly as given; nothing here relates it to level or caps it.
        /// </summary>
        [ProtoMember(3, IsRequired = false, Name = "exp", DataFormat = DataFormat.TwosComplement)]
        [System.ComponentModel.DefaultValue(default(int))]
        public int exp
        {
            get { return _exp; }
            set { _exp = value; }
        }

        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
