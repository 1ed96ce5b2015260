/*
 * An empty protobuf-net message with no declared fields. It serialises to zero bytes unless
 * unknown fields were kept in its extension object.
 */
using System;
using ProtoBuf;

namespace fogs.proto.msg
{
    [Serializable, ProtoContract(Name = "CountServerPersons")]
    public class CountServerPersons : IExtensible
    {
        public CountServerPersons() {}

        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
