/*
 * Pairs an account id with a friend id in a protobuf-net message of two optional uint fields.
 */
using System;
using ProtoBuf;

namespace fogs.proto.msg
{
    [Serializable, ProtoContract(Name = "InviteFriends")]
    public class InviteFriends : IExtensible
    {
        public InviteFriends() {}

        private uint _acc_id;
        [ProtoMember(1, IsRequired = false, Name = "acc_id", DataFormat = DataFormat.TwosComplement)]
        [System.ComponentModel.DefaultValue(default(uint))]
        public uint acc_id
        {
            get { return _acc_id; }
            set { _acc_id = value; }
        }

        private uint _friend_id;
        /// <summary>
        /// friend_id defaults to 0 and a 0 is not serialized, so a message built without setting it
        /// reads back as 0 on the other side.
        /// </summary>
        [ProtoMember(2, IsRequired = false, Name = "friend_id", DataFormat = DataFormat.TwosComplement)]
        [System.ComponentModel.DefaultValue(default(uint))]
        public uint friend_id
        {
            get { return _friend_id; }
            set { _friend_id = value; }
        }

        private IExtension extensionObject;
        /// <summary>
        /// protobuf-net creates the extension object only when it asks with createIfMissing true;
        /// it holds fields this class does not declare.
        /// </summary>
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
