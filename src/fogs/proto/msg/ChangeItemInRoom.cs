/*
 * A protobuf-net message pairing an account id with one nested ItemInRoom record, both optional.
 */
using System;
using ProtoBuf;

namespace fogs.proto.msg
{
    [Serializable, ProtoContract(Name = "ChangeItemInRoom")]
    public class ChangeItemInRoom : IExtensible
    {
        public ChangeItemInRoom() {}

        private uint _acc_id;
        [ProtoMember(1, IsRequired = false, Name = "acc_id", DataFormat = DataFormat.TwosComplement)]
        [System.ComponentModel.DefaultValue(default(uint))]
        public uint acc_id
        {
            get { return _acc_id; }
            set { _acc_id = value; }
        }

        /// <summary>
        /// Null unless set. A null item is left out when writing, and a reader that finds no field
        /// 2 keeps it null.
        /// </summary>
        private ItemInRoom _item;
        [ProtoMember(2, IsRequired = false, Name = "item", DataFormat = DataFormat.Default)]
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
