/*
 * A protobuf-net message carrying a result code, a friend_id and that friend's BaseInfo record.
 */
using System;
using ProtoBuf;

namespace fogs.proto.msg
{
    [Serializable, ProtoContract(Name = "AddFriendResp")]
    public class AddFriendResp : IExtensible
    {
        public AddFriendResp() {}

        private uint _result;
        [ProtoMember(1, IsRequired = false, Name = "result", DataFormat = DataFormat.TwosComplement)]
        [System.ComponentModel.DefaultValue(default(uint))]
        public uint result
        {
            get { return _result; }
            set { _result = value; }
        }

        private uint _friend_id;
        [ProtoMember(2, IsRequired = false, Name = "friend_id", DataFormat = DataFormat.TwosComplement)]
        [System.ComponentModel.DefaultValue(default(uint))]
        public uint friend_id
        {
            get { return _friend_id; }
            set { _friend_id = value; }
        }

        /// <summary>
        /// A nested message, written length-prefixed as field 3. When it is null it is left out,
        /// and a reader that finds no field 3 leaves it null, so check it before reading charname
        /// or icon.
        /// </summary>
        private BaseInfo _friend_info;
        [ProtoMember(3, IsRequired = false, Name = "friend_info", DataFormat = DataFormat.Default)]
        [System.ComponentModel.DefaultValue(null)]
        public BaseInfo friend_info
        {
            get { return _friend_info; }
            set { _friend_info = value; }
        }

        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
