/*
 * A protobuf message with no fields of its own; any fields it receives go into the extension store
 * and are written back out.
 */
using System;
using ProtoBuf;

namespace fogs.proto.msg
{
    [Serializable, ProtoContract(Name = "Phrase")]
    public class Phrase : IExtensible
    {
        public Phrase() {}

        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
