/*
 * A protobuf-net message with no declared fields; any fields it receives survive only through the
 * extension object.
 */
using System;
using ProtoBuf;

namespace fogs.proto.msg
{
    [Serializable, ProtoContract(Name = "ItemInventory")]
    public class ItemInventory : IExtensible
    {
        public ItemInventory() {}

        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
