/*
 * A protobuf-net message with no declared fields; whatever it receives is kept only in its
 * extension object and written back out.
 */
using System;
using ProtoBuf;

namespace fogs.proto.msg
{
    [Serializable, ProtoContract(Name = "IOSRechargeInfo")]
    public class IOSRechargeInfo : IExtensible
    {
        public IOSRechargeInfo() {}

        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
