/*
 * A protobuf-net message with no declared fields; any field it receives is kept only in its
 * extension object.
 */
using System;
using ProtoBuf;

namespace fogs.proto.msg
{
    [Serializable, ProtoContract(Name = "BAIDURechargeInfo")]
    public class BAIDURechargeInfo : IExtensible
    {
        public BAIDURechargeInfo() {}

        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
