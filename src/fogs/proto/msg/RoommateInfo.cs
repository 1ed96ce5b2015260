/*
 * Protobuf record of one room member: position, account id, character name, an is_master flag and
 * a nested ItemInRoom message, on fields 1 to 5.
 */
using System;
using ProtoBuf;

namespace fogs.proto.msg
{
    [Serializable, ProtoContract(Name = "RoommateInfo")]
    public class RoommateInfo : IExtensible
    {
        public RoommateInfo() {}

        /// <summary>
        /// 0 is not written, so position 0 and no position read back the same.
        /// </summary>
        private uint _pos;
        [ProtoMember(1, IsRequired = false, Name = "pos", DataFormat = DataFormat.TwosComplement)]
        [System.ComponentModel.DefaultValue(default(uint))]
        public uint pos
        {
            get { return _pos; }
            set { _pos = value; }
        }

        private uint _acc_id;
        [ProtoMember(2, IsRequired = false, Name = "acc_id", DataFormat = DataFormat.TwosComplement)]
        [System.ComponentModel.DefaultValue(default(uint))]
        public uint acc_id
        {
            get { return _acc_id; }
            set { _acc_id = value; }
        }

        /// <summary>
        /// Empty rather than null when unset; an empty name is not written.
        /// </summary>
        private string _charname = string.Empty;
        [ProtoMember(3, IsRequired = false, Name = "charname", DataFormat = DataFormat.Default)]
        [System.ComponentModel.DefaultValue("")]
        public string charname
        {
            get { return _charname; }
            set { _charname = value; }
        }

        /// <summary>
        /// Held as a uint, not a bool; 0 is the default and is omitted, so only a nonzero value
        /// appears on the wire.
        /// </summary>
        private uint _is_master;
        [ProtoMember(4, IsRequired = false, Name = "is_master", DataFormat = DataFormat.TwosComplement)]
        [System.ComponentModel.DefaultValue(default(uint))]
        public uint is_master
        {
            get { return _is_master; }
            set { _is_master = value; }
        }

        /// <summary>
        /// A nested message, null by default; a null item writes nothing, and a reader that gets no
        /// field 5 leaves it null, so check for null before use.
        /// </summary>
        private ItemInRoom _item;
        [ProtoMember(5, IsRequired = false, Name = "item", DataFormat = DataFormat.Default)]
        [System.ComponentModel.DefaultValue(null)]
        public ItemInRoom item
        {
            get { return _item; }
            set { _item = value; }
        }

        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
