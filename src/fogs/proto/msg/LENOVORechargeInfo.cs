/*
 * A protobuf-net message with no declared fields, so its whole content lives in the extension
 * object when present.
 */
using System;
using ProtoBuf;

namespace fogs.proto.msg
{
    [Serializable, ProtoContract(Name = "LENOVORechargeInfo")]
    public class LENOVORechargeInfo : IExtensible
    {
        public LENOVORechargeInfo() {}

        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
