/*
 * An empty protobuf-net message; incoming fields it does not declare are held in the extension
 * object.
 */
using System;
using ProtoBuf;

namespace fogs.proto.msg
{
    [Serializable, ProtoContract(Name = "ItemSkill")]
    public class ItemSkill : IExtensible
    {
        public ItemSkill() {}

        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
