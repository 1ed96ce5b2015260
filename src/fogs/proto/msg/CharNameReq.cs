/*
 * A protobuf-net message with no fields; its bytes are empty unless extension data is attached.
 */
using System;
using ProtoBuf;

namespace fogs.proto.msg
{
    [Serializable, ProtoContract(Name = "CharNameReq")]
    public class CharNameReq : IExtensible
    {
        public CharNameReq() {}

        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
