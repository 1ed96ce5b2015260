/*
 * Holds a list of BaseInfo entries as the only field, tag 1, of a protobuf-net message.
 */
using System;
using ProtoBuf;

namespace fogs.proto.msg
{
    [Serializable, ProtoContract(Name = "FriendData")]
    public class FriendData : IExtensible
    {
        public FriendData() {}

        /// <summary>
        /// Created once and read-only, so friends is never null. Each entry is written as its own
        /// length-prefixed record with key byte 0x0A, and an empty list writes nothing.
        /// </summary>
        private readonly System.Collections.Generic.List<BaseInfo> _friends = new System.Collections.Generic.List<BaseInfo>();
        [ProtoMember(1, Name = "friends", DataFormat = DataFormat.Default)]
        public System.Collections.Generic.List<BaseInfo> friends
        {
            get { return _friends; }
        }

        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
