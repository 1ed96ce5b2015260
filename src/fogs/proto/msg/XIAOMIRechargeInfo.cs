/*
 * A fieldless protobuf-net message; any fields read are held only in its extension object and
 * written back from there.
 */
using System;
using ProtoBuf;

namespace fogs.proto.msg
{
    [Serializable, ProtoContract(Name = "XIAOMIRechargeInfo")]
    public class XIAOMIRechargeInfo : IExtensible
    {
        public XIAOMIRechargeInfo() {}

        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
