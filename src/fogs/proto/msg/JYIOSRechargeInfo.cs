/*
 * Declares no fields of its own; protobuf-net keeps anything it reads in the extension object and
 * writes it back.
 */
using System;
using ProtoBuf;

namespace fogs.proto.msg
{
    [Serializable, ProtoContract(Name = "JYIOSRechargeInfo")]
    public class JYIOSRechargeInfo : IExtensible
    {
        public JYIOSRechargeInfo() {}

        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
