/*
 * A protobuf-net message naming a friend by two ids, a 32-bit friend_id and a 64-bit
 * friend_charid. Both are optional and are left off the wire while 0.
 */
using System;
using ProtoBuf;

namespace fogs.proto.msg
{
    [Serializable, ProtoContract(Name = "AddFriendReq")]
    public class AddFriendReq : IExtensible
    {
        public AddFriendReq() {}

        private uint _friend_id;
        [ProtoMember(1, IsRequired = false, Name = "friend_id", DataFormat = DataFormat.TwosComplement)]
        [System.ComponentModel.DefaultValue(default(uint))]
        public uint friend_id
        {
            get { return _friend_id; }
            set { _friend_id = value; }
        }

        /// <summary>
        /// A ulong with TwosComplement is written as a plain varint, so even ids above 2^63 take at
        /// most ten bytes.
        /// </summary>
        private ulong _friend_charid;
        [ProtoMember(2, IsRequired = false, Name = "friend_charid", DataFormat = DataFormat.TwosComplement)]
        [System.ComponentModel.DefaultValue(default(ulong))]
        public ulong friend_charid
        {
            get { return _friend_charid; }
            set { _friend_charid = value; }
        }

        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
