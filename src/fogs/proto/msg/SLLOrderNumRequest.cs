/*
 * An empty protobuf-net message with no fields of its own; any fields received are kept only in
 * its extension object.
 */
using System;
using ProtoBuf;

namespace fogs.proto.msg
{
    [Serializable, ProtoContract(Name = "SLLOrderNumRequest")]
    public class SLLOrderNumRequest : IExtensible
    {
        public SLLOrderNumRequest() {}

        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
