/*
 * Protobuf message with no fields, so its arrival alone carries the meaning; unknown fields are
 * kept in the extension store.
 */
using System;
using ProtoBuf;

namespace fogs.proto.msg
{
    [Serializable, ProtoContract(Name = "PlayerFinishTurn")]
    public class PlayerFinishTurn : IExtensible
    {
        public PlayerFinishTurn() {}


        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
