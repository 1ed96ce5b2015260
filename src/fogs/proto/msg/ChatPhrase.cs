/*
 * A protobuf-net message with no fields of its own; anything it receives is kept only in its
 * extension object.
 */
using System;
using ProtoBuf;

namespace fogs.proto.msg
{
    [Serializable, ProtoContract(Name = "ChatPhrase")]
    public class ChatPhrase : IExtensible
    {
        public ChatPhrase() {}

        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
