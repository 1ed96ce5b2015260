/*
 * A protobuf-net message with no fields, so its body is empty unless it carries fields kept in its
 * extension object.
 */
using System;
using ProtoBuf;

namespace fogs.proto.msg
{
    [Serializable, ProtoContract(Name = "WDJRechargeInfo")]
    public class WDJRechargeInfo : IExtensible
    {
        public WDJRechargeInfo() {}

        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
