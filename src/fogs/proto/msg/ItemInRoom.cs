/*
 * Couples a 64-bit uuid with a 32-bit item id in one protobuf-net message.
 */
using System;
using ProtoBuf;

namespace fogs.proto.msg
{
    [Serializable, ProtoContract(Name = "ItemInRoom")]
    public class ItemInRoom : IExtensible
    {
        public ItemInRoom() {}

        private ulong _uuid;
        /// <summary>
        /// uuid spans the full ulong range; values up to 2^64-1 encode as varints of at most ten
        /// bytes, and 0 is not written.
        /// </summary>
        [ProtoMember(1, IsRequired = false, Name = "uuid", DataFormat = DataFormat.TwosComplement)]
        [System.ComponentModel.DefaultValue(default(ulong))]
        public ulong uuid
        {
            get { return _uuid; }
            set { _uuid = value; }
        }

        private uint _item_id;
        /// <summary>
        /// item_id is its own 32-bit field, so two entries can share it while their uuid differs.
        /// </summary>
        [ProtoMember(2, IsRequired = false, Name = "item_id", DataFormat = DataFormat.TwosComplement)]
        [System.ComponentModel.DefaultValue(default(uint))]
        public uint item_id
        {
            get { return _item_id; }
            set { _item_id = value; }
        }

        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
