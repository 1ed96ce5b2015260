/*
 * Names the account to log out in a one-field protobuf-net message.
 */
using System;
using ProtoBuf;

namespace fogs.proto.msg
{
    [Serializable, ProtoContract(Name = "Logout")]
    public class Logout : IExtensible
    {
        public Logout() {}

        private uint _acc_id;
        /// <summary>
        /// acc_id is written as a plain varint; an id of 0 is the default and is not written.
        /// </summary>
        [ProtoMember(1, IsRequired = false, Name = "acc_id", DataFormat = DataFormat.TwosComplement)]
        [System.ComponentModel.DefaultValue(default(uint))]
        public uint acc_id
        {
            get { return _acc_id; }
            set { _acc_id = value; }
        }

        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
