/*
 * A protobuf-net message with no fields; whatever fields arrive are kept only in the extension
 * object.
 */
using System;
using ProtoBuf;

namespace fogs.proto.msg
{
    [Serializable, ProtoContract(Name = "UCRechargeInfo")]
    public class UCRechargeInfo : IExtensible
    {
        public UCRechargeInfo() {}

        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
